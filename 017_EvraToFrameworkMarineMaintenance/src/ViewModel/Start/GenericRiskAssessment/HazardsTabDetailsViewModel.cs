/*
 * Shows the hazard tab of a risk assessment: the selected hazard plus how many safety cards and
 * operational manuals it links to. The base details view model supplies a hazard to Refresh, which
 * stores it and recomputes both counts from that hazard's selected collections. Reset and Cleanup
 * clear the selection, and Cleanup also releases the hazard itself. The parameterless constructor
 * fills one sample hazard for the designer.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using System;
using System.Linq;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment
{
    public class HazardsTabDetailsViewModel : BaseDetailsViewModel<GenericHazardsDetailViewModel>
    {
        /// <summary>
        /// Selected object of type - <see cref="GenericHazardsDetailViewModel">GenericHazardsDetailViewModel</see>
        /// </summary>
        GenericHazardsDetailViewModel _selectedHazard;
        public GenericHazardsDetailViewModel SelectedHazard { get { return this._selectedHazard; } set { Set(() => SelectedHazard, ref this._selectedHazard, value); } }

        int _safetyCardsCount;
        public int SafetyCardsCount { get { return _safetyCardsCount; } set { Set(() => SafetyCardsCount, ref _safetyCardsCount, value); } }
        int _operationalManualsCount;
        public int OperationalManualsCount { get { return _operationalManualsCount; } set { Set(() => OperationalManualsCount, ref _operationalManualsCount, value); } }
        /// <summary>
        /// Initializes a new instance of <see cref="HazardsTabDetailsViewModel">HazardsTabDetailsViewModel</see>.
        /// </summary>
        /// <param name="context"></param>
        public HazardsTabDetailsViewModel(INavigationContext context, bool isVisible) : base(context)
        {
            // The visibility flag comes from whoever builds the tab, not from the hazard data.
            this.IsVisible = isVisible;
        }

        /// <summary>
        /// Design-time only: builds a sample hazard with long control text and one manual, so
        /// layout and counts can be previewed.
        /// </summary>
        public HazardsTabDetailsViewModel() : base(NavigationContext.DesignContext())
        {
            SelectedHazard = new GenericHazardsDetailViewModel(new GenericHazardsDetail
            (),
            NavigationContext.DesignContext())
            {
                RghControls = "Test existing control measure\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n",
                RiskColor = KPI.Red,
                RghRiskFactor = "6. Very High Risk",
                RghDescription = "Test description",
                RghUpdatedOn = DateTime.Now,
                RghConsequences = "Test consequences.",
            };
            SelectedHazard.OperationalManualsList = new OperationalManualsCollectionViewModel(NavigationContext)
            {
                new BookmarkDetailViewModel(new BookmarkDetail(), NavigationContext)
            };
            // Only the manual count is filled here; the safety card count keeps its default of
            // zero.
            OperationalManualsCount = SelectedHazard.OperationalManualsList.ItemsCount;
        }
        /// <summary>
        /// Performs reset operations on details page.
        /// </summary>
        protected override void Reset()
        {
            if (SelectedHazard != null)
            {
                SelectedHazard = null;
            }
        }

        protected override Task Refresh(GenericHazardsDetailViewModel entity, CancellationToken token)
        {
            // Counts are reset first, so a null hazard or empty collections show zero instead of
            // the previous hazard's numbers.
            SafetyCardsCount = 0;
            OperationalManualsCount = 0;

            SelectedHazard = entity;

            if (SelectedHazard != null)
            {
                // Any() is checked before ItemsCount, so an empty collection leaves the count at
                // the zero set above.
                if (SelectedHazard.SelectedSafetyCards != null && SelectedHazard.SelectedSafetyCards.Any())
                {
                    SafetyCardsCount = SelectedHazard.SelectedSafetyCards.ItemsCount;
                }

                if (SelectedHazard.SelectedOperationalManuals != null && SelectedHazard.SelectedOperationalManuals.Any())
                {
                    OperationalManualsCount = SelectedHazard.SelectedOperationalManuals.ItemsCount;
                }
            }
            
            // All work is synchronous, so an already completed task is returned with the same
            // entity; the token is not used.
            return Task.FromResult(entity);
        }
        /// <summary>
        /// Cleans the instance.
        /// </summary>
        public override void Cleanup()
        {

            if (SelectedHazard != null)
            {
                // The hazard is cleaned before the reference is dropped, so its own resources are
                // released too.
                SelectedHazard.Cleanup();
                SelectedHazard = null;
            }
            base.Cleanup();
        }

    }
}
