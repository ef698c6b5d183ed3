using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel planning summary, as its views show and edit it.
    /// </summary>
    public class VesselPlanningSummaryViewModel : BaseEntityWrapper<VesselPlanningSummary>
    {
        #region Constructors

        public VesselPlanningSummaryViewModel(VesselPlanningSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VesselPlanningSummaryViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselPlanningSummary.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningSummary.UnplannedBerthCriticalCount"/>
        /// </summary>
        public int UnplannedBerthCriticalCount
        {
            get { return Entity != null ? Entity.UnplannedBerthCriticalCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.UnplannedBerthCriticalCount, value))
                {
                    Entity.UnplannedBerthCriticalCount = value;
                    RaisePropertyChanged(() => UnplannedBerthCriticalCount);
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningSummary.UnplannedBerthWarningCount"/>
        /// </summary>
        public int UnplannedBerthWarningCount
        {
            get { return Entity != null ? Entity.UnplannedBerthWarningCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.UnplannedBerthWarningCount, value))
                {
                    Entity.UnplannedBerthWarningCount = value;
                    RaisePropertyChanged(() => UnplannedBerthWarningCount);
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningSummary.UnplannedBerthRecentCount"/>
        /// </summary>
        public int UnplannedBerthRecentCount
        {
            get { return Entity != null ? Entity.UnplannedBerthRecentCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.UnplannedBerthRecentCount, value))
                {
                    Entity.UnplannedBerthRecentCount = value;
                    RaisePropertyChanged(() => UnplannedBerthRecentCount);
                }
            }
        }

        #endregion
    }
}
