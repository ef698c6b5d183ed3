/*
 * Wraps one task-breakdown detail for editing and attaches a crew lookup bound to a vessel. Every
 * constructor except the parameterless one stores the vessel id and then builds the lookup,
 * starting its selection from the crew fields already on the detail. When the user picks or clears
 * a crew member, the lookup's callback copies that choice back into the same fields. Cleanup
 * disposes of the lookup before the base cleanup runs.
 */
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class TaskBreakDownDetailViewModel : MOCTaskBreakDownDetailViewModel
    {
        #region Private Members

        private string _vesselId;
        /// <summary>
        /// Stays null after the parameterless constructor and after Cleanup, so code using it must
        /// allow for null.
        /// </summary>
        private OnBoardCrewLookupControlViewModel _crewLookup;

        #endregion

        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get { return _crewLookup; }
            // Set only raises a property change when the new value differs from the stored one.
            set { Set(() => CrewLookup, ref _crewLookup, value); }
        }




        #region Constructor and Destructor

        /// <summary>
        /// The vessel id must be stored before BindCrewLookUp, because that method reads _vesselId
        /// as its last step.
        /// </summary>
        public TaskBreakDownDetailViewModel(MOCTaskBreakDownDetail entity, string vesselId, INavigationContext context)
            : base(entity, context)
        {
            _vesselId = vesselId;
            BindCrewLookUp();
        }

        public TaskBreakDownDetailViewModel(MOCTaskBreakDownDetail entity, string vesselId, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, isStartMarkingDirty)
        {
            _vesselId = vesselId;
            BindCrewLookUp();
        }

        public TaskBreakDownDetailViewModel(string vesselId, INavigationContext context)
            : base(context)
        {
            _vesselId = vesselId;
            BindCrewLookUp();
        }

        public TaskBreakDownDetailViewModel(INavigationContext context, string vesselId, bool isStartMarkingDirty)
            : base(context, isStartMarkingDirty)
        {
            _vesselId = vesselId;
            BindCrewLookUp();
        }

        /// <summary>
        /// Builds no lookup and has no vessel id, so CrewLookup stays null.
        /// </summary>
        public TaskBreakDownDetailViewModel()
        {
        }

        #endregion

        /// <summary>
        /// A blank or whitespace CrewId starts the lookup with nothing selected. The detail's Rank
        /// is placed in RankShortCode and its RankId in Rank, and SelectedCrewChanged reverses
        /// exactly this mapping, so a selection made here and read back returns the same values.
        /// </summary>
        private void BindCrewLookUp()
        {
            BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedUser = null;

            if (!string.IsNullOrWhiteSpace(CrewId))
            {
                selectedUser = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(
                    new OnboardCrewSearchResponseViewModel()
                    {
                        CrewId = CrewId,
                        FirstName = CrewForeName,
                        LastName = CrewLastName,
                        RankShortCode = Rank,
                        Rank = RankId
                    });
            }
            CrewLookup = new OnBoardCrewLookupControlViewModel(NavigationContext
                       , selectedUser, SelectedCrewChanged, false);
            // The vessel id is assigned after construction, not passed to the constructor.
            CrewLookup.VesselId = _vesselId;
        }
        /// <summary>
        /// A null item or a null Entity clears all five crew fields, so the detail then has no crew
        /// assigned.
        /// </summary>
        private void SelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrewDetails)
        {
            if (selectedCrewDetails != null && selectedCrewDetails.Entity != null)
            {
                CrewId = selectedCrewDetails.Entity.CrewId;
                CrewForeName = selectedCrewDetails.Entity.FirstName;
                CrewLastName = selectedCrewDetails.Entity.LastName;
                Rank = selectedCrewDetails.Entity.RankShortCode;
                RankId = selectedCrewDetails.Entity.Rank;
            }
            else
            {
                CrewId = null;
                CrewForeName = null;
                CrewLastName = null;
                Rank = null;
                RankId = null;
            }
        }

        public override void Cleanup()
        {
            // Nulling the lookup after cleaning it means a second Cleanup call skips it.
            if (CrewLookup != null)
            {
                CrewLookup.Cleanup();
                CrewLookup = null;
            }
            base.Cleanup();
        }
    }
}
