using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    #region Wrapper

    public class CRADocumentDetailsViewModel : BaseEntityWrapper<CRADocumentDetails>
    {
        #region Properties

        private int _serialNumber;

        public int SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                Set(() => SerialNumber, ref _serialNumber, value);
            }
        }

        private string _crewFullName;

        public string CrewFullName
        {
            get
            {
                return _crewFullName;
            }
            set
            {
                Set(() => CrewFullName, ref _crewFullName, value);
            }
        }

        /// <summary>
        /// This is null when ExpiryDate is null, negative once the date has passed, and 0 on the
        /// expiry day itself.
        /// </summary>
        private int? _daysLeft;

        public int? DaysLeft
        {
            get
            {
                return _daysLeft;
            }
            set
            {
                Set(() => DaysLeft, ref _daysLeft, value);
            }
        }

        /// <summary>
        /// This follows the same rules as DaysLeft, applied to FtExpiryDate.
        /// </summary>
        private int? _ftDaysLeft;

        public int? FtDaysLeft
        {
            get
            {
                return _ftDaysLeft;
            }
            set
            {
                Set(() => FtDaysLeft, ref _ftDaysLeft, value);
            }
        }

        private KPI _documentExpiryKPI;

        public KPI DocumentExpiryKPI
        {
            get
            {
                return _documentExpiryKPI;
            }
            set
            {
                Set(() => DocumentExpiryKPI, ref _documentExpiryKPI, value);
            }
        }

        private KPI _ftDocumentExpiryKPI;

        public KPI FtDocumentExpiryKPI
        {
            get
            {
                return _ftDocumentExpiryKPI;
            }
            set
            {
                Set(() => FtDocumentExpiryKPI, ref _ftDocumentExpiryKPI, value);
            }
        }

        private string _exportAdditionalDetailsColumnValue;

        public string ExportAdditionalDetailsColumnValue
        {
            get
            {
                return _exportAdditionalDetailsColumnValue;
            }
            set
            {
                Set(() => ExportAdditionalDetailsColumnValue, ref _exportAdditionalDetailsColumnValue, value);
            }
        }

        private string _ftExportAdditionalDetailsColumnValue;

        public string FtExportAdditionalDetailsColumnValue
        {
            get
            {
                return _ftExportAdditionalDetailsColumnValue;
            }
            set
            {
                Set(() => FtExportAdditionalDetailsColumnValue, ref _ftExportAdditionalDetailsColumnValue, value);
            }
        }

        private string _planningStatusDescription;

        public string PlanningStatusDescription
        {
            get
            {
                return _planningStatusDescription;
            }
            set
            {
                Set(() => PlanningStatusDescription, ref _planningStatusDescription, value);
            }
        }

        /// <summary>
        /// This stays null unless PlanningStatusId matches Planned or Prospective.
        /// </summary>
        private string _planningStatusShortCode;

        public string PlanningStatusShortCode
        {
            get
            {
                return _planningStatusShortCode;
            }
            set
            {
                Set(() => PlanningStatusShortCode, ref _planningStatusShortCode, value);
            }
        }

        private bool _isCurrentOnboard;

        public bool IsCurrentOnboard
        {
            get
            {
                return _isCurrentOnboard;
            }
            set
            {
                Set(() => IsCurrentOnboard, ref _isCurrentOnboard, value);
            }
        }

        private string _bertType;

        /// <summary>
        /// This is backed by _bertType and is filled from BerthStatusId in OnInitialised.
        /// </summary>
        public string BerthType
        {
            get
            {
                return _bertType;
            }
            set
            {
                Set(() => BerthType, ref _bertType, value);
            }
        }

        private string _berthTypeDescription;

        public string BerthTypeDescription
        {
            get
            {
                return _berthTypeDescription;
            }
            set
            {
                Set(() => BerthTypeDescription, ref _berthTypeDescription, value);
            }
        }

        private string _crewStatus;

        /// <summary>
        /// This is derived once in OnInitialised, from the berth description when onboard or from
        /// the planning description otherwise.
        /// </summary>
        public string CrewStatus
        {
            get
            {
                return _crewStatus;
            }
            set
            {
                Set(() => CrewStatus, ref _crewStatus, value);
            }
        }

        #endregion

        #region Commands

        private RelayCommand _addEditCRADocumentCommand;

        public RelayCommand AddEditCRADocumentCommand
        {
            get
            {
                // The command is built on first read and reused afterwards. Its CanExecute depends
                // on CrdId.
                return _addEditCRADocumentCommand ?? (_addEditCRADocumentCommand = new RelayCommand(AddEditCRADocument, CanAddEditCRADocument));
            }
        }

        private RelayCommand _addEditFullTermDocumentCommand;

        public RelayCommand AddEditFullTermDocumentCommand
        {
            get
            {
                // The full-term command is built on first read, and its CanExecute depends on
                // FtCrdId.
                return _addEditFullTermDocumentCommand ?? (_addEditFullTermDocumentCommand = new RelayCommand(AddEditFullTermDocument, CanAddEditFullTermDocument));
            }
        }

        #endregion

        #region Events

        public event EventHandler<CRADocumentDetailsViewModel> AddEditFullTermDocumentRequested;

        public event EventHandler<CRADocumentDetailsViewModel> AddEditCRADocumentRequested;

        /// <summary>
        /// The commands are created lazily, so either may still be null here. Each is refreshed
        /// only if it has been built.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_addEditCRADocumentCommand != null)
                _addEditCRADocumentCommand.RaiseCanExecuteChanged();

            if (_addEditFullTermDocumentCommand != null)
                _addEditFullTermDocumentCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods

        private void SetStatusShortCode()
        {
            if (PlanningStatusId != null)
            {
                if (PlanningStatusId == (CrewPlanningStatus.Planned).GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Planned.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Planned.ToString();
                }

                if (PlanningStatusId == (CrewPlanningStatus.Prospective).GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Prospective.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Prospective.ToString();
                }
            }
        }

        private void SetCrewFullName()
        {
            // Surname comes first, and blank or whitespace-only parts are dropped before joining.
            // "Smith" and "John" give "Smith, John". A single name gives no comma. Both blank give
            // an empty string.
            this.CrewFullName = string.Join(", ", new List<string> { Surname, FirstName }.Where(x => !string.IsNullOrWhiteSpace(x)).ToList());
        }

        private void CalculateDaysLeft()
        {
            // Both sides are cut to their date parts, so the time of day never shifts the count.
            // The count uses local time, and it is worked out only once, at construction. Setting
            // ExpiryDate later does not refresh DaysLeft or the KPI. For example, an expiry of the
            // 20th seen on the 10th gives 10.
            this.DaysLeft = this.ExpiryDate.HasValue ? (this.ExpiryDate.Value.Date - DateTime.Now.Date).Days : (int?)null;
            // A null DaysLeft fails both comparisons and falls through to Green, so a document
            // with no expiry date shows as Green. Otherwise 0 to 30 days is Amber and below zero
            // is Red. For example, 30 days gives Amber, 31 gives Green, 0 (expires today) gives
            // Amber and -1 gives Red.
            this.DocumentExpiryKPI = DaysLeft >= 0 && DaysLeft <= 30 ? KPI.Amber : DaysLeft < 0 ? KPI.Red : KPI.Green;
            this.FtDaysLeft = this.FtExpiryDate.HasValue ? (this.FtExpiryDate.Value.Date - DateTime.Now.Date).Days : (int?)null;
            // The full-term document follows the same ladder as the first document. A null
            // FtDaysLeft also shows as Green.
            this.FtDocumentExpiryKPI = FtDaysLeft >= 0 && FtDaysLeft <= 30 ? KPI.Amber : FtDaysLeft < 0 ? KPI.Red : KPI.Green;
        }

        #endregion

        #region Commands Implementation

        /// <summary>
        /// Editing is offered only once a document id exists. A null, empty or whitespace CrdId
        /// disables the command.
        /// </summary>
        private bool CanAddEditCRADocument()
        {
            return !string.IsNullOrWhiteSpace(CrdId);
        }

        private void AddEditCRADocument()
        {
            // The instance is passed as both sender and argument. Nothing is raised when there are
            // no subscribers.
            AddEditCRADocumentRequested?.Invoke(this, this);
        }

        /// <summary>
        /// This is enabled only when FtCrdId is non-blank.
        /// </summary>
        private bool CanAddEditFullTermDocument()
        {
            return !string.IsNullOrWhiteSpace(FtCrdId);
        }

        private void AddEditFullTermDocument()
        {
            // This follows the same pattern as the first document's request.
            AddEditFullTermDocumentRequested?.Invoke(this, this);
        }

        /// <summary>
        /// Every subscriber is detached before the base cleanup, so this instance no longer holds
        /// references to the handlers.
        /// </summary>
        public override void Cleanup()
        {
            if (this.AddEditCRADocumentRequested != null)
            {
                // GetInvocationList returns a copy, so removing handlers while looping over it is
                // allowed.
                foreach (var d in this.AddEditCRADocumentRequested.GetInvocationList())
                    this.AddEditCRADocumentRequested -= (EventHandler<CRADocumentDetailsViewModel>)d;

                this.AddEditCRADocumentRequested = null;
            }

            if (this.AddEditFullTermDocumentRequested != null)
            {
                foreach (var d in this.AddEditFullTermDocumentRequested.GetInvocationList())
                    this.AddEditFullTermDocumentRequested -= (EventHandler<CRADocumentDetailsViewModel>)d;

                this.AddEditFullTermDocumentRequested = null;
            }

            base.Cleanup();
        }

        #endregion

        #region Entity model property wrappers
        /// <summary>Sets the value of the CrewId property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string CrewId
        {
            // This reads null when no entity is wrapped. The other value-type wrappers in this
            // region read their type's default instead.
            get { return base.Entity != null ? base.Entity.CrewId : null; }
            set
            {
                if(base.Entity != null)
                {
                    // The dirty mark is added only for a real change. PropertyChanged below is
                    // still raised when the value is equal, and nothing happens at all when Entity
                    // is null.
                    if (!object.Equals(base.Entity.CrewId, value))
                    {
                        base.Entity.CrewId = value;
                        AddConditionalIsDirty();
                    }
                    // This is raised even when the value is unchanged. It is not raised when
                    // Entity is null.
                    RaisePropertyChanged(()=>CrewId);
                }
            }
        }
        /// <summary>Sets the value of the PCN property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string PCN
        {
            get { return base.Entity != null ? base.Entity.PCN : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.PCN, value))
                    {
                        base.Entity.PCN = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>PCN);
                }
            }
        }
        /// <summary>Sets the value of the FirstName property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FirstName
        {
            get { return base.Entity != null ? base.Entity.FirstName : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FirstName, value))
                    {
                        base.Entity.FirstName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FirstName);
                }
            }
        }
        /// <summary>Sets the value of the Surname property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string Surname
        {
            get { return base.Entity != null ? base.Entity.Surname : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.Surname, value))
                    {
                        base.Entity.Surname = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>Surname);
                }
            }
        }
        /// <summary>Sets the value of the VesName property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string VesName
        {
            get { return base.Entity != null ? base.Entity.VesName : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.VesName, value))
                    {
                        base.Entity.VesName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>VesName);
                }
            }
        }
        /// <summary>Sets the value of the VesFlag property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string VesFlag
        {
            get { return base.Entity != null ? base.Entity.VesFlag : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.VesFlag, value))
                    {
                        base.Entity.VesFlag = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>VesFlag);
                }
            }
        }
        /// <summary>Sets the value of the VesFlagDesc property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string VesFlagDesc
        {
            get { return base.Entity != null ? base.Entity.VesFlagDesc : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.VesFlagDesc, value))
                    {
                        base.Entity.VesFlagDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>VesFlagDesc);
                }
            }
        }
        /// <summary>Sets the value of the RankShortCode property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string RankShortCode
        {
            get { return base.Entity != null ? base.Entity.RankShortCode : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.RankShortCode, value))
                    {
                        base.Entity.RankShortCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>RankShortCode);
                }
            }
        }
        /// <summary>Sets the value of the RankDesc property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string RankDesc
        {
            get { return base.Entity != null ? base.Entity.RankDesc : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.RankDesc, value))
                    {
                        base.Entity.RankDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>RankDesc);
                }
            }
        }
        /// <summary>Sets the value of the SetStartDate property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public DateTime? SetStartDate
        {
            get { return base.Entity != null ? base.Entity.SetStartDate : (DateTime? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.SetStartDate, value))
                    {
                        base.Entity.SetStartDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>SetStartDate);
                }
            }
        }
        /// <summary>Sets the value of the SetEndDate property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public DateTime? SetEndDate
        {
            get { return base.Entity != null ? base.Entity.SetEndDate : (DateTime? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.SetEndDate, value))
                    {
                        base.Entity.SetEndDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>SetEndDate);
                }
            }
        }
        /// <summary>Sets the value of the PlanCellDesc property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string PlanCellDesc
        {
            get { return base.Entity != null ? base.Entity.PlanCellDesc : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.PlanCellDesc, value))
                    {
                        base.Entity.PlanCellDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>PlanCellDesc);
                }
            }
        }
        /// <summary>Sets the value of the MobCellDesc property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string MobCellDesc
        {
            get { return base.Entity != null ? base.Entity.MobCellDesc : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.MobCellDesc, value))
                    {
                        base.Entity.MobCellDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>MobCellDesc);
                }
            }
        }
        /// <summary>Sets the value of the CmpCellDesc property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string CmpCellDesc
        {
            get { return base.Entity != null ? base.Entity.CmpCellDesc : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.CmpCellDesc, value))
                    {
                        base.Entity.CmpCellDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>CmpCellDesc);
                }
            }
        }
        /// <summary>Sets the value of the TechOfficeDesc property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string TechOfficeDesc
        {
            get { return base.Entity != null ? base.Entity.TechOfficeDesc : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.TechOfficeDesc, value))
                    {
                        base.Entity.TechOfficeDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>TechOfficeDesc);
                }
            }
        }
        /// <summary>Sets the value of the DocId property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string DocId
        {
            get { return base.Entity != null ? base.Entity.DocId : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.DocId, value))
                    {
                        base.Entity.DocId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>DocId);
                }
            }
        }
        /// <summary>Sets the value of the DocDesc property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string DocDesc
        {
            get { return base.Entity != null ? base.Entity.DocDesc : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.DocDesc, value))
                    {
                        base.Entity.DocDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>DocDesc);
                }
            }
        }
        /// <summary>Sets the value of the IsAllowFutureIssueDate property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public bool? IsAllowFutureIssueDate
        {
            get { return base.Entity != null ? base.Entity.IsAllowFutureIssueDate : (bool? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.IsAllowFutureIssueDate, value))
                    {
                        base.Entity.IsAllowFutureIssueDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>IsAllowFutureIssueDate);
                }
            }
        }
        /// <summary>Sets the value of the IsValidPrimary property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public bool IsValidPrimary
        {
            // When no entity is wrapped this reads false, so it cannot be told apart from a stored
            // false.
            get { return base.Entity != null ? base.Entity.IsValidPrimary : default(bool); }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.IsValidPrimary, value))
                    {
                        base.Entity.IsValidPrimary = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>IsValidPrimary);
                }
            }
        }
        /// <summary>Sets the value of the CrdId property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string CrdId
        {
            get { return base.Entity != null ? base.Entity.CrdId : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.CrdId, value))
                    {
                        base.Entity.CrdId = value;
                        AddConditionalIsDirty();
                        // This runs only when the value really changes, so the add/edit command's
                        // enabled state follows CrdId.
                        OnCrdIdChanged();
                    }
                    RaisePropertyChanged(()=>CrdId);
                }
            }
        }
        /// <summary>Sets the value of the DocNumber property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string DocNumber
        {
            get { return base.Entity != null ? base.Entity.DocNumber : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.DocNumber, value))
                    {
                        base.Entity.DocNumber = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>DocNumber);
                }
            }
        }
        /// <summary>Sets the value of the DocCountry property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string DocCountry
        {
            get { return base.Entity != null ? base.Entity.DocCountry : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.DocCountry, value))
                    {
                        base.Entity.DocCountry = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>DocCountry);
                }
            }
        }
        /// <summary>Sets the value of the DocCountryDesc property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string DocCountryDesc
        {
            get { return base.Entity != null ? base.Entity.DocCountryDesc : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.DocCountryDesc, value))
                    {
                        base.Entity.DocCountryDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>DocCountryDesc);
                }
            }
        }
        /// <summary>Sets the value of the IssuedDate property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public DateTime? IssuedDate
        {
            get { return base.Entity != null ? base.Entity.IssuedDate : (DateTime? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.IssuedDate, value))
                    {
                        base.Entity.IssuedDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>IssuedDate);
                }
            }
        }
        /// <summary>Sets the value of the ExpiryDate property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public DateTime? ExpiryDate
        {
            // Changing this does not recompute DaysLeft or DocumentExpiryKPI, because those are
            // set only in OnInitialised.
            get { return base.Entity != null ? base.Entity.ExpiryDate : (DateTime? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.ExpiryDate, value))
                    {
                        base.Entity.ExpiryDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>ExpiryDate);
                }
            }
        }
        /// <summary>Sets the value of the IsPrimaryDocument property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public bool IsPrimaryDocument
        {
            get { return base.Entity != null ? base.Entity.IsPrimaryDocument : default(bool); }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.IsPrimaryDocument, value))
                    {
                        base.Entity.IsPrimaryDocument = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>IsPrimaryDocument);
                }
            }
        }
        /// <summary>Sets the value of the DocStatusId property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string DocStatusId
        {
            get { return base.Entity != null ? base.Entity.DocStatusId : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.DocStatusId, value))
                    {
                        base.Entity.DocStatusId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>DocStatusId);
                }
            }
        }
        /// <summary>Sets the value of the CrdApprovedBy property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string CrdApprovedBy
        {
            get { return base.Entity != null ? base.Entity.CrdApprovedBy : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.CrdApprovedBy, value))
                    {
                        base.Entity.CrdApprovedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>CrdApprovedBy);
                }
            }
        }
        /// <summary>Sets the value of the CrdPlace property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string CrdPlace
        {
            get { return base.Entity != null ? base.Entity.CrdPlace : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.CrdPlace, value))
                    {
                        base.Entity.CrdPlace = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>CrdPlace);
                }
            }
        }
        /// <summary>Sets the value of the CrdComments property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string CrdComments
        {
            get { return base.Entity != null ? base.Entity.CrdComments : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.CrdComments, value))
                    {
                        base.Entity.CrdComments = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>CrdComments);
                }
            }
        }
        /// <summary>Sets the value of the CrdCreatedOn property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public DateTime? CrdCreatedOn
        {
            get { return base.Entity != null ? base.Entity.CrdCreatedOn : (DateTime? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.CrdCreatedOn, value))
                    {
                        base.Entity.CrdCreatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>CrdCreatedOn);
                }
            }
        }
        /// <summary>Sets the value of the CrdCreatedBy property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string CrdCreatedBy
        {
            get { return base.Entity != null ? base.Entity.CrdCreatedBy : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.CrdCreatedBy, value))
                    {
                        base.Entity.CrdCreatedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>CrdCreatedBy);
                }
            }
        }
        /// <summary>Sets the value of the CrdUpdatedOn property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public DateTime? CrdUpdatedOn
        {
            get { return base.Entity != null ? base.Entity.CrdUpdatedOn : (DateTime? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.CrdUpdatedOn, value))
                    {
                        base.Entity.CrdUpdatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>CrdUpdatedOn);
                }
            }
        }
        /// <summary>Sets the value of the CrdUpdatedBy property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string CrdUpdatedBy
        {
            get { return base.Entity != null ? base.Entity.CrdUpdatedBy : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.CrdUpdatedBy, value))
                    {
                        base.Entity.CrdUpdatedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>CrdUpdatedBy);
                }
            }
        }
        /// <summary>Sets the value of the AttachmentCount property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public int? AttachmentCount
        {
            get { return base.Entity != null ? base.Entity.AttachmentCount : (int? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.AttachmentCount, value))
                    {
                        base.Entity.AttachmentCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>AttachmentCount);
                }
            }
        }
        /// <summary>Sets the value of the FtCrdId property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FtCrdId
        {
            get { return base.Entity != null ? base.Entity.FtCrdId : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtCrdId, value))
                    {
                        base.Entity.FtCrdId = value;
                        AddConditionalIsDirty();
                        // This runs only on a real change, so the full-term command's enabled
                        // state follows FtCrdId.
                        OnFtCrdIdChanged();
                    }
                    RaisePropertyChanged(()=>FtCrdId);
                }
            }
        }
        /// <summary>Sets the value of the FtCrdIdCra property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FtCrdIdCra
        {
            get { return base.Entity != null ? base.Entity.FtCrdIdCra : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtCrdIdCra, value))
                    {
                        base.Entity.FtCrdIdCra = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtCrdIdCra);
                }
            }
        }
        /// <summary>Sets the value of the FtDocNumber property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FtDocNumber
        {
            get { return base.Entity != null ? base.Entity.FtDocNumber : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtDocNumber, value))
                    {
                        base.Entity.FtDocNumber = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtDocNumber);
                }
            }
        }
        /// <summary>Sets the value of the FtDocCountry property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FtDocCountry
        {
            get { return base.Entity != null ? base.Entity.FtDocCountry : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtDocCountry, value))
                    {
                        base.Entity.FtDocCountry = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtDocCountry);
                }
            }
        }
        /// <summary>Sets the value of the FtDocCountryDesc property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FtDocCountryDesc
        {
            get { return base.Entity != null ? base.Entity.FtDocCountryDesc : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtDocCountryDesc, value))
                    {
                        base.Entity.FtDocCountryDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtDocCountryDesc);
                }
            }
        }
        /// <summary>Sets the value of the FtIssuedDate property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public DateTime? FtIssuedDate
        {
            get { return base.Entity != null ? base.Entity.FtIssuedDate : (DateTime? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtIssuedDate, value))
                    {
                        base.Entity.FtIssuedDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtIssuedDate);
                }
            }
        }
        /// <summary>Sets the value of the FtExpiryDate property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public DateTime? FtExpiryDate
        {
            // Changing this does not recompute FtDaysLeft or FtDocumentExpiryKPI.
            get { return base.Entity != null ? base.Entity.FtExpiryDate : (DateTime? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtExpiryDate, value))
                    {
                        base.Entity.FtExpiryDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtExpiryDate);
                }
            }
        }
        /// <summary>Sets the value of the FtIsPrimaryDocument property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public bool FtIsPrimaryDocument
        {
            get { return base.Entity != null ? base.Entity.FtIsPrimaryDocument : default(bool); }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtIsPrimaryDocument, value))
                    {
                        base.Entity.FtIsPrimaryDocument = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtIsPrimaryDocument);
                }
            }
        }
        /// <summary>Sets the value of the FtDocStatusId property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FtDocStatusId
        {
            get { return base.Entity != null ? base.Entity.FtDocStatusId : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtDocStatusId, value))
                    {
                        base.Entity.FtDocStatusId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtDocStatusId);
                }
            }
        }
        /// <summary>Sets the value of the FtDocSubStatusId property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public int? FtDocSubStatusId
        {
            get { return base.Entity != null ? base.Entity.FtDocSubStatusId : (int? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtDocSubStatusId, value))
                    {
                        base.Entity.FtDocSubStatusId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtDocSubStatusId);
                }
            }
        }
        /// <summary>Sets the value of the FtDocSubStatusDesc property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FtDocSubStatusDesc
        {
            get { return base.Entity != null ? base.Entity.FtDocSubStatusDesc : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtDocSubStatusDesc, value))
                    {
                        base.Entity.FtDocSubStatusDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtDocSubStatusDesc);
                }
            }
        }
        /// <summary>Sets the value of the FtCrdApprovedBy property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FtCrdApprovedBy
        {
            get { return base.Entity != null ? base.Entity.FtCrdApprovedBy : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtCrdApprovedBy, value))
                    {
                        base.Entity.FtCrdApprovedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtCrdApprovedBy);
                }
            }
        }
        /// <summary>Sets the value of the FtCrdPlace property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FtCrdPlace
        {
            get { return base.Entity != null ? base.Entity.FtCrdPlace : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtCrdPlace, value))
                    {
                        base.Entity.FtCrdPlace = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtCrdPlace);
                }
            }
        }
        /// <summary>Sets the value of the FtCrdComments property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FtCrdComments
        {
            get { return base.Entity != null ? base.Entity.FtCrdComments : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtCrdComments, value))
                    {
                        base.Entity.FtCrdComments = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtCrdComments);
                }
            }
        }
        /// <summary>Sets the value of the FtCrdCreatedOn property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public DateTime? FtCrdCreatedOn
        {
            get { return base.Entity != null ? base.Entity.FtCrdCreatedOn : (DateTime? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtCrdCreatedOn, value))
                    {
                        base.Entity.FtCrdCreatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtCrdCreatedOn);
                }
            }
        }
        /// <summary>Sets the value of the FtCrdCreatedBy property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FtCrdCreatedBy
        {
            get { return base.Entity != null ? base.Entity.FtCrdCreatedBy : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtCrdCreatedBy, value))
                    {
                        base.Entity.FtCrdCreatedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtCrdCreatedBy);
                }
            }
        }
        /// <summary>Sets the value of the FtCrdUpdatedOn property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public DateTime? FtCrdUpdatedOn
        {
            get { return base.Entity != null ? base.Entity.FtCrdUpdatedOn : (DateTime? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtCrdUpdatedOn, value))
                    {
                        base.Entity.FtCrdUpdatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtCrdUpdatedOn);
                }
            }
        }
        /// <summary>Sets the value of the FtCrdUpdatedBy property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string FtCrdUpdatedBy
        {
            get { return base.Entity != null ? base.Entity.FtCrdUpdatedBy : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtCrdUpdatedBy, value))
                    {
                        base.Entity.FtCrdUpdatedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtCrdUpdatedBy);
                }
            }
        }
        /// <summary>Sets the value of the FtAttachmentCount property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public int? FtAttachmentCount
        {
            get { return base.Entity != null ? base.Entity.FtAttachmentCount : (int? )null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.FtAttachmentCount, value))
                    {
                        base.Entity.FtAttachmentCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>FtAttachmentCount);
                }
            }
        }
        /// <summary>Sets the value of the IsCrewLock property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public bool IsCrewLock
        {
            get { return base.Entity != null ? base.Entity.IsCrewLock : default(bool); }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.IsCrewLock, value))
                    {
                        base.Entity.IsCrewLock = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>IsCrewLock);
                }
            }
        }
        /// <summary>Sets the value of the BerthStatusId property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string BerthStatusId
        {
            // OnInitialised copies this into BerthType only when CrewId is non-blank.
            get { return base.Entity != null ? base.Entity.BerthStatusId : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.BerthStatusId, value))
                    {
                        base.Entity.BerthStatusId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>BerthStatusId);
                }
            }
        }
        /// <summary>Sets the value of the CrewActiveStatusId property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public int CrewActiveStatusId
        {
            // When no entity is wrapped this reads 0, and OnInitialised then treats the crew
            // member as not onboard.
            get { return base.Entity != null ? base.Entity.CrewActiveStatusId : default(int); }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.CrewActiveStatusId, value))
                    {
                        base.Entity.CrewActiveStatusId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>CrewActiveStatusId);
                }
            }
        }
        /// <summary>Sets the value of the PlanningStatusId property. Shortcut for setting the value of the property in the underlying Entity object referenced by Entity.</summary>
        /// <param name="value">Value to set</param>
        public string PlanningStatusId
        {
            // SetStatusShortCode compares this against the key values of Planned and Prospective,
            // and changing it after construction does not recompute them.
            get { return base.Entity != null ? base.Entity.PlanningStatusId : null; }
            set
            {
                if(base.Entity != null)
                {
                    if (!object.Equals(base.Entity.PlanningStatusId, value))
                    {
                        base.Entity.PlanningStatusId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=>PlanningStatusId);
                }
            }
        }
        #endregion

        #region Constructors
        public CRADocumentDetailsViewModel(CRADocumentDetails entity, INavigationContext context) : this(entity, context, true)
        {
        }
        /// <summary>
        /// isStartMarkingDirty is forwarded to the base class. Only the shorter overload defaults
        /// it to true.
        /// </summary>
        public CRADocumentDetailsViewModel(CRADocumentDetails entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }


        public CRADocumentDetailsViewModel(INavigationContext context) : this(context, true)
        {
        }
        /// <summary>
        /// This wraps a fresh CRADocumentDetails and passes true as the third base argument, where
        /// the entity-taking constructor passes false.
        /// </summary>
        public CRADocumentDetailsViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new CRADocumentDetails(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// This constructor skips OnInitialised, so the derived name, day counts, KPIs and status
        /// fields keep their defaults.
        /// </summary>
        public CRADocumentDetailsViewModel() : base()
        {
        }

        #endregion

        #region OnInitialised Method

        /// <summary>
        /// This runs once, from the constructors that take a navigation context. The derived
        /// display fields are snapshots of the entity at that moment.
        /// </summary>
        private void OnInitialised()
        {
            SetCrewFullName();
            CalculateDaysLeft();
            // When PlanningStatusId matches neither Planned nor Prospective, or is null, both
            // planning fields stay at their previous value, which is null on first run.
            SetStatusShortCode();

            // Null parts are formatted as empty text, and the dates use the current culture's
            // default format. The "\n" puts the updated part on a second line in the export cell.
            this.ExportAdditionalDetailsColumnValue = string.Format("Created By {0} On {1} \n Updated By {2} On {3}", this.CrdCreatedBy, this.CrdCreatedOn, this.CrdUpdatedBy, this.CrdUpdatedOn);
            this.FtExportAdditionalDetailsColumnValue = string.Format("Created By {0} On {1} \n Updated By {2} On {3}", this.FtCrdCreatedBy, this.FtCrdCreatedOn, this.FtCrdUpdatedBy, this.FtCrdUpdatedOn);

            // Only the Active status counts as onboard, and every other CrewActiveStatusId value
            // counts as not onboard. A null Entity reads as 0 here.
            this.IsCurrentOnboard = CrewActiveStatusId == (int)(CrewActiveStatus.Active);
            // The berth fields are filled only when CrewId is non-blank. Without a CrewId they
            // stay null, so an onboard row would show a null CrewStatus.
            if (!string.IsNullOrWhiteSpace(CrewId))
            {
                this.BerthType = BerthStatusId;
                // When BerthStatusId does not map to a CrewStatus member, the raw id is shown as
                // the description.
                this.BerthTypeDescription = EnumsHelper.HasValidEnumById<CrewStatus>(BerthType) == true ? EnumsHelper.GetDescription<CrewStatus>(EnumsHelper.GetEnumById<CrewStatus>(BerthType)) : BerthType;
            }

            // This must run last, because it reads IsCurrentOnboard, BerthTypeDescription and
            // PlanningStatusDescription, all set above. A crew member who is onboard shows the
            // berth description, and anyone else shows the planning status. Either value can still
            // be null.
            this.CrewStatus = IsCurrentOnboard ? BerthTypeDescription : PlanningStatusDescription;
        }

        #endregion

        #region OnCrdIdChanged Method
        private void OnCrdIdChanged()
        {
            RaiseCommandChanges();
        }
        #endregion

        #region OnFtCrdIdChanged Method
        private void OnFtCrdIdChanged()
        {
            RaiseCommandChanges();
        }
        #endregion

    }
    #endregion
}
