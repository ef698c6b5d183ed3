/*
 * Wraps one task breakdown step so that the crew assigned to it can be picked from an onboard crew
 * lookup for a given vessel. Each constructor except the parameterless one stores the vessel id
 * and then builds the lookup. The lookup is seeded with the crew already held in the step's
 * fields. When the user picks or clears a crew member, the lookup calls SelectedCrewChanged, which
 * copies the choice back into the step's crew and rank fields. Cleanup cleans up the lookup before
 * the base cleanup runs.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    /// <summary>
    /// Defines the Task Breakdown view model
    /// </summary>
    public class TaskBreakDownDetailViewModel : OfficeMOCTaskBreakDownDetailViewModel
    {
        #region Private Declarations
        /// <summary>
        /// Created by BindCrewLookUp; it stays null when the parameterless constructor is used,
        /// which is why Cleanup checks it before use.
        /// </summary>
        OnBoardCrewLookupControlViewModel _crewLookup;
        /// <summary>
        /// The vessel the crew lookup is scoped to; it must be set before BindCrewLookUp copies it
        /// onto the lookup.
        /// </summary>
        string _vesselId;
        #endregion

        #region Binding Property

        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get
            {
                return _crewLookup;
            }
            set
            {
                Set(() => CrewLookup, ref _crewLookup, value);
            }
        }
        #endregion


        #region Constructor
        public TaskBreakDownDetailViewModel(OfficeMOCTaskBreakDownDetail entity, string vesselId, INavigationContext context)
            : base(entity, context)
        {
            // Assigned before BindCrewLookUp because that method copies _vesselId onto the new
            // lookup; reversing the order would leave the lookup without a vessel.
            this._vesselId = vesselId;
            BindCrewLookUp();
        }
        public TaskBreakDownDetailViewModel(OfficeMOCTaskBreakDownDetail entity, string vesselId, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, isStartMarkingDirty)
        {
            this._vesselId = vesselId;
            BindCrewLookUp();
        }

        public TaskBreakDownDetailViewModel(string vesselId, INavigationContext context)
            : base(context)
        {
            this._vesselId = vesselId;
            BindCrewLookUp();
        }

        public TaskBreakDownDetailViewModel(INavigationContext context, string vesselId, bool isStartMarkingDirty)
            : base(context, isStartMarkingDirty)
        {
            this._vesselId = vesselId;
            BindCrewLookUp();
        }
        /// <summary>
        /// Builds no crew lookup, so CrewLookup stays null for instances made this way.
        /// </summary>
        public TaskBreakDownDetailViewModel()
        {

        }
        #endregion

        #region Private method
        /// <summary>
        /// Bind crew lookup
        /// </summary>
        private void BindCrewLookUp()
        {
            BaseScrollItem<OnboardCrewSearchResponseViewModel> crew = null;
            // A null, empty or whitespace CrewId means no crew is assigned, so the lookup starts
            // with no selection.
            if (!string.IsNullOrWhiteSpace(this.CrewId))
            {
                // Maps the stored fields onto the search result shape: CrewForeName becomes
                // FirstName, the Rank field becomes RankShortCode and RankId becomes Rank;
                // SelectedCrewChanged applies the reverse mapping.
                crew = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(new OnboardCrewSearchResponseViewModel()
                {
                    CrewId = this.CrewId,
                    FirstName = this.CrewForeName,
                    LastName = this.CrewLastName,
                    RankShortCode = this.Rank,
                    Rank=this.RankId
                });
            }
            // SelectedCrewChanged is passed as the selection callback, which is how choices made
            // in the lookup reach this step's fields.
            CrewLookup = new OnBoardCrewLookupControlViewModel(this.NavigationContext, crew, SelectedCrewChanged, false);
            CrewLookup.VesselId = _vesselId;
        }

        /// <summary>
        /// Selected crew chaned method
        /// </summary>
        /// <param name="selectedCrewDetails"></param>
        private void SelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrewDetails)
        {
            // A null item, or an item with no entity, counts as clearing the selection, so every
            // crew and rank field is reset to null instead of keeping the previous crew.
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
        #endregion

        #region Overrides Methods
        /// <summary>
        /// Used for unsubscribing the events that was previously initialised for object
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up the child lookup first and drops the reference, then lets the base class
            // clean up its own state.
            if (CrewLookup != null)
            {
                CrewLookup.Cleanup();
                CrewLookup = null;
            }
            base.Cleanup();
        }
        #endregion
    }

}
