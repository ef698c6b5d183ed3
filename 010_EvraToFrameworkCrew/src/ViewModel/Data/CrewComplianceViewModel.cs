/*
 * Holds one document row of a crew compliance view as bindable properties: document identity and
 * dates, sign-on and sign-off status, matrix compliance data, three count/KPI pairs, validity
 * flags and waiver details. Most properties store through Set, so a bound view is notified of
 * changes. Two properties also derive grouping keys. DocumentIsMandatory sets GroupByDocTypeKey,
 * and both it and MatrixHeaderTemplateName rebuild GroupByDocTemplateKey, so the row's groups
 * follow whichever of them was assigned last.
 */
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View.Start.DataTemplates.Compliance;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewComplianceViewModel : BaseViewModel
    {
        #region Fields
        private string _documentId;
        private string _documentDescription;
        private string _documentReference;
        private string _documentCountry;
        private string _documentNumber;
        private DateTime? _documentIssuedDate;
        private DateTime? _documentExpiredDate;
        private DateTime? _actualExpiry;
        private string _documentShortDescription;
        private int _documentSequence;
        /// <summary>
        /// Read directly by UpdateGroupByDocTemplateKey to choose between the mandatory and
        /// non-mandatory applicable group types.
        /// </summary>
        private bool _documentIsMandatory;

        private string _signOnStatus;
        private string _signOffStatus;
        private string _signOnStatusDescription;
        private string _signOffStatusDescription;

        private string _matrixHeaderTemplateId;
        private string _matrixHeaderTemplateName;
        private string _matrixComplianceId;
        private string _matrixComplianceDescription;
        private string _docCompliantStatus;
        private string _docCompliantStatusKpi;
        private string _matrixComplianceType;
        private string _matrixComplianceTypeDescription;
        /// <summary>
        /// Stays null when no grace period is assigned. MatrixComplianceGrace is a separate string
        /// and is not derived from this value here.
        /// </summary>
        private int? _matrixComplianceGracePeriodWeeks;
        private string _matrixComplianceGrace;

        /// <summary>
        /// Three count/KPI pairs kept side by side. Each count and its KPI string are assigned
        /// independently, and nothing in this class keeps them in step.
        /// </summary>
        private int _status1Cnt;
        private string _status1Kpi;
        private int _status2Cnt;
        private string _status2Kpi;
        private int _status3Cnt;
        private string _status3Kpi;

        /// <summary>
        /// The bool? type lets a row hold null as well as true or false for validity at sign-on and
        /// sign-off.
        /// </summary>
        private bool? _validASignOn;
        private string _validASignOnKpi;
        private bool? _validASignOff;
        private string _validASignOffKpi;

        private string _note;
        private bool _isEffective;
        private bool _isWaiver;
        private DateTime? _effectiveDate;
        private DateTime? _waiverExpiryDate;
        private bool _isPrimary;
        private bool _isFlagSpecific;
        private bool _documentIsStatutory;
        private int _matrixHeaderTemplateChildCount;

        /// <summary>
        /// Both keys are replaced with new ComplianceGroupViewModel instances by the code below
        /// rather than edited in place.
        /// </summary>
        private ComplianceGroupViewModel _groupByDocTempalateKey;
        private ComplianceGroupViewModel _groupByDocTypeKey;

        #endregion

        #region Properties
        /// <summary>
        /// A plain auto-property: assigning it raises no property-changed notification, unlike the
        /// Set-backed properties around it.
        /// </summary>
        public int? DocCompliantDays { get; set; }

        public string DocumentId
        {
            get { return _documentId; }
            set { Set(() => DocumentId, ref _documentId, value); }
        }

        public string DocumentDescription
        {
            get { return _documentDescription; }
            set { Set(() => DocumentDescription, ref _documentDescription, value); }
        }

        public string DocumentReference
        {
            get { return _documentReference; }
            set { Set(() => DocumentReference, ref _documentReference, value); }
        }

        public string DocumentCountry
        {
            get { return _documentCountry; }
            set { Set(() => DocumentCountry, ref _documentCountry, value); }
        }

        public string DocumentNumber
        {
            get { return _documentNumber; }
            set { Set(() => DocumentNumber, ref _documentNumber, value); }
        }

        public DateTime? DocumentIssuedDate
        {
            get { return _documentIssuedDate; }
            set { Set(() => DocumentIssuedDate, ref _documentIssuedDate, value); }
        }

        public DateTime? DocumentExpiredDate
        {
            get { return _documentExpiredDate; }
            set { Set(() => DocumentExpiredDate, ref _documentExpiredDate, value); }
        }

        public DateTime? ActualExpiry
        {
            get { return _actualExpiry; }
            set { Set(() => ActualExpiry, ref _actualExpiry, value); }
        }

        /// <summary>
        /// Computed on every read by comparing the two nullable dates. Both null gives false. One
        /// null and one set gives true, for example DocumentExpiredDate null with ActualExpiry set
        /// to a date. Assigning either date raises no notification for this property.
        /// </summary>
        public bool ActualExpiryIsDifferent => DocumentExpiredDate != ActualExpiry;

        public string DocumentShortDescription
        {
            get { return _documentShortDescription; }
            set { Set(() => DocumentShortDescription, ref _documentShortDescription, value); }
        }

        public int DocumentSequence
        {
            get { return _documentSequence; }
            set { Set(() => DocumentSequence, ref _documentSequence, value); }
        }

        public bool DocumentIsMandatory
        {
            get { return _documentIsMandatory; }
            set 
            { 
                // Set runs first so that _documentIsMandatory already holds the new value when
                // UpdateGroupByDocTemplateKey reads it below.
                Set(() => DocumentIsMandatory, ref _documentIsMandatory, value);
                // Rebuilt on every assignment, even when Set found the value unchanged, because
                // this line is not gated by Set's result. True gives the "Mandatory" DocType group
                // and false gives "Non-Mandatory".
                GroupByDocTypeKey = new ComplianceGroupViewModel(value ? "Mandatory" : "Non-Mandatory", ComplianceGroupType.DocType);
                // Re-derives the template group so that its mandatory or non-mandatory type
                // matches the new flag. This also covers a MatrixHeaderTemplateName that was
                // assigned before the flag.
                UpdateGroupByDocTemplateKey();
            }
        }

        public string SignOnStatus
        {
            get { return _signOnStatus; }
            set { Set(() => SignOnStatus, ref _signOnStatus, value); }
        }

        public string SignOffStatus
        {
            get { return _signOffStatus; }
            set { Set(() => SignOffStatus, ref _signOffStatus, value); }
        }

        public string SignOnStatusDescription
        {
            get { return _signOnStatusDescription; }
            set { Set(() => SignOnStatusDescription, ref _signOnStatusDescription, value); }
        }

        public string SignOffStatusDescription
        {
            get { return _signOffStatusDescription; }
            set { Set(() => SignOffStatusDescription, ref _signOffStatusDescription, value); }
        }

        public string MatrixHeaderTemplateId
        {
            get { return _matrixHeaderTemplateId; }
            set { Set(() => MatrixHeaderTemplateId, ref _matrixHeaderTemplateId, value); }
        }

        public string MatrixHeaderTemplateName
        {
            get { return _matrixHeaderTemplateName; }
            set {
                // Regrouping runs only when Set reports that the name changed, so reassigning the
                // same name keeps the existing key.
                if (Set(() => MatrixHeaderTemplateName, ref _matrixHeaderTemplateName, value))
                { 
                    UpdateGroupByDocTemplateKey();
                }
            }
        }

        public string MatrixComplianceId
        {
            get { return _matrixComplianceId; }
            set { Set(() => MatrixComplianceId, ref _matrixComplianceId, value); }
        }

        public string MatrixComplianceDescription
        {
            get { return _matrixComplianceDescription; }
            set { Set(() => MatrixComplianceDescription, ref _matrixComplianceDescription, value); }
        }

        public string DocCompliantStatus
        {
            get { return _docCompliantStatus; }
            set { Set(() => DocCompliantStatus, ref _docCompliantStatus, value); }
        }

        public string DocCompliantStatusKpi
        {
            get { return _docCompliantStatusKpi; }
            set { Set(() => DocCompliantStatusKpi, ref _docCompliantStatusKpi, value); }
        }

        public string MatrixComplianceType
        {
            get { return _matrixComplianceType; }
            set { Set(() => MatrixComplianceType, ref _matrixComplianceType, value); }
        }

        public string MatrixComplianceTypeDescription
        {
            get { return _matrixComplianceTypeDescription; }
            set { Set(() => MatrixComplianceTypeDescription, ref _matrixComplianceTypeDescription, value); }
        }

        public int? MatrixComplianceGracePeriodWeeks
        {
            get { return _matrixComplianceGracePeriodWeeks; }
            set { Set(() => MatrixComplianceGracePeriodWeeks, ref _matrixComplianceGracePeriodWeeks, value); }
        }

        public string MatrixComplianceGrace
        {
            get { return _matrixComplianceGrace; }
            set { Set(() => MatrixComplianceGrace, ref _matrixComplianceGrace, value); }
        }

        public int Status1Cnt
        {
            get { return _status1Cnt; }
            set { Set(() => Status1Cnt, ref _status1Cnt, value); }
        }

        public string Status1Kpi
        {
            get { return _status1Kpi; }
            set { Set(() => Status1Kpi, ref _status1Kpi, value); }
        }

        public int Status2Cnt
        {
            get { return _status2Cnt; }
            set { Set(() => Status2Cnt, ref _status2Cnt, value); }
        }

        public string Status2Kpi
        {
            get { return _status2Kpi; }
            set { Set(() => Status2Kpi, ref _status2Kpi, value); }
        }

        public int Status3Cnt
        {
            get { return _status3Cnt; }
            set { Set(() => Status3Cnt, ref _status3Cnt, value); }
        }

        public string Status3Kpi
        {
            get { return _status3Kpi; }
            set { Set(() => Status3Kpi, ref _status3Kpi, value); }
        }

        public bool? ValidAtSignOn
        {
            get { return _validASignOn; }
            set { Set(() => ValidAtSignOn, ref _validASignOn, value); }
        }

        public string ValidAtSignOnKpi
        {
            get { return _validASignOnKpi; }
            set { Set(() => ValidAtSignOnKpi, ref _validASignOnKpi, value); }
        }

        public bool? ValidAtSignOff
        {
            get { return _validASignOff; }
            set { Set(() => ValidAtSignOff, ref _validASignOff, value); }
        }

        public string ValidAtSignOffKpi
        {
            get { return _validASignOffKpi; }
            set { Set(() => ValidAtSignOffKpi, ref _validASignOffKpi, value); }
        }

        public string Note
        {
            get { return _note; }
            set { Set(() => Note, ref _note, value); }
        }

        public bool IsEffective
        {
            get { return _isEffective; }
            set { Set(() => IsEffective, ref _isEffective, value); }
        }

        public bool IsWaiver
        {
            get { return _isWaiver; }
            set { Set(() => IsWaiver, ref _isWaiver, value); }
        }

        /// <summary>
        /// Unlike IsWaiver, this auto-property raises no notification when assigned, so a bound
        /// view sees a new value only when it reads the property again.
        /// </summary>
        public bool IsDocumentAllowWaiver { get; set; }

        public DateTime? EffectiveDate
        {
            get { return _effectiveDate; }
            set { Set(() => EffectiveDate, ref _effectiveDate, value); }
        }

        /// <summary>
        /// Set independently of IsWaiver. Nothing here clears the date when IsWaiver becomes false.
        /// </summary>
        public DateTime? WaiverExpiryDate
        {
            get { return _waiverExpiryDate; }
            set { Set(() => WaiverExpiryDate, ref _waiverExpiryDate, value); }
        }

        public bool IsPrimary
        {
            get { return _isPrimary; }
            set { Set(() => IsPrimary, ref _isPrimary, value); }
        }

        public bool IsFlagSpecific
        {
            get { return _isFlagSpecific; }
            set { Set(() => IsFlagSpecific, ref _isFlagSpecific, value); }
        }

        public bool DocumentIsStatutory
        {
            get { return _documentIsStatutory; }
            set { Set(() => DocumentIsStatutory, ref _documentIsStatutory, value); }
        }

        public int MatrixHeaderTemplateChildCount
        {
            get { return _matrixHeaderTemplateChildCount; }
            set { Set(() => MatrixHeaderTemplateChildCount, ref _matrixHeaderTemplateChildCount, value); }
        }

        /// <summary>
        /// The public setter lets callers replace the key directly. The next
        /// UpdateGroupByDocTemplateKey call with a non-blank name overwrites it.
        /// </summary>
        public ComplianceGroupViewModel GroupByDocTemplateKey
        {
            get { return _groupByDocTempalateKey; }
            set { Set(() => GroupByDocTemplateKey, ref _groupByDocTempalateKey, value); }
        }	
        
        public ComplianceGroupViewModel GroupByDocTypeKey
        {
            get { return _groupByDocTypeKey; }
            set { Set(() => GroupByDocTypeKey, ref _groupByDocTypeKey, value); }
        }
        /// <summary>
        /// Builds the template key from the header name and the mandatory flag. For example, name
        /// "A" with the flag true gives a key of type ApplicableMandatoryGroup, and with the flag
        /// false gives ApplicableNonMandatoryGroup. A null, empty or whitespace name leaves
        /// GroupByDocTemplateKey as it was, so a key built from an earlier name is not cleared.
        /// </summary>
        private void UpdateGroupByDocTemplateKey()
        {
            if (string.IsNullOrWhiteSpace(MatrixHeaderTemplateName) == false)
                GroupByDocTemplateKey = new ComplianceGroupViewModel(MatrixHeaderTemplateName, _documentIsMandatory ? ComplianceGroupType.ApplicableMandatoryGroup : ComplianceGroupType.ApplicableNonMandatoryGroup);
        }

        #endregion
    }

}
