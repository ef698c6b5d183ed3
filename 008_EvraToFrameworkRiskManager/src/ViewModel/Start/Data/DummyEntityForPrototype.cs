/*
 * Holds one flat, mutable set of bindable values that prototype screens fill and display: vessels,
 * risk counts, review dates, crew, documents, checklist answers, change records and memos. Each
 * property keeps its value in a private backing field and writes it through the inherited Set
 * method, with a lambda naming the property. No property is computed from another, so related
 * values must each be assigned by the caller. The one cross-property rule is that a change to
 * IsChecked broadcasts the instance on the default messenger, but only while IsCrewSelectionEnable
 * is true.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
    /// <summary>
    /// One type serves many different rows and panels, so any single screen reads only a few of
    /// these properties and leaves the rest at their defaults. Because every setter goes through
    /// Set, the lambda and the backing field in each setter must name the same property. If a
    /// property is copied or renamed without updating its lambda, the wrong property will be
    /// reported as changed.
    /// </summary>
    public class DummyEntityForPrototype : BaseViewModel
    {
        /// <summary>
        /// String fields start as null until assigned, so bindings and callers that format them
        /// must allow for a missing value.
        /// </summary>
        private string _vesselName;

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// The counters are independent plain integers with no range checks. TotalRA and Total, and
        /// OverDueRA and OverdueRisks, are separate fields, so setting one never changes the other.
        /// Negative values are accepted as given.
        /// </summary>
        private int _totalRA;

        public int TotalRA
        {
            get { return _totalRA; }
            set { Set(() => TotalRA, ref _totalRA, value); }
        }

        private int _overDueRA;

        public int OverDueRA
        {
            get { return _overDueRA; }
            set { Set(() => OverDueRA, ref _overDueRA, value); }
        }

        private string _type;

        public string Type
        {
            get { return _type; }
            set { Set(() => Type, ref _type, value); }
        }

        private string _vesselId;

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        private string _recNumber;

        public string RecNumber
        {
            get { return _recNumber; }
            set { Set(() => RecNumber, ref _recNumber, value); }
        }

        private string _workActivity;

        public string WorkActivity
        {
            get { return _workActivity; }
            set { Set(() => WorkActivity, ref _workActivity, value); }
        }

        private string _systemArea;

        public string SystemArea
        {
            get { return _systemArea; }
            set { Set(() => SystemArea, ref _systemArea, value); }
        }

        /// <summary>
        /// Non-nullable dates cannot express "no date"; an unassigned one reads as
        /// default(DateTime), 0001-01-01 00:00. The nullable date properties further down use null
        /// for that case instead.
        /// </summary>
        private DateTime _lastReviewDeadline;

        public DateTime LastReviewDeadline
        {
            get { return _lastReviewDeadline; }
            set { Set(() => LastReviewDeadline, ref _lastReviewDeadline, value); }
        }

        private int _overdueRisks;

        public int OverdueRisks
        {
            get { return _overdueRisks; }
            set { Set(() => OverdueRisks, ref _overdueRisks, value); }
        }

        private bool _isReviewed;

        public bool IsReviewed
        {
            get { return _isReviewed; }
            set { Set(() => IsReviewed, ref _isReviewed, value); }
        }

        private int _void;

        public int Void
        {
            get { return _void; }
            set { Set(() => Void, ref _void, value); }
        }

        private int _total;

        public int Total
        {
            get { return _total; }
            set { Set(() => Total, ref _total, value); }
        }

        /// <summary>
        /// The residual-risk figures are stored whole numbers supplied from outside; nothing here
        /// averages or counts anything to produce them.
        /// </summary>
        private int _averageResidualRisk;

        public int AverageResidualRisk
        {
            get { return _averageResidualRisk; }
            set { Set(() => AverageResidualRisk, ref _averageResidualRisk, value); }
        }

        private int _mediumAndAboveResidualRisk;

        public int MediumAndAboveResidualRisk
        {
            get { return _mediumAndAboveResidualRisk; }
            set { Set(() => MediumAndAboveResidualRisk, ref _mediumAndAboveResidualRisk, value); }
        }

        private int _additionalControlsResidualRisk;

        public int AdditionalControlsResidualRisk
        {
            get { return _additionalControlsResidualRisk; }
            set { Set(() => AdditionalControlsResidualRisk, ref _additionalControlsResidualRisk, value); }
        }

        private string _vesselType;

        public string VesselType
        {
            get { return _vesselType; }
            set { Set(() => VesselType, ref _vesselType, value); }
        }

        private int _vesselAge;

        public int VesselAge
        {
            get { return _vesselAge; }
            set { Set(() => VesselAge, ref _vesselAge, value); }
        }

        /// <summary>
        /// The flags default to false and are not linked to the date or count properties. For
        /// example, IsOverdue stays false even when LastReviewDeadline is in the past, unless a
        /// caller sets it.
        /// </summary>
        private bool _isOverdue;

        public bool IsOverdue
        {
            get { return _isOverdue; }
            set { Set(() => IsOverdue, ref _isOverdue, value); }
        }

        private bool _isRisky;
        public bool IsRisky
        {
            get { return _isRisky; }
            set { Set(() => IsRisky, ref _isRisky, value); }
        }

        /// <summary>
        /// Each element is another instance of this same type, so a parent object can carry child
        /// rows that use CategoryName, CategoryValue and CategoryId. The field is null until a
        /// collection is assigned. Only replacing the whole collection goes through this setter;
        /// adding or removing items does not call it.
        /// </summary>
        private SpecialisedObservableCollection<DummyEntityForPrototype> _riskAssessmentCategories;
        public SpecialisedObservableCollection<DummyEntityForPrototype> RiskAssessmentCategories
        {
            get { return _riskAssessmentCategories; }
            set { Set(() => RiskAssessmentCategories, ref _riskAssessmentCategories, value); }
        }

        /// <summary>
        /// Category values are meant for the child entries held in RiskAssessmentCategories,
        /// although nothing prevents setting them on any instance.
        /// </summary>
        private string _categoryName;
        public string CategoryName
        {
            get { return _categoryName; }
            set { Set(() => CategoryName, ref _categoryName, value); }
        }

        private int _categoryValue;
        public int CategoryValue
        {
            get { return _categoryValue; }
            set { Set(() => CategoryValue, ref _categoryValue, value); }
        }

        private string _categoryId;
        public string CategoryId
        {
            get { return _categoryId; }
            set { Set(() => CategoryId, ref _categoryId, value); }
        }

        private string _raNumber;

        public string RANumber
        {
            get { return _raNumber; }
            set { Set(() => RANumber, ref _raNumber, value); }
        }

        private string _residualRiskDetail;

        public string ResidualRiskDetail
        {
            get { return _residualRiskDetail; }
            set { Set(() => ResidualRiskDetail, ref _residualRiskDetail, value); }
        }

        private string _mainWorkActivity;

        public string MainWorkActivity
        {
            get { return _mainWorkActivity; }
            set { Set(() => MainWorkActivity, ref _mainWorkActivity, value); }
        }

        /// <summary>
        /// NextReviewDate and LastReviewDate are stored independently. Nothing here checks their
        /// order or derives one from the other.
        /// </summary>
        private DateTime _nextReviewDate;

        public DateTime NextReviewDate
        {
            get { return _nextReviewDate; }
            set { Set(() => NextReviewDate, ref _nextReviewDate, value); }
        }

        private DateTime _lastReviewDate;

        public DateTime LastReviewDate
        {
            get { return _lastReviewDate; }
            set { Set(() => LastReviewDate, ref _lastReviewDate, value); }
        }

        /// <summary>
        /// IsSelected is a plain stored flag. Unlike IsChecked, changing it sends no message.
        /// </summary>
        private bool _isSelected;

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        private int _latestCreated;
        public int LatestCreated
        {
            get { return _latestCreated; }
            set { Set(() => LatestCreated, ref _latestCreated, value); }
        }

        private bool _showArrow;
        public bool ShowArrow
        {
            get { return _showArrow; }
            set { Set(() => ShowArrow, ref _showArrow, value); }
        }

        /// <summary>
        /// Crew fields are plain text with no validation or lookup.
        /// </summary>
        private string _department;
        public string Department
        {
            get { return _department; }
            set { Set(() => Department, ref _department, value); }
        }

        private string _rank;
        public string Rank
        {
            get { return _rank; }
            set { Set(() => Rank, ref _rank, value); }
        }

        private string _crewName;
        public string CrewName
        {
            get { return _crewName; }
            set { Set(() => CrewName, ref _crewName, value); }
        }

        private string _document;
        public string Document
        {
            get { return _document; }
            set { Set(() => Document, ref _document, value); }
        }

        private string _sEPNumber;
        public string SEPNumber
        {
            get { return _sEPNumber; }
            set { Set(() => SEPNumber, ref _sEPNumber, value); }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        /// <summary>
        /// IsChecked is the only selection flag in this type whose change is broadcast to other
        /// parts of the program.
        /// </summary>
        private bool _isChecked;

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // The field is updated before the message is sent, so a receiver reading IsChecked
                // from the sent instance sees the new value. Nothing is sent when Set returns
                // false.
                if (Set(() => IsChecked, ref _isChecked, value))
                {
                    // When IsCrewSelectionEnable is false, the checked state still changes, but no
                    // message goes out. Re-enabling it later does not send the missed change.
                    // Receivers registered for this type with the "SelectionChanged" token get the
                    // whole instance and must read IsChecked themselves to learn its new state.
                    if(IsCrewSelectionEnable)
                    Messenger.Default.Send<DummyEntityForPrototype>(this, "SelectionChanged");
                }
            }
        }

        private string _serialNumber;
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// The SEP properties pair a visibility flag with separate check flags, and each is stored
        /// on its own.
        /// </summary>
        private bool _isSEPVisible;
        public bool IsSEPVisible
        {
            get { return _isSEPVisible; }
            set { Set(() => IsSEPVisible, ref _isSEPVisible, value); }
        }

        private bool _isSEPRemoveCheck;
        public bool IsSEPRemoveCheck
        {
            get { return _isSEPRemoveCheck; }
            set
            {
                if (Set(() => IsSEPRemoveCheck, ref _isSEPRemoveCheck, value))
                {                    
                }
            }
        }

        private bool _isAvailableSEPChecked;
        public bool IsAvailableSEPChecked
        {
            get { return _isAvailableSEPChecked; }
            set
            {
                if (Set(() => IsAvailableSEPChecked, ref _isAvailableSEPChecked, value))
                {
                }
            }
        }

        /// <summary>
        /// This flag starts as true, unlike the other flags, so IsChecked changes are broadcast by
        /// default. It must be set to false to silence them.
        /// </summary>
        private bool _isCrewSelectionEnable = true;
        public bool IsCrewSelectionEnable
        {
            get
            {
                return _isCrewSelectionEnable;
            }
            set
            {
                // Changing this flag only gates future IsChecked broadcasts; it does not send
                // anything itself.
                Set(() => IsCrewSelectionEnable, ref _isCrewSelectionEnable, value);
            }
        }

        private bool _isCrewMemberVisible;
        public bool IsCrewMemberVisible
        {
            get { return _isCrewMemberVisible; }
            set { Set(() => IsCrewMemberVisible, ref _isCrewMemberVisible, value); }
        }

        private bool _isCrewRemoveCheck;
        public bool IsCrewRemoveCheck
        {
            get { return _isCrewRemoveCheck; }
            set
            {
                if (Set(() => IsCrewRemoveCheck, ref _isCrewRemoveCheck, value))
                {
                }
            }
        }

        /// <summary>
        /// Operational-manual and safety-card entries follow the same layout as the SEP entries: a
        /// name, a visibility flag and separate check flags.
        /// </summary>
        private string _operationalManualName;
        public string OperationalManualName
        {
            get { return _operationalManualName; }
            set { Set(() => OperationalManualName, ref _operationalManualName, value); }
        }

        private bool _isOperationalManualVisible;
        public bool IsOperationalManualVisible
        {
            get { return _isOperationalManualVisible; }
            set { Set(() => IsOperationalManualVisible, ref _isOperationalManualVisible, value); }
        }

        private bool _isAvailableOperationalManualChecked;
        public bool IsAvailableOperationalManualChecked
        {
            get { return _isAvailableOperationalManualChecked; }
            set
            {
                if (Set(() => IsAvailableOperationalManualChecked, ref _isAvailableOperationalManualChecked, value))
                {
                }
            }
        }

        private bool _isOperationalManualChecked;
        public bool IsOperationalManualChecked
        {
            get { return _isOperationalManualChecked; }
            set
            {
                if (Set(() => IsOperationalManualChecked, ref _isOperationalManualChecked, value))
                {
                }
            }
        }

        private bool _isSafetyCardsChecked;
        public bool IsSafetyCardsChecked
        {
            get { return _isSafetyCardsChecked; }
            set
            {
                if (Set(() => IsSafetyCardsChecked, ref _isSafetyCardsChecked, value))
                {
                }
            }
        }

        private bool _isAvailableSafetyCardsChecked;
        public bool IsAvailableSafetyCardsChecked
        {
            get { return _isAvailableSafetyCardsChecked; }
            set
            {
                if (Set(() => IsAvailableSafetyCardsChecked, ref _isAvailableSafetyCardsChecked, value))
                {
                }
            }
        }

        private string _safetyCardsName;
        public string SafetyCardsName
        {
            get { return _safetyCardsName; }
            set { Set(() => SafetyCardsName, ref _safetyCardsName, value); }
        }

        private bool _isSafetyCardVisible;
        public bool IsSafetyCardVisible
        {
            get { return _isSafetyCardVisible; }
            set { Set(() => IsSafetyCardVisible, ref _isSafetyCardVisible, value); }
        }

        /// <summary>
        /// The three answers below are independent booleans, all defaulting to false. Nothing
        /// combines them into one overall result.
        /// </summary>
        private bool _hasMeetingAttended;
        public bool HasMeetingAttended
        {
            get { return _hasMeetingAttended; }
            set { Set(() => HasMeetingAttended, ref _hasMeetingAttended, value); }
        }


        private bool _hasWorkInstructionUnderstood;
        public bool HasWorkInstructionUnderstood
        {
            get { return _hasWorkInstructionUnderstood; }
            set { Set(() => HasWorkInstructionUnderstood, ref _hasWorkInstructionUnderstood, value); }
        }


        private bool _hasSatisfiedWithPrecaution;
        public bool HasSatisfiedWithPrecaution
        {
            get { return _hasSatisfiedWithPrecaution; }
            set { Set(() => HasSatisfiedWithPrecaution, ref _hasSatisfiedWithPrecaution, value); }
        }

        /// <summary>
        /// Nullable dates, so null means no date has been set, rather than the 0001-01-01 value the
        /// non-nullable dates take.
        /// </summary>
        private DateTime? _checklistPlannedDate;
        public DateTime? ChecklistPlannedDate
        {
            get { return _checklistPlannedDate; }
            set { Set(() => ChecklistPlannedDate, ref _checklistPlannedDate, value); }
        }

        private DateTime? _meetingDate;
        public DateTime? MeetingDate
        {
            get { return _meetingDate; }
            set { Set(() => MeetingDate, ref _meetingDate, value); }
        }

        private string _status;
        public string Status
        {
            get { return _status; }
            set { Set(() => Status, ref _status, value); }
        }

        private string _remarks;
        public string Remarks
        {
            get { return _remarks; }
            set { Set(() => Remarks, ref _remarks, value); }
        }

        /// <summary>
        /// Three-state flag: null is distinct from false, so a binding can show an unanswered
        /// state.
        /// </summary>
        private bool? _extended;
        public bool? Extended
        {
            get { return _extended; }
            set { Set(() => Extended, ref _extended, value); }
        }

        /// <summary>
        /// Originator, RefNo, Number, Action, By, Description, NewValue and OldValue hold a record
        /// as text only. OldValue and NewValue are not compared or filled in automatically.
        /// </summary>
        private string _originator;
        public string Originator
        {
            get { return _originator; }
            set { Set(() => Originator, ref _originator, value); }
        }

        private string _refNo;
        public string RefNo
        {
            get { return _refNo; }
            set { Set(() => RefNo, ref _refNo, value); }
        }        

        private string _number;
        public string Number
        {
            get { return _number; }
            set { Set(() => Number, ref _number, value); }
        }

        private string _action;
        public string Action
        {
            get { return _action; }
            set { Set(() => Action, ref _action, value); }
        }

        private string _by;
        public string By
        {
            get { return _by; }
            set { Set(() => By, ref _by, value); }
        }

        private string _descritpion;
        public string Description
        {
            get { return _descritpion; }
            set { Set(() => Description, ref _descritpion, value); }
        }

        private string _newValue;
        public string NewValue
        {
            get { return _newValue; }
            set { Set(() => NewValue, ref _newValue, value); }
        }

        private string _oldValue;
        public string OldValue
        {
            get { return _oldValue; }
            set { Set(() => OldValue, ref _oldValue, value); }
        }

        /// <summary>
        /// Memo fields store what a memo row displays; MemoDate is nullable, so a memo can exist
        /// without a date.
        /// </summary>
        private DateTime? _memoDate;
        public DateTime? MemoDate
        {
            get { return _memoDate; }
            set { Set(() => MemoDate, ref _memoDate, value); }
        }

        private string _memoTitle;
        public string MemoTitle
        {
            get { return _memoTitle; }
            set { Set(() => MemoTitle, ref _memoTitle, value); }
        }

        private string _category;
        public string Category
        {
            get { return _category; }
            set { Set(() => Category, ref _category, value); }
        }

        private string _memoFrom;
        public string MemoFrom
        {
            get { return _memoFrom; }
            set { Set(() => MemoFrom, ref _memoFrom, value); }
        }

        private string _memoTo;
        public string MemoTo
        {
            get { return _memoTo; }
            set { Set(() => MemoTo, ref _memoTo, value); }
        }

        private string _memoMessage;
        public string MemoMessage
        {
            get { return _memoMessage; }
            set { Set(() => MemoMessage, ref _memoMessage, value); }
        }

        /// <summary>
        /// The constructor leaves every field at its default, so new instances start with null
        /// strings and collections, zero counts, false flags and minimum dates. The one exception
        /// is IsCrewSelectionEnable, which starts as true.
        /// </summary>
        public DummyEntityForPrototype()
        {

        }
        /// <summary>
        /// Adds nothing beyond the base teardown.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
    
}
