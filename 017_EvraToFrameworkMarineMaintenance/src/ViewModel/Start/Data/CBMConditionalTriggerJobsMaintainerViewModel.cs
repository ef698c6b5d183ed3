/*
 * Wraps a condition-based maintenance trigger job entity for editing, pairing a chosen job and a
 * chosen task condition with the entity's id fields. Choosing a job or condition copies its text
 * into JobName or Condition, and a real change there invokes the ConditionalValuesChanged callback
 * so the owner can react. The model properties write straight through to the entity, mark it dirty
 * only when a value actually changes, and raise change notification whenever an entity is present.
 * ConditionColor is derived from TcmId on each read, and validation requires both a job and a
 * condition to be chosen.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class CBMConditionalTriggerJobsMaintainerViewModel : BaseEntityWrapper<CBMConditionalTriggerJob>
    {
        /// <summary>
        /// Assigned by the owner and invoked whenever JobName or Condition changes value, including
        /// changes made through SelectedJob or SelectedCondition; Cleanup clears it.
        /// </summary>
        public Action ConditionalValuesChanged;

        private JobsToTriggerViewModel _selectedJob;
        private string _jobName;
        private CBMTaskConditionViewModel _selectedCondition;
        private string _condition;
        /// <summary>
        /// Holds the last computed colour; the getter recomputes it on every read.
        /// </summary>
        private KPI _conditionColor;

        public JobsToTriggerViewModel SelectedJob
        {
            get { return _selectedJob; }
            set
            {
                // JobName follows the selection only on a real change. A null selection clears
                // JobName, which invokes the callback if a name was set.
                if (Set(() => SelectedJob, ref _selectedJob, value))
                {
                    JobName = value?.JobName;
                }
            }
        }
        public string JobName
        {
            get { return _jobName; }
            set
            {
                if (Set(() => JobName, ref _jobName, value))
                {
                    RaiseConditionalValuesChanged();
                }
            }
        }
        public CBMTaskConditionViewModel SelectedCondition
        {
            get { return _selectedCondition; }
            set
            {
                if (Set(() => SelectedCondition, ref _selectedCondition, value))
                {
                    // Same pattern as SelectedJob: Condition takes the description and a change
                    // invokes the callback.
                    Condition = value?.TcmDescription;
                }
            }
        }
        public string Condition
        {
            get { return _condition; }
            set
            {
                if (Set(() => Condition, ref _condition, value))
                {
                    RaiseConditionalValuesChanged();
                }
            }
        }
        public KPI ConditionColor
        {
            // Notification for this property is raised when TcmId changes through its setter and
            // when the list constructor finishes.
            get { return _conditionColor = GetConditonColour(); }
        }

        #region Model Properties
        /// <summary>
        /// With no entity, the setter ignores the value and raises nothing. The Changing hook
        /// receives the value by ref and may replace it before the comparison, and object.Equals
        /// treats null against null as no change.
        /// </summary>
        public String CtjId
        {
            get { return this.Entity != null ? this.Entity.CtjId : null; }
            set
            {
                if (this.Entity != null)
                {
                    OnCtjIdChanging(ref value);
                    if (!object.Equals(this.Entity.CtjId, value))
                    {
                        this.Entity.CtjId = value;
                        this.AddConditionalIsDirty();
                        OnCtjIdChanged();
                    }
                    RaisePropertyChanged(() => CtjId);
                }
            }
        }
        public String TcmId
        {
            get { return this.Entity != null ? this.Entity.TcmId : null; }
            set
            {
                if (this.Entity != null)
                {
                    OnTcmIdChanging(ref value);
                    if (!object.Equals(this.Entity.TcmId, value))
                    {
                        this.Entity.TcmId = value;
                        this.AddConditionalIsDirty();
                        OnTcmIdChanged();
                    }
                    RaisePropertyChanged(() => TcmId);
                }
            }
        }
        public String PstIdTrigger
        {
            get { return this.Entity != null ? this.Entity.PstIdTrigger : null; }
            set
            {
                if (this.Entity != null)
                {
                    OnPstIdTriggerChanging(ref value);
                    if (!object.Equals(this.Entity.PstIdTrigger, value))
                    {
                        this.Entity.PstIdTrigger = value;
                        this.AddConditionalIsDirty();
                        OnPstIdTriggerChanged();
                    }
                    RaisePropertyChanged(() => PstIdTrigger);
                }
            }
        }
        /// <summary>
        /// Reads false when no entity is attached.
        /// </summary>
        public Boolean IsDeleted
        {
            get { return this.Entity != null ? this.Entity.IsDeleted : default(Boolean); }
            set
            {
                if (this.Entity != null)
                {
                    OnIsDeletedChanging(ref value);
                    if (!object.Equals(this.Entity.IsDeleted, value))
                    {
                        this.Entity.IsDeleted = value;
                        this.AddConditionalIsDirty();
                        OnIsDeletedChanged();
                    }
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }
        #endregion End Model Properties

        #region Constructors

        /// <summary>
        /// Wraps an existing entity with dirty marking enabled.
        /// </summary>
        public CBMConditionalTriggerJobsMaintainerViewModel(CBMConditionalTriggerJob entity, INavigationContext context) : this(entity, context, true)
        {

        }

        /// <summary>
        /// Pre-selects the job and condition from the supplied lists, which must not be null.
        /// Normally the job is matched on PstId against the entity's PstIdTrigger, while copy mode
        /// matches PjbId against selectedJobId. Fields are written directly so neither the callback
        /// nor dirty tracking fires during construction, and notifications are raised by hand. If
        /// nothing matches, the selection stays null and validation reports it as blank.
        /// </summary>
        public CBMConditionalTriggerJobsMaintainerViewModel(CBMConditionalTriggerJob entity, INavigationContext context, SpecialisedObservableCollection<JobsToTriggerViewModel> jobList, SpecialisedObservableCollection<CBMTaskConditionViewModel> conditionsList, string selectedJobId = null, bool isCopy = false) : this(entity, context, true)
        {
            if (_selectedJob == null)
            {
                if (!isCopy)
                {
                    _selectedJob = jobList.FirstOrDefault(x => x.PstId == entity.PstIdTrigger);
                }
                else
                {
                    _selectedJob = jobList.FirstOrDefault(x => x.PjbId == selectedJobId);
                }
                _jobName = _selectedJob?.JobName;
            }
            RaisePropertyChanged(() => ConditionColor);
            RaisePropertyChanged(() => SelectedJob);
            RaisePropertyChanged(() => JobName);

            if (SelectedCondition == null)
            {
                // The condition is matched on the entity's TcmId in both modes.
                _selectedCondition = conditionsList.Where(x => x.TcmId == TcmId).FirstOrDefault();
                _condition = _selectedCondition?.TcmDescription;
                RaisePropertyChanged(() => SelectedCondition);
                RaisePropertyChanged(() => Condition);
            }
        }

        /// <summary>
        /// Registers the validation rules for every path that wraps an entity.
        /// </summary>
        public CBMConditionalTriggerJobsMaintainerViewModel(CBMConditionalTriggerJob entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// For JSON
        /// </summary>
        /// <param name="context"></param>
        public CBMConditionalTriggerJobsMaintainerViewModel(INavigationContext context) : this(context, true)
        {


        }

        /// <summary>
        /// Wraps a new empty entity; OnCreated runs before the validation rules are registered.
        /// </summary>
        public CBMConditionalTriggerJobsMaintainerViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new CBMConditionalTriggerJob(), context, true, isStartMarkingDirty, true)
        {
            OnCreated();
            OnInitialised();
        }

        /// <summary>
        /// For JSON
        /// </summary>
        public CBMConditionalTriggerJobsMaintainerViewModel()
        {
        }
        #endregion End Constructors

        #region Partial Methods

        private void OnCreated()
        {
        }

        private void OnCtjIdChanging(ref String value)
        {
        }
        private void OnCtjIdChanged()
        {
        }
        private void OnTcmIdChanging(ref String value)
        {
        }
        /// <summary>
        /// A new TcmId can change the colour, so listeners are told to re-read it.
        /// </summary>
        private void OnTcmIdChanged()
        {
            RaisePropertyChanged(() => ConditionColor);
        }
        private void OnPstIdTriggerChanging(ref String value)
        {
        }
        private void OnPstIdTriggerChanged()
        {
        }
        private void OnIsDeletedChanging(ref Boolean value)
        {
        }
        private void OnIsDeletedChanged()
        {
        }
        /// <summary>
        /// Checks TcmId against the standard condition keys in the order Inactive, Green, Yellow,
        /// Orange. Any other value, including null or an unknown id, falls through to RED; a TcmId
        /// equal to the Yellow key gives YELLOW.
        /// </summary>
        private KPI GetConditonColour()
        {
            if (TcmId == EnumsHelper.GetKeyValue(CbmStandardCondition.Inactive))
            {
                return KPI.GREY;
            }
            if (TcmId == EnumsHelper.GetKeyValue(CbmStandardCondition.Green))
            {
                return KPI.GREEN;
            }
            if (TcmId == EnumsHelper.GetKeyValue(CbmStandardCondition.Yellow))
            {
                return KPI.YELLOW;
            }
            if (TcmId == EnumsHelper.GetKeyValue(CbmStandardCondition.Orange))
            {
                return KPI.ORANGE;
            }
            return KPI.RED;
        }

        private void RaiseConditionalValuesChanged()
        {
            // Having no callback assigned is allowed and results in nothing happening.
            if (ConditionalValuesChanged != null)
            {
                ConditionalValuesChanged();
            }
        }

        public override void Cleanup()
        {
            // The callback is cleared first, so nulling SelectedJob and SelectedCondition below,
            // which clears JobName and Condition, does not call back into the owner during
            // teardown.
            if (ConditionalValuesChanged != null)
            {
                ConditionalValuesChanged = null;
            }
            if (SelectedJob != null)
            {
                // The selected objects are cleaned up themselves before the references are
                // dropped.
                SelectedJob.Cleanup();
                SelectedJob = null;
            }

            if (SelectedCondition != null)
            {
                SelectedCondition.Cleanup();
                SelectedCondition = null;
            }
            base.Cleanup();
        }
        #endregion End Partial Methods

        #region Validation

        private void OnInitialised()
        {
            // An empty string marks the property as valid, and any other text is the error shown.
            AddPropertyValidation(() => SelectedCondition, () => SelectedCondition == null ? "Condition cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedJob, () => SelectedJob == null ? "Job cannot be blank." : string.Empty);
        }
        #endregion End Validation
    }
}
