/*
 * Shows the details of one hazard within a risk assessment and keeps, for binding, the selected
 * hazard along with counts of its selected safety cards and operational manuals. The base details
 * view model passes an entity to Refresh, which zeroes both counts, stores the hazard and recounts
 * from its selections. Reset only drops the selection, while Cleanup releases the hazard before
 * the base class cleans up. A parameterless constructor fills in sample data, but only in design
 * mode.
 */
namespace EvraTo.Framework.RiskManager.ViewModel.Start.AddRiskAssessment
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using EvraTo.Contracts.Custom.Risk_Assessment;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModel.Vessel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;

    public class RiskAssessmentHazardsDetailsViewModel : BaseDetailsViewModel<HazardsDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// The hazard currently displayed; it is replaced on each Refresh and released by Cleanup.
        /// </summary>
        private HazardsDetailViewModel _selectedHazard;
        /// <summary>
        /// Both counts are recomputed by Refresh from the selected hazard's chosen items rather
        /// than kept in step with later edits.
        /// </summary>
        private int _safetyCardsCount;
        private int _operationalManualsCount;

        #endregion

        #region Properties

        public HazardsDetailViewModel SelectedHazard
        {
            get
            {
                return _selectedHazard;
            }
            set
            {
                Set(() => SelectedHazard, ref _selectedHazard, value);
            }
        }

        public int SafetyCardsCount
        {
            get
            {
                return _safetyCardsCount;
            }
            set
            {
                Set(() => SafetyCardsCount, ref _safetyCardsCount, value);
            }
        }

        /// <summary>
        ///     Gets or sets OperationalManualsCount.
        /// </summary>
        public int OperationalManualsCount
        {
            get
            {
                return _operationalManualsCount;
            }
            set
            {
                Set(() => OperationalManualsCount, ref _operationalManualsCount, value);
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Runtime constructor; the visibility flag is applied to the base IsVisible immediately.
        /// </summary>
        public RiskAssessmentHazardsDetailsViewModel(INavigationContext context, bool isVisible)
            : base(context)
        {
            IsVisible = isVisible;
        }

        /// <summary>
        /// Design-time constructor built on the design navigation context; the IsInDesignMode guard
        /// keeps the sample data below out of runtime instances.
        /// </summary>
        public RiskAssessmentHazardsDetailsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                // Entity is checked first because the design context may not have provided one.
                if (Entity != null)
                {
                    Entity.HazardDescription = "Test";
                }

                SelectedHazard = new HazardsDetailViewModel(new HazardsDetail(), EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                                 {
                                     AddedFurtherControlMeasureId = "1.1",
                                     HazardConsequences = "Test consequences",
                                     HazardControls = "Test existing control measure\n\n\n\n\n\n\n\n\n",
                                     RiskColor = KPI.ColorRed,
                                     HazardRiskFactor = "6. Very High Risk",
                                     HazardDescription = "Test description",
                                     ReportedDate = DateTime.Today
                                 };
                // The lists are created here and filled with two further control measures and one
                // manual so the designer shows populated sections.
                SelectedHazard.FurtherControlMeasuresList = new FurtherControlMeasureCollectionViewModel(NavigationContext);
                SelectedHazard.FurtherControlMeasuresList.Add(new AdditionalControlMeasureViewModel(new AdditionalControlMeasure(), NavigationContext)
                                                              {
                                                                  FurtherRisk = "Test FCM 1",
                                                                  DecimalSerialNumber = "1.1"
                                                              });
                SelectedHazard.FurtherControlMeasuresList.Add(new AdditionalControlMeasureViewModel(new AdditionalControlMeasure(), NavigationContext)
                                                              {
                                                                  FurtherRisk = "Test FCM 2",
                                                                  DecimalSerialNumber = "1.2"
                                                              });
                SelectedHazard.OperationalManualsList = new OperationalManualsCollectionViewModel(NavigationContext);
                SelectedHazard.OperationalManualsList.Add(new BookmarkDetailViewModel(new BookmarkDetail(), NavigationContext));
                // Here the count comes from OperationalManualsList, the list just filled; at run
                // time Refresh counts SelectedOperationalManuals instead.
                OperationalManualsCount = SelectedHazard.OperationalManualsList.ItemsCount;
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Only the selection is cleared; the two counts keep their values until the next Refresh.
        /// </summary>
        protected override void Reset()
        {
            SelectedHazard = null;
        }

        protected override Task Refresh(HazardsDetailViewModel entity, CancellationToken token)
        {
            // Counts are zeroed first so a null entity or an empty selection shows 0 rather than
            // the previous hazard's numbers. For example, if the last hazard had 3 cards and the
            // new one has none, Any() is false and SafetyCardsCount stays 0.
            SafetyCardsCount = 0;
            OperationalManualsCount = 0;
            SelectedHazard = entity;
            if (SelectedHazard != null)
            {
                // A null collection and an empty one are both skipped, so ItemsCount is read only
                // when at least one item exists.
                if (SelectedHazard.SelectedSafetyCards != null && SelectedHazard.SelectedSafetyCards.Any())
                {
                    SafetyCardsCount = SelectedHazard.SelectedSafetyCards.ItemsCount;
                }

                if (SelectedHazard.SelectedOperationalManuals != null && SelectedHazard.SelectedOperationalManuals.Any())
                {
                    OperationalManualsCount = SelectedHazard.SelectedOperationalManuals.ItemsCount;
                }
            }

            // The work is synchronous, so an already completed task wrapping the entity is
            // returned.
            return Task.FromResult(entity);
        }

        public override void Cleanup()
        {
            // The hazard is cleaned up before the reference is dropped, and base cleanup runs
            // last, whether or not a hazard was selected.
            if (SelectedHazard != null)
            {
                SelectedHazard.Cleanup();
                SelectedHazard = null;
            }

            base.Cleanup();
        }

        #endregion Methods
    }
}
