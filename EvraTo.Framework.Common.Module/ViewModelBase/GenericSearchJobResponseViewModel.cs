/*
 * Wraps one GenericSearchJobResponse row of a job search. JobId, SystemAreaId, JobIntervalType and
 * JobName forward to the entity, and write and mark dirty only on a real change with an entity
 * present. The trigger flags and IsJobSelectable are view-model-only state set by the owner.
 * SelectionChanged turns the base's IsSelected change notifications into a single callback, wired
 * up lazily on the PropertyChanged event the first time an action is assigned.
 */
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic search job response, as its views show and edit it.
    /// </summary>
    public class GenericSearchJobResponseViewModel : BaseEntityWrapper<GenericSearchJobResponse>
    {
        #region Constructors

        /// <summary>
        /// Parameterless: it runs the base's parameterless constructor and passes no entity.
        /// </summary>
        public GenericSearchJobResponseViewModel()
        {
        }

        /// <summary>
        /// Passes false as the base's third argument and forwards the dirty-marking and
        /// delete-confirmation choices.
        /// </summary>
        public GenericSearchJobResponseViewModel(GenericSearchJobResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericSearchJobResponse.JobId"/>
        /// </summary>
        public string JobId
        {
            get { return Entity?.JobId; }
            set
            {
                // Only a differing value with an entity present is written; two nulls count as
                // equal.
                if (Entity != null && !Equals(Entity.JobId, value))
                {
                    Entity.JobId = value;
                    RaisePropertyChanged(() => JobId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSearchJobResponse.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity?.SystemAreaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSearchJobResponse.JobIntervalType"/>
        /// </summary>
        public string JobIntervalType
        {
            get { return Entity?.JobIntervalType; }
            set
            {
                if (Entity != null && !Equals(Entity.JobIntervalType, value))
                {
                    Entity.JobIntervalType = value;
                    RaisePropertyChanged(() => JobIntervalType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSearchJobResponse.JobName"/>
        /// </summary>
        public string JobName
        {
            get { return Entity?.JobName; }
            set
            {
                if (Entity != null && !Equals(Entity.JobName, value))
                {
                    Entity.JobName = value;
                    RaisePropertyChanged(() => JobName);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// IsEvents, IsRevolution and IsRunningHours are separate fields; nothing here keeps only
        /// one of them true.
        /// </summary>
        private bool _isEvents;
        /// <summary>
        /// True for a job triggered by events.
        /// </summary>
        public bool IsEvents
        {
            get { return _isEvents; }
            set { Set(() => IsEvents, ref _isEvents, value); }
        }

        private bool _isRevolution;
        /// <summary>
        /// True for a job triggered by revolutions.
        /// </summary>
        public bool IsRevolution
        {
            get { return _isRevolution; }
            set { Set(() => IsRevolution, ref _isRevolution, value); }
        }
        #endregion

        private bool _isRunningHours;
        /// <summary>
        /// True for a job triggered by running hours.
        /// </summary>
        public bool IsRunningHours
        {
            get { return _isRunningHours; }
            set { Set(() => IsRunningHours, ref _isRunningHours, value); }
        }

        /// <summary>
        /// View-only; it does not stop IsSelected from being set, and it only exposes the value for
        /// binding.
        /// </summary>
        private bool _isJobSelectable;
        /// <summary>
        /// Whether the job can be picked for the component.
        /// </summary>
        public bool IsJobSelectable
        {
            get { return _isJobSelectable; }
            set { Set(() => IsJobSelectable, ref _isJobSelectable, value); }
        }

        private System.Action _selectionChanged;
        /// <summary>
        /// Called when the job is ticked or unticked.
        /// </summary>
        public System.Action SelectionChanged
        {
            get { return _selectionChanged; }
            set
            {
                // Subscribes only on the first non-null assignment. The handler reads
                // _selectionChanged when it fires, so later assignments just swap the target.
                // Setting null and then a new action subscribes again, after which each IsSelected
                // change calls the action twice.
                if (_selectionChanged == null && value != null)
                {
                    // Fires for any PropertyChanged raised under the name IsSelected, after the
                    // base has raised it; other property names are ignored.
                    PropertyChanged += (sender, e) => { if (e.PropertyName == nameof(IsSelected)) _selectionChanged?.Invoke(); };
                }
                _selectionChanged = value;
            }
        }
    }
}
