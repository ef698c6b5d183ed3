/*
 * Wraps a CopyToVesselRequest entity for binding. Entity-backed properties write through to the
 * entity with change notification and AddConditionalIsDirty. The copy flags, the mapped component
 * list and its count live only on the wrapper, and the three methods update MappedComponentsCount
 * whenever they change the list. The constructor forwards IsSelected changes to the
 * SelectionChanged callback, and the methods treat a null component list as empty.
 */
using System;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A copy to vessel request, as its views show and edit it.
    /// </summary>
    public class CopyToVesselRequestViewModel : BaseEntityWrapper<CopyToVesselRequest>
    {
        #region Constructors

        /// <summary>
        /// The only constructor: it wraps an existing entity and passes false as the third base
        /// argument.
        /// </summary>
        public CopyToVesselRequestViewModel(CopyToVesselRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // Subscribes to its own PropertyChanged; SelectionChanged is read when the event
            // fires, so a callback assigned after construction still receives it.
            PropertyChanged += (s, e) =>
            {
                // IsSelected is inherited; changes to any other property are not forwarded.
                if (e.PropertyName == nameof(IsSelected))
                {
                    SelectionChanged?.Invoke();
                }
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Raised when the vessel is ticked or unticked.
        /// </summary>
        public Action SelectionChanged { get; set; }

        /// <summary>
        /// Whether the copied job or spare itself goes to the vessel.
        /// </summary>
        public bool CopyJobToVessel { get; set; }

        /// <summary>
        /// The components of the vessel that the copied item is mapped to.
        /// </summary>
        public List<SearchJobMapComponentResponseViewModel> MappedComponents { get; set; }

        /// <summary>
        /// Whether the components are copied to the vessel too.
        /// </summary>
        public bool CopyComponentsToVessel { get; set; }

        /// <summary>
        /// Backing field for a notifying count, so bindings see the number of mapped components
        /// without MappedComponents itself raising notifications.
        /// </summary>
        private int _mappedComponentsCount;

        /// <summary>
        /// The number of components mapped to the vessel.
        /// </summary>
        public int MappedComponentsCount
        {
            get { return _mappedComponentsCount; }
            set { Set(() => MappedComponentsCount, ref _mappedComponentsCount, value); }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // Null-conditional read: a missing entity gives null.
            get { return Entity?.VesselId; }
            set
            {
                // Compared by text, so reassigning the same vessel id raises nothing.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.EventsForecastAverage"/>
        /// </summary>
        public int? EventsForecastAverage
        {
            // A missing entity reads as null, not 0.
            get { return Entity?.EventsForecastAverage; }
            set
            {
                // Equals on boxed nullables treats two nulls as equal and otherwise compares
                // values, so clearing an already empty forecast raises nothing.
                if (Entity != null && !Equals(Entity.EventsForecastAverage, value))
                {
                    Entity.EventsForecastAverage = value;
                    RaisePropertyChanged(() => EventsForecastAverage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.RevolutionsForecastAverage"/>
        /// </summary>
        public int? RevolutionsForecastAverage
        {
            get { return Entity?.RevolutionsForecastAverage; }
            set
            {
                if (Entity != null && !Equals(Entity.RevolutionsForecastAverage, value))
                {
                    Entity.RevolutionsForecastAverage = value;
                    RaisePropertyChanged(() => RevolutionsForecastAverage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.RunningHoursForecastAverage"/>
        /// </summary>
        public int? RunningHoursForecastAverage
        {
            get { return Entity?.RunningHoursForecastAverage; }
            set
            {
                if (Entity != null && !Equals(Entity.RunningHoursForecastAverage, value))
                {
                    Entity.RunningHoursForecastAverage = value;
                    RaisePropertyChanged(() => RunningHoursForecastAverage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.CopyAllChildComponents"/>
        /// </summary>
        public bool CopyAllChildComponents
        {
            // A missing entity reads as false.
            get { return Entity != null ? Entity.CopyAllChildComponents : default(bool); }
            set
            {
                // Same guard: an unchanged flag or a null Entity skips the write, the notification
                // and the dirty call.
                if (Entity != null && !Equals(Entity.CopyAllChildComponents, value))
                {
                    Entity.CopyAllChildComponents = value;
                    RaisePropertyChanged(() => CopyAllChildComponents);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.CopyAllSpares"/>
        /// </summary>
        public bool CopyAllSpares
        {
            get { return Entity != null ? Entity.CopyAllSpares : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CopyAllSpares, value))
                {
                    Entity.CopyAllSpares = value;
                    RaisePropertyChanged(() => CopyAllSpares);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.CopyAllScheduleTask"/>
        /// </summary>
        public bool CopyAllScheduleTask
        {
            get { return Entity != null ? Entity.CopyAllScheduleTask : default(bool); }
            set
            {
                // Written before the notification and the dirty call, as in the other setters.
                if (Entity != null && !Equals(Entity.CopyAllScheduleTask, value))
                {
                    Entity.CopyAllScheduleTask = value;
                    RaisePropertyChanged(() => CopyAllScheduleTask);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                // VesselName is stored separately from VesselId; setting one does not change the
                // other.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.Lastdate"/>
        /// </summary>
        public DateTime? Lastdate
        {
            // default(DateTime?) is null, so a missing entity reads as no date.
            get { return Entity != null ? Entity.Lastdate : default(DateTime?); }
            set
            {
                // Null over null counts as no change.
                if (Entity != null && !Equals(Entity.Lastdate, value))
                {
                    Entity.Lastdate = value;
                    RaisePropertyChanged(() => Lastdate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                // Compared by text; a null Entity drops the value.
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.ParentPtrId"/>
        /// </summary>
        public string ParentPtrId
        {
            get { return Entity != null ? Entity.ParentPtrId : default(string); }
            set
            {
                // Same write, notify, dirty order as the other entity-backed setters.
                if (Entity != null && !Equals(Entity.ParentPtrId, value))
                {
                    Entity.ParentPtrId = value;
                    RaisePropertyChanged(() => ParentPtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity != null ? Entity.PgrId : default(string); }
            set
            {
                // A null Entity or an unchanged id skips the whole block.
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds the components not yet mapped to the vessel.
        /// </summary>
        public void MapComponents(List<SearchJobMapComponentResponseViewModel> components)
        {
            // Creates the list on first use so AddRange has a target.
            MappedComponents = MappedComponents ?? new List<SearchJobMapComponentResponseViewModel>();
            // Skips incoming components whose ComponentId is already mapped, and a null argument
            // adds nothing; for example, with A and B mapped and B and C incoming, only C is
            // added, leaving A, B and C.
            MappedComponents.AddRange((components ?? new List<SearchJobMapComponentResponseViewModel>()).Where(c => !MappedComponents.Any(m => m.ComponentId == c.ComponentId)));
            // Set through the property so bindings see the new total, 3 in that example.
            MappedComponentsCount = MappedComponents.Count;
        }

        /// <summary>
        /// Unmaps every component of the vessel.
        /// </summary>
        public void RemoveAllMappedComponents()
        {
            // Clears the existing list in place rather than replacing it; with no list, only the
            // count is reset.
            MappedComponents?.Clear();
            MappedComponentsCount = 0;
        }

        /// <summary>
        /// The ids of the mapped components.
        /// </summary>
        public List<string> GetMappedComponentIds()
        {
            // Returns a new list on each call, which is empty rather than null when nothing has
            // been mapped.
            return MappedComponents?.Select(c => c.ComponentId).ToList() ?? new List<string>();
        }

        #endregion
    }
}
