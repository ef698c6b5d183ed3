using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Helpers;
using MM = EvraTo.Framework.MarineMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public partial class JobsMaintainerScheduleTaskViewModel : BaseEntityWrapper<ScheduleTask>
    {
        #region Fields
        bool _isInitialIntervalLoad = true;
        int _loadItemsCount = 0;

        bool _isInitialImageLoad = true;
        #endregion

        /// <summary>
        /// Builds the wrapper and registers its message handlers before OnInitialised runs, so any
        /// message sent during initialisation already reaches this instance. entity must not be
        /// null: entity.PtrId and this.Entity are read here with no guard, and the null checks in
        /// the property accessors do not cover construction.
        /// </summary>
        public JobsMaintainerScheduleTaskViewModel(ScheduleTask entity, INavigationContext context, string isCbmTaskId, string mldIndicationTypeId) : base(entity, context, false, true)
        {
            // The token is the value of entity.PtrId at construction. Setting PtrId later does not
            // move this registration, so part messages are still matched against the original
            // value.
            Messenger.Default.Register<EntityChangedMessage<List<SearchPartResponseViewModel>>>(this, entity.PtrId, AddAddtionalParts);
            // Keyed on this wrapper's ID, so a rank list reaches only the task whose ID the sender
            // used as the token.
            Messenger.Default.Register<List<TaskMappedRanks>>(this, this.ID, UpdateStaffDetails);
            // The token is a fixed string shared by every instance. One send on "ApproverRequired"
            // reaches every registered schedule task wrapper, not only the one on screen.
            Messenger.Default.Register<bool>(this, "ApproverRequired", HODApproverRequired);
            // Same fixed-token rule: one rounds-job message reaches every registered instance.
            Messenger.Default.Register<bool>(this, "RoundsJobChangedToken", OnRoundsJobChanged);
            // Same fixed-token rule: one certificate-job message reaches every registered
            // instance.
            Messenger.Default.Register<bool>(this, "CertificateJobChangedToken", OnCertificatesJobChanged);
            RegisterMessengers();
            // True only when PstId has a non-blank value; null, empty or whitespace gives false.
            // It is read through the property, so it reflects the entity exactly as it was passed
            // in.
            IsCbmEdit = !string.IsNullOrWhiteSpace(this.PstId);
            // Stored after IsCbmEdit is computed; IsCbmEdit does not depend on this value.
            _cbmTaskId = isCbmTaskId;
            // Written to the entity directly rather than through the MlaIndicationTypeId property.
            // No Changing or Changed hook runs, AddConditionalIsDirty is not called and no
            // PropertyChanged is raised, so this assignment does not make a new wrapper dirty. It
            // stays before OnInitialised so the value is in place when initialisation runs.
            this.Entity.MlaIndicationTypeId = mldIndicationTypeId;
            OnInitialised();
        }      

        #region Partial Methods
        /// <summary>
        /// Override this method to perform additional actions after the initialisation of this instance.
        /// </summary>
        partial void AfterInitialised();
        #endregion 

        #region Dependent Properties
        public string SelectedAnalyseCompanyId
        {
            get
            {
                return _selectedAnalyseCompanyId;
            }
            set
            {
                // Set returns true only when the value actually changed, so
                // OnSelectedAnalyseCompanyIdChanged does not run when the same id is assigned
                // again.
                if (Set(() => SelectedAnalyseCompanyId, ref _selectedAnalyseCompanyId, value))
                {
                    OnSelectedAnalyseCompanyIdChanged();
                }
            }
        }

        public BaseScrollItem<Lookup> SelectedOilGrade
        {
            get { return _selectedOilGrade; }
            set
            {
                // Set compares using the type's Equals. A different BaseScrollItem instance counts
                // as a change unless that type's Equals says otherwise, and only a change runs
                // OnSelectedOliGradeChanged.
                if (Set(() => SelectedOilGrade, ref _selectedOilGrade, value))
                {
                    OnSelectedOliGradeChanged();
                }
            }
        }

        public bool HasExtraInfoChanged
        {
            get { return _hasExtraInfoChanged; }
            set
            {
                // Raises PropertyChanged only; this flag never reaches AddIsDirty.
                Set(() => HasExtraInfoChanged, ref _hasExtraInfoChanged, value);
            }
        }

        #endregion

        public JobsMaintainerBaseStackMeasurementCollection StandardThresholdList
        {
            get { return _standardThresholdList; }
            set
            {
                // Replacing the collection raises PropertyChanged. Edits inside the current
                // collection do not pass through this setter and do not mark the wrapper dirty.
                Set(() => StandardThresholdList, ref _standardThresholdList, value);
            }
        }

        #region Original Entity Properties
        /// <summary>
        /// Sets and gets the PSTId property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String PstId
        {
            get
            {
                // With no Entity, every accessor in this region reads as the type's default: null
                // for strings and nullables, false for bool, and DateTime.MinValue for dates.
                return this.Entity == null ? default(System.String) : this.Entity.PstId;
            }
            set
            {
                // With no Entity the setter does nothing at all, not even raising PropertyChanged.
                if (this.Entity != null)
                {
                    // The Changing hook takes the value by ref and may replace it. The comparison
                    // and the store below both use the value the hook leaves.
                    this.OnPstIdChanging(ref value);
                    // object.Equals treats null as equal to null and compares strings by content.
                    // Example: setting "ab" over "ab" changes nothing, while setting "" over null
                    // counts as a change and marks the wrapper dirty.
                    if (!object.Equals(this.Entity.PstId, value))
                    {
                        this.Entity.PstId = value;
                        // Reached only on a real change, so assigning the current value again
                        // leaves the dirty state as it was.
                        AddIsDirty();
                        this.OnPstIdChanged();
                    }
                    // Raised even when nothing changed, so a binding whose value the Changing hook
                    // rewrote reads back the stored value.
                    RaisePropertyChanged(() => PstId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the PTRId property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String PtrId
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.PtrId;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnPtrIdChanging(ref value);
                    if (!object.Equals(this.Entity.PtrId, value))
                    {
                        // Changing PtrId does not re-register the parts message, which stays keyed
                        // on the constructor-time value.
                        this.Entity.PtrId = value;
                        AddIsDirty();
                        this.OnPtrIdChanged();
                    }
                    RaisePropertyChanged(() => PtrId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ComponentName property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ComponentName
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ComponentName;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnComponentNameChanging(ref value);
                    if (!object.Equals(this.Entity.ComponentName, value))
                    {
                        this.Entity.ComponentName = value;
                        AddIsDirty();
                        this.OnComponentNameChanged();
                    }
                    RaisePropertyChanged(() => ComponentName);
                }
            }
        }

        /// <summary>
        /// Sets and gets the Position property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String Position
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.Position;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnPositionChanging(ref value);
                    if (!object.Equals(this.Entity.Position, value))
                    {
                        this.Entity.Position = value;
                        AddIsDirty();
                        this.OnPositionChanged();
                    }
                    RaisePropertyChanged(() => Position);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ClassCode property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ClassCode
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ClassCode;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnClassCodeChanging(ref value);
                    if (!object.Equals(this.Entity.ClassCode, value))
                    {
                        this.Entity.ClassCode = value;
                        AddIsDirty();
                        this.OnClassCodeChanged();
                    }
                    RaisePropertyChanged(() => ClassCode);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ComponentType property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ComponentType
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ComponentType;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnComponentTypeChanging(ref value);
                    if (!object.Equals(this.Entity.ComponentType, value))
                    {
                        this.Entity.ComponentType = value;
                        AddIsDirty();
                        this.OnComponentTypeChanged();
                    }
                    RaisePropertyChanged(() => ComponentType);
                }
            }
        }

        /// <summary>
        /// Sets and gets the Maker property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String Maker
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.Maker;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnMakerChanging(ref value);
                    if (!object.Equals(this.Entity.Maker, value))
                    {
                        this.Entity.Maker = value;
                        AddIsDirty();
                        this.OnMakerChanged();
                    }
                    RaisePropertyChanged(() => Maker);
                }
            }
        }

        /// <summary>
        /// Sets and gets the IsCritical property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.Nullable<System.Boolean> IsCritical
        {
            get
            {
                // Three states. The boxed values compare so that null and false differ: going from
                // unset to false is a change and marks the wrapper dirty.
                return this.Entity == null ? default(System.Nullable<System.Boolean>) : this.Entity.IsCritical;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnIsCriticalChanging(ref value);
                    if (!object.Equals(this.Entity.IsCritical, value))
                    {
                        this.Entity.IsCritical = value;
                        AddIsDirty();
                        this.OnIsCriticalChanged();
                    }
                    RaisePropertyChanged(() => IsCritical);
                }
            }
        }

        /// <summary>
        /// Sets and gets the IsRunningHoursCounter property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.Nullable<System.Boolean> IsRunningHoursCounter
        {
            get
            {
                return this.Entity == null ? default(System.Nullable<System.Boolean>) : this.Entity.IsRunningHoursCounter;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnIsRunningHoursCounterChanging(ref value);
                    if (!object.Equals(this.Entity.IsRunningHoursCounter, value))
                    {
                        this.Entity.IsRunningHoursCounter = value;
                        AddIsDirty();
                        this.OnIsRunningHoursCounterChanged();
                    }
                    RaisePropertyChanged(() => IsRunningHoursCounter);
                }
            }
        }

        /// <summary>
        /// Sets and gets the IsRevolutionCounter property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.Nullable<System.Boolean> IsRevolutionCounter
        {
            get
            {
                return this.Entity == null ? default(System.Nullable<System.Boolean>) : this.Entity.IsRevolutionCounter;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnIsRevolutionCounterChanging(ref value);
                    if (!object.Equals(this.Entity.IsRevolutionCounter, value))
                    {
                        this.Entity.IsRevolutionCounter = value;
                        AddIsDirty();
                        this.OnIsRevolutionCounterChanged();
                    }
                    RaisePropertyChanged(() => IsRevolutionCounter);
                }
            }
        }

        /// <summary>
        /// Sets and gets the IsEventCounter property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.Nullable<System.Boolean> IsEventCounter
        {
            get
            {
                return this.Entity == null ? default(System.Nullable<System.Boolean>) : this.Entity.IsEventCounter;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnIsEventCounterChanging(ref value);
                    if (!object.Equals(this.Entity.IsEventCounter, value))
                    {
                        this.Entity.IsEventCounter = value;
                        AddIsDirty();
                        this.OnIsEventCounterChanged();
                    }
                    RaisePropertyChanged(() => IsEventCounter);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ResponsibleDepartmentId property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ResponsibleDepartmentId
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ResponsibleDepartmentId;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnResponsibleDepartmentIdChanging(ref value);
                    if (!object.Equals(this.Entity.ResponsibleDepartmentId, value))
                    {
                        this.Entity.ResponsibleDepartmentId = value;
                        AddIsDirty();
                        this.OnResponsibleDepartmentIdChanged();
                    }
                    RaisePropertyChanged(() => ResponsibleDepartmentId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ResponsibleDepartment property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ResponsibleDepartment
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ResponsibleDepartment;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnResponsibleDepartmentChanging(ref value);
                    if (!object.Equals(this.Entity.ResponsibleDepartment, value))
                    {
                        this.Entity.ResponsibleDepartment = value;
                        AddIsDirty();
                        this.OnResponsibleDepartmentChanged();
                    }
                    RaisePropertyChanged(() => ResponsibleDepartment);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ResponsibleRankId property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ResponsibleRankId
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ResponsibleRankId;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnResponsibleRankIdChanging(ref value);
                    if (!object.Equals(this.Entity.ResponsibleRankId, value))
                    {
                        this.Entity.ResponsibleRankId = value;
                        AddIsDirty();
                        this.OnResponsibleRankIdChanged();
                    }
                    RaisePropertyChanged(() => ResponsibleRankId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ResponsibleRank property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ResponsibleRank
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ResponsibleRank;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnResponsibleRankChanging(ref value);
                    if (!object.Equals(this.Entity.ResponsibleRank, value))
                    {
                        this.Entity.ResponsibleRank = value;
                        AddIsDirty();
                        this.OnResponsibleRankChanged();
                    }
                    RaisePropertyChanged(() => ResponsibleRank);
                }
            }
        }

        /// <summary>
        /// Sets and gets the StaffTypeId property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String StaffTypeId
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.StaffTypeId;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnStaffTypeIdChanging(ref value);
                    if (!object.Equals(this.Entity.StaffTypeId, value))
                    {
                        this.Entity.StaffTypeId = value;
                        AddIsDirty();
                        this.OnStaffTypeIdChanged();
                    }
                    RaisePropertyChanged(() => StaffTypeId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the StaffType property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String StaffType
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.StaffType;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnStaffTypeChanging(ref value);
                    if (!object.Equals(this.Entity.StaffType, value))
                    {
                        this.Entity.StaffType = value;
                        AddIsDirty();
                        this.OnStaffTypeChanged();
                    }
                    RaisePropertyChanged(() => StaffType);
                }
            }
        }

        /// <summary>
        /// Sets and gets the LastCompleteDate property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.DateTime LastCompleteDate
        {
            get
            {
                // With no Entity this reads DateTime.MinValue, not null.
                return this.Entity == null ? default(System.DateTime) : this.Entity.LastCompleteDate;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnLastCompleteDateChanging(ref value);
                    // DateTime equality compares ticks only. A value that differs only in Kind
                    // counts as unchanged and does not mark the wrapper dirty.
                    if (!object.Equals(this.Entity.LastCompleteDate, value))
                    {
                        this.Entity.LastCompleteDate = value;
                        AddIsDirty();
                        this.OnLastCompleteDateChanged();
                    }
                    RaisePropertyChanged(() => LastCompleteDate);
                }
            }
        }

        /// <summary>
        /// Sets and gets the LastRunningHours property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.Nullable<System.Int32> LastRunningHours
        {
            get
            {
                // Nullable compare example: clearing 0 to null is a change and marks the wrapper
                // dirty, while setting 0 over 0 is not.
                return this.Entity == null ? default(System.Nullable<System.Int32>) : this.Entity.LastRunningHours;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnLastRunningHoursChanging(ref value);
                    if (!object.Equals(this.Entity.LastRunningHours, value))
                    {
                        this.Entity.LastRunningHours = value;
                        AddIsDirty();
                        this.OnLastRunningHoursChanged();
                    }
                    RaisePropertyChanged(() => LastRunningHours);
                }
            }
        }

        /// <summary>
        /// Sets and gets the LastRevolution property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.Nullable<System.Int32> LastRevolution
        {
            get
            {
                return this.Entity == null ? default(System.Nullable<System.Int32>) : this.Entity.LastRevolution;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnLastRevolutionChanging(ref value);
                    if (!object.Equals(this.Entity.LastRevolution, value))
                    {
                        this.Entity.LastRevolution = value;
                        AddIsDirty();
                        this.OnLastRevolutionChanged();
                    }
                    RaisePropertyChanged(() => LastRevolution);
                }
            }
        }

        /// <summary>
        /// Sets and gets the LastEvent property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.Nullable<System.Int32> LastEvent
        {
            get
            {
                return this.Entity == null ? default(System.Nullable<System.Int32>) : this.Entity.LastEvent;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnLastEventChanging(ref value);
                    if (!object.Equals(this.Entity.LastEvent, value))
                    {
                        this.Entity.LastEvent = value;
                        AddIsDirty();
                        this.OnLastEventChanged();
                    }
                    RaisePropertyChanged(() => LastEvent);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ToleranceTypeId property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ToleranceTypeId
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ToleranceTypeId;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnToleranceTypeIdChanging(ref value);
                    if (!object.Equals(this.Entity.ToleranceTypeId, value))
                    {
                        this.Entity.ToleranceTypeId = value;
                        AddIsDirty();
                        this.OnToleranceTypeIdChanged();
                    }
                    RaisePropertyChanged(() => ToleranceTypeId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ToleranceType property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ToleranceType
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ToleranceType;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnToleranceTypeChanging(ref value);
                    if (!object.Equals(this.Entity.ToleranceType, value))
                    {
                        this.Entity.ToleranceType = value;
                        AddIsDirty();
                        this.OnToleranceTypeChanged();
                    }
                    RaisePropertyChanged(() => ToleranceType);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ToleranceValue property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.Nullable<System.Int32> ToleranceValue
        {
            get
            {
                // Same nullable rule: null and 0 are different values here, so clearing a
                // tolerance of 0 marks the wrapper dirty.
                return this.Entity == null ? default(System.Nullable<System.Int32>) : this.Entity.ToleranceValue;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnToleranceValueChanging(ref value);
                    if (!object.Equals(this.Entity.ToleranceValue, value))
                    {
                        this.Entity.ToleranceValue = value;
                        AddIsDirty();
                        this.OnToleranceValueChanged();
                    }
                    RaisePropertyChanged(() => ToleranceValue);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ToleranceToValue property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.Nullable<System.Int32> ToleranceToValue
        {
            get
            {
                return this.Entity == null ? default(System.Nullable<System.Int32>) : this.Entity.ToleranceToValue;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnToleranceToValueChanging(ref value);
                    if (!object.Equals(this.Entity.ToleranceToValue, value))
                    {
                        this.Entity.ToleranceToValue = value;
                        AddIsDirty();
                        this.OnToleranceToValueChanged();
                    }
                    RaisePropertyChanged(() => ToleranceToValue);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ApproverRank property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ApproverRank
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ApproverRank;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnApproverRankChanging(ref value);
                    if (!object.Equals(this.Entity.ApproverRank, value))
                    {
                        this.Entity.ApproverRank = value;
                        AddIsDirty();
                        this.OnApproverRankChanged();
                    }
                    RaisePropertyChanged(() => ApproverRank);
                }
            }
        }

        /// <summary>
        /// Sets and gets the IsDeleted property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.Boolean IsDeleted
        {
            get
            {
                // With no Entity this reads false, so a wrapper without an entity never reports
                // itself as deleted.
                return this.Entity == null ? default(System.Boolean) : this.Entity.IsDeleted;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnIsDeletedChanging(ref value);
                    if (!object.Equals(this.Entity.IsDeleted, value))
                    {
                        this.Entity.IsDeleted = value;
                        AddIsDirty();
                        this.OnIsDeletedChanged();
                    }
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }

        /// <summary>
        /// Sets and gets the PTTId property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String PttId
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.PttId;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnPttIdChanging(ref value);
                    if (!object.Equals(this.Entity.PttId, value))
                    {
                        this.Entity.PttId = value;
                        // From here on, PttId, JobIntervalTypeId, JobScheduleId,
                        // ScheduleBasedOnId, ApproverRankId, ResponsibleRankShortCode,
                        // ApproverRankShortCode and MlaIndicationTypeId call AddConditionalIsDirty
                        // instead of AddIsDirty. IsCompletedOnce, ApproverRank and the fields
                        // above use AddIsDirty.
                        AddConditionalIsDirty();
                        this.OnPttIdChanged();
                    }
                    RaisePropertyChanged(() => PttId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the JobIntervalTypeId property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String JobIntervalTypeId
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.JobIntervalTypeId;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnJobIntervalTypeIdChanging(ref value);
                    if (!object.Equals(this.Entity.JobIntervalTypeId, value))
                    {
                        this.Entity.JobIntervalTypeId = value;
                        AddConditionalIsDirty();
                        this.OnJobIntervalTypeIdChanged();
                    }
                    RaisePropertyChanged(() => JobIntervalTypeId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the JobScheduleId property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String JobScheduleId
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.JobScheduleId;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnJobScheduleIdChanging(ref value);
                    if (!object.Equals(this.Entity.JobScheduleId, value))
                    {
                        this.Entity.JobScheduleId = value;
                        AddConditionalIsDirty();
                        this.OnJobScheduleIdChanged();
                    }
                    RaisePropertyChanged(() => JobScheduleId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ScheduleBasedOnId property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ScheduleBasedOnId
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ScheduleBasedOnId;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnScheduleBasedOnIdChanging(ref value);
                    if (!object.Equals(this.Entity.ScheduleBasedOnId, value))
                    {
                        this.Entity.ScheduleBasedOnId = value;
                        AddConditionalIsDirty();
                        this.OnScheduleBasedOnIdChanged();
                    }
                    RaisePropertyChanged(() => ScheduleBasedOnId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the IsCompletedOnce property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.Boolean IsCompletedOnce
        {
            get
            {
                return this.Entity == null ? default(System.Boolean) : this.Entity.IsCompletedOnce;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnIsCompletedOnceChanging(ref value);
                    if (!object.Equals(this.Entity.IsCompletedOnce, value))
                    {
                        this.Entity.IsCompletedOnce = value;
                        // IsCompletedOnce uses AddIsDirty, unlike the id fields on either side of
                        // it.
                        AddIsDirty();
                        this.OnIsCompletedOnceChanged();
                    }
                    RaisePropertyChanged(() => IsCompletedOnce);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ApproverRankId property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ApproverRankId
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ApproverRankId;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnApproverRankIdChanging(ref value);
                    if (!object.Equals(this.Entity.ApproverRankId, value))
                    {
                        this.Entity.ApproverRankId = value;
                        // ApproverRankId goes through AddConditionalIsDirty, while ApproverRank
                        // goes through AddIsDirty. Setting the pair together therefore takes both
                        // paths.
                        AddConditionalIsDirty();
                        this.OnApproverRankIdChanged();
                    }
                    RaisePropertyChanged(() => ApproverRankId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ResponsibleRankShortCode property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ResponsibleRankShortCode
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ResponsibleRankShortCode;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnResponsibleRankShortCodeChanging(ref value);
                    if (!object.Equals(this.Entity.ResponsibleRankShortCode, value))
                    {
                        this.Entity.ResponsibleRankShortCode = value;
                        AddConditionalIsDirty();
                        this.OnResponsibleRankShortCodeChanged();
                    }
                    RaisePropertyChanged(() => ResponsibleRankShortCode);
                }
            }
        }

        /// <summary>
        /// Sets and gets the ApproverRankShortCode property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public System.String ApproverRankShortCode
        {
            get
            {
                return this.Entity == null ? default(System.String) : this.Entity.ApproverRankShortCode;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnApproverRankShortCodeChanging(ref value);
                    if (!object.Equals(this.Entity.ApproverRankShortCode, value))
                    {
                        this.Entity.ApproverRankShortCode = value;
                        AddConditionalIsDirty();
                        this.OnApproverRankShortCodeChanged();
                    }
                    RaisePropertyChanged(() => ApproverRankShortCode);
                }
            }
        }

        /// <summary>
        /// Sets and gets the MLAIndicationTypeId property.
        /// Changes to that property will be published to the Messaging system.
        /// </summary>
        public String MlaIndicationTypeId
        {
            get
            {
                return this.Entity == null ? default(String) : this.Entity.MlaIndicationTypeId;
            }
            set
            {
                if (this.Entity != null)
                {
                    this.OnMlaIndicationTypeIdChanging(ref value);
                    if (!object.Equals(this.Entity.MlaIndicationTypeId, value))
                    {
                        this.Entity.MlaIndicationTypeId = value;
                        // Runs only when the value is set through this property. The constructor
                        // writes the entity directly and skips it.
                        AddConditionalIsDirty();
                        this.OnMlaIndicationTypeIdChanged();
                    }
                    RaisePropertyChanged(() => MlaIndicationTypeId);
                }
            }
        }
        #endregion

        #region Commands
        public GalaSoft.MvvmLight.Command.RelayCommand EditImageCommand
        {
            get
            {
                // Created on first read and then cached, so every binding gets the same command
                // instance for the wrapper's lifetime.
                return _editImageCommand ?? (_editImageCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditImage));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand DownloadImageCommand
        {
            get
            {
                // CanDownloadImage decides whether this command is enabled; the instance is cached
                // like the others.
                return _downloadImageCommand ?? (_downloadImageCommand = new GalaSoft.MvvmLight.Command.RelayCommand(DownloadImage, CanDownloadImage));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand AddImageCommand
        {
            get
            {
                // Cached on first read, like the other commands.
                return _addImageCommand ?? (_addImageCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddImage));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand AddResourceMappingCommand
        {
            get
            {
                // Cached on first read, so repeated binding does not create a new command each
                // time.
                return _addResourceMappingCommand ?? (_addResourceMappingCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddResourceMapping));
            }
        }

        #endregion

        /// <summary>
        /// Only ever sets a flag to true; it never clears _isCertificatesJob or _isRoundsJob. If it
        /// is called again after the indication type changes, a flag set earlier stays set. CERT is
        /// checked first, and ORU is tested only when CERT does not match.
        /// </summary>
        private void SetJobTypeFromIndicationType()
        {
            // String == is ordinal and case-sensitive, so an id that differs from the key only in
            // letter case does not match.
            if (this.MlaIndicationTypeId == EnumsHelper.GetKeyValue(WorkOrderIndicationType.CERT))
            {
                _isCertificatesJob = true;
            }
            else if (this.MlaIndicationTypeId == EnumsHelper.GetKeyValue(WorkOrderIndicationType.ORU))
            {
                // When neither key matches, both flags keep whatever values they already had.
                _isRoundsJob = true;
            }
        }
    }
}
