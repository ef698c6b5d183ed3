/*
 * Holds one vessel's planning counts for a fleet view. The vessel id and three unplanned-berth
 * counts pass through to the entity, while the count the user picked is kept in the wrapper beside
 * it. Both constructors hand the base a non-null entity. Entity-backed setters notify and then
 * call AddConditionalIsDirty. SelectedFlag only notifies, so choosing a count never reaches that
 * call.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel's crew planning counts (unplanned berths, requirements, approvals, overdue
    /// contracts), as the planning dashboard's fleet view shows them; the count the user clicks is
    /// kept as the selected flag.
    /// </summary>
    public class VesselPlanningSummaryViewModel : BaseEntityWrapper<VesselPlanningSummary>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by a new empty summary, so the base never receives null from
        /// this constructor.
        /// </summary>
        public VesselPlanningSummaryViewModel(VesselPlanningSummary entity, INavigationContext context)
            : base(entity ?? new VesselPlanningSummary(), context, false)
        {
        }

        public VesselPlanningSummaryViewModel()
            : base(new VesselPlanningSummary(), null, false)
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningSummary.UnplannedBerthCriticalCount"/>
        /// </summary>
        public int UnplannedBerthCriticalCount
        {
            // Zero stands in for a missing entity and cannot be told apart from a real count of
            // zero.
            get { return Entity != null ? Entity.UnplannedBerthCriticalCount : default(int); }
            set
            {
                // Equals on boxed ints compares values. Setting 3 when the count is already 3
                // returns early, while changing 3 to 4 writes, notifies and calls
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.UnplannedBerthCriticalCount, value))
                {
                    Entity.UnplannedBerthCriticalCount = value;
                    RaisePropertyChanged(() => UnplannedBerthCriticalCount);
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                // The recent count is independent of the critical and warning counts; setting one
                // never updates the others.
                if (Entity != null && !Equals(Entity.UnplannedBerthRecentCount, value))
                {
                    Entity.UnplannedBerthRecentCount = value;
                    RaisePropertyChanged(() => UnplannedBerthRecentCount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Selection

        /// <summary>
        /// Kept in the wrapper rather than the entity, so a new wrapper built for the same summary
        /// starts without the earlier choice.
        /// </summary>
        private FleetLandingVesselDetailFlags _selectedFlag;

        /// <summary>
        /// Which of the vessel's counts the user chose to open.
        /// </summary>
        public FleetLandingVesselDetailFlags SelectedFlag
        {
            get { return _selectedFlag; }
            set { Set(() => SelectedFlag, ref _selectedFlag, value); }
        }

        #endregion
    }
}
