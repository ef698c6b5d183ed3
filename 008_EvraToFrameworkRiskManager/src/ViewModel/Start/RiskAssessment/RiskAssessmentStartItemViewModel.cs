/*
 * Holds the header of the risk assessment detail pane and builds the tab set below it. The header
 * shows the selected vessel's next position and header data, the work activity number, name and
 * system area, and two summary statistics. Refresh takes a VesselRiskAssessmentListViewModel,
 * copies its fields and sets SelectedVessel, whose setter starts a concurrent load of position and
 * header. The statistics collection is created in the constructor and updated from the last
 * Refresh parameter, both on Refresh and whenever a string message with the
 * "RefreshHeaderStatistics" token arrives. Cleanup unregisters from the messenger and releases the
 * child view models.
 */
namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment
{
    #region Using
    using GalaSoft.MvvmLight.Command;
    using Microsoft.Practices.ServiceLocation;
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.DataServices;
    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Marine;
    using EvraTo.Framework.Common.Module.ViewModel.Vessel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.RiskManager.ViewModel.Start.Data;
    using static EvraTo.Framework.RiskManager.ViewModel.Start.Data.Enumerations;
    #endregion

    /// <summary>
    /// Object for Risk Assessment Details 
    /// </summary>
    public class RiskAssessmentStartItemViewModel : DetailViewModel<VesselRiskAssessmentListViewModel>
    {
        #region Attributes
        /// <summary>
        /// Last parameter passed to Refresh; RefreshRiskAssessmentStatistics and GetMaxRiskCount
        /// read risk values from it after Refresh has returned.
        /// </summary>
        private VesselRiskAssessmentListViewModel _parameter = null;
        private VesselPostionViewModel _vesselNextPosition;
        private SpecialisedObservableCollection<RiskAssessmentStatistics> _riskAssessmentStatistics;
        private EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem _selectedVessel;
        private string _workActivityName;
        private string _workActivityNumber;
        private string _systemArea;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        #endregion
        #region Parameters
        /// <summary>
        /// Gets the vessel position.
        /// </summary>
        public VesselPostionViewModel VesselNextPosition
        {
            get { return _vesselNextPosition; }
            set { Set(() => this.VesselNextPosition, ref _vesselNextPosition, value); }
        }

        /// <summary>
        /// Gets or sets the selected vessel.
        /// </summary>
        public DataServices.Shared.Contracts.Common.UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                // Set returns true only when the value changed, so reassigning the same vessel
                // does not reload, and a null vessel clears the field without loading.
                if (Set(() => this.SelectedVessel, ref _selectedVessel, value) && value != null)
                {
                    // The returned task is kept in a local and not awaited, so the setter returns
                    // at once while position and header load in the background.
                    var t = GetVesselHeaderDetail(this.SelectedVessel);
                }
            }
        }

        /// <summary>
        /// Gets the work activity description.
        /// </summary>
        public string WorkActivityName
        {
            get { return _workActivityName; }
            set
            {
                Set(() => this.WorkActivityName, ref _workActivityName, value);
            }
        }

        /// <summary>
        /// Gets the work activity number.
        /// </summary>
        public string WorkActivityNumber
        {
            get { return _workActivityNumber; }
            set
            {
                Set(() => this.WorkActivityNumber, ref _workActivityNumber, value);
            }
        }

        /// <summary>
        /// Gets the risk assessments statistics.
        /// </summary>
        public SpecialisedObservableCollection<RiskAssessmentStatistics> RiskAssessmentStatistics
        {
            get { return _riskAssessmentStatistics; }
            set { Set(() => this.RiskAssessmentStatistics, ref _riskAssessmentStatistics, value); }
        }

        /// <summary>
        /// Gets the system area of the risk assesment
        /// </summary>
        public string SystemArea
        {
            get { return _systemArea; }
            set { Set(() => this.SystemArea, ref _systemArea, value); }
        }

        /// <summary>
        /// Gets or sets the vessel header detail.
        /// </summary>
        /// <value>
        /// The vessel header detail.
        /// </value>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => this.VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        #endregion

        #region Constructor 
        /// <summary>
        /// Initializes a new instance of the <see cref="RiskAssessmentStartItemViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public RiskAssessmentStartItemViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            // Lets other view models ask for a header statistics update by sending any string with
            // this token; Cleanup removes the registration.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "RefreshHeaderStatistics", UpdateHeaderStatistics);
            // Creates the two zero-valued statistics entries that RefreshRiskAssessmentStatistics
            // later finds by their description text.
            SetUpRiskAssessmentSummary();
            // Create Design time data;
            if (this.IsInDesignMode)
            {
                this.Initialise();
                // In design mode the summary is built a second time after Initialise, replacing
                // the collection made just above.
                SetUpRiskAssessmentSummary();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RiskAssessmentStartItemViewModel" /> class.
        /// </summary>
        public RiskAssessmentStartItemViewModel()
            : base(NavigationContext.DesignContext())
        {
            // Create Design time data;
            if (this.IsInDesignMode)
            {
                this.Initialise();
                SetUpRiskAssessmentSummary();
            }
        }

        #endregion
        #region Functions
        /// <summary>
        /// Message handler; the string payload is ignored and the statistics are recomputed from
        /// the last Refresh parameter.
        /// </summary>
        private void UpdateHeaderStatistics(string updateStatistics)
        {
            RefreshRiskAssessmentStatistics();
        }

        /// <summary>
        /// Entries are matched by their Statistic text, which SetUpRiskAssessmentSummary fills from
        /// the same enum descriptions, so the two stay in step. The max residual risk entry gets a
        /// traffic light colour and the average entry a neutral one.
        /// </summary>
        private void RefreshRiskAssessmentStatistics()
        {
            if (this.RiskAssessmentStatistics != null && this.RiskAssessmentStatistics.Any())
            {
                foreach (var statistics in this.RiskAssessmentStatistics)
                {
                    if (statistics.Statistic.Equals(DataServices.Shared.Enumerations.EnumsHelper.GetDescription(RiskAssessmentSummary.MaxResidualRisk)))
                    {
                        // Colour bands on the integer value: 1–2 green, 3–4 amber, 5–6 red, and
                        // anything else, including 0, the default. Example: a max residual risk of
                        // 4 shows amber, while 7 shows the default colour.
                        statistics.Count = _parameter.MaxResidualRisk;

                        switch ((int)statistics.Count)
                        {
                            case 1:
                            case 2:
                                statistics.StatisticsForegroundColor = KPI.Green;
                                break;
                            case 3:
                            case 4:
                                statistics.StatisticsForegroundColor = KPI.Amber;
                                break;
                            case 5:
                            case 6:
                                statistics.StatisticsForegroundColor = KPI.Red;
                                break;
                            default:
                                statistics.StatisticsForegroundColor = KPI.DefaultBackground;
                                break;
                        }
                    }
                    else if (statistics.Statistic.Equals(DataServices.Shared.Enumerations.EnumsHelper.GetDescription(RiskAssessmentSummary.AverageRisk)))
                    {
                        statistics.Count = _parameter.AverageResidualRisk;
                        statistics.StatisticsForegroundColor = KPI.DefaultBackground;
                        // Leaves the loop once the average entry is set; with the order from
                        // SetUpRiskAssessmentSummary, the max entry has already been handled when
                        // this break runs.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the max risk count for the current risk assessment vessel id into the given
        /// entry, after releasing the current token and taking a new one. Cancellation leaves Count
        /// unchanged, and the busy counter is decremented in finally.
        /// </summary>
        private async Task GetMaxRiskCount(RiskAssessmentStatistics statistic)
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.GetCurrentCancellationToken();
            this.AddIsBusy();
            try
            {
                statistic.Count = await ServiceLocator.Current.GetInstance<IDataService>().VesselServiceCoreAPI.GetMaxRiskCount(_parameter.RiskAssessmentVesselId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        private async Task GetVesselPosition(CancellationToken cancelToken)
        {
            DataServices.Shared.Contracts.Vessel.VesselPosition nextPosition = null;

            // The old position is cleaned and cleared first, so the header shows nothing stale
            // while the new call runs.
            if (this.VesselNextPosition != null)
            {
                this.VesselNextPosition.Cleanup();
                this.VesselNextPosition = null;
            }
            try
            {
                if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                {
                    // Current positions for this single vessel are sorted by DateOfArrival
                    // ascending and the earliest is taken; an empty result gives null.
                    nextPosition = (await base.VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(new string[] { SelectedVessel.Identifier }, cancelToken)).OrderBy(x => x.DateOfArrival).FirstOrDefault();
                }
            }
            catch (OperationCanceledException)
            {
            }
            // With no position, because the vessel identifier was blank, the service returned none
            // or the call was cancelled, a placeholder built from the vessel identifier and
            // display text is shown instead.
            this.VesselNextPosition = nextPosition != null ? new VesselPostionViewModel(nextPosition, base.NavigationContext) :
                                                             new VesselPostionViewModel(base.NavigationContext, SelectedVessel.Identifier, SelectedVessel.DisplayText);
        }

        /// <summary>
        /// Replaces the collection rather than clearing it; adding MaxResidualRisk before
        /// AverageRisk matters to the break in RefreshRiskAssessmentStatistics.
        /// </summary>
        private void SetUpRiskAssessmentSummary()
        {
            RiskAssessmentStatistics = new SpecialisedObservableCollection<RiskAssessmentStatistics>();
            RiskAssessmentStatistics.Add(new RiskAssessmentStatistics(NavigationContext)
            {
                Count = 0,
                Statistic = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(RiskAssessmentSummary.MaxResidualRisk),
                StatisticsForegroundColor = KPI.DefaultBackground,
                TypeOfData = RiskAssessmentSummary.MaxResidualRisk
            });

            RiskAssessmentStatistics.Add(new RiskAssessmentStatistics(NavigationContext)
            {
                Count = 0,
                Statistic = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(RiskAssessmentSummary.AverageRisk),
                StatisticsForegroundColor = KPI.DefaultBackground,
                TypeOfData = RiskAssessmentSummary.AverageRisk
            });
        }

        /// <summary>
        /// A new cancellation token is created per vessel change and given to the position load;
        /// the header detail load runs alongside it, and both are awaited together.
        /// </summary>
        private async Task GetVesselHeaderDetail(DataServices.Shared.Contracts.Common.UserMenuItem SelectedVessel)
        {
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            await Task.WhenAll(GetVesselPosition(cancelToken), GetVesselHeaderDetailasync(SelectedVessel.Identifier));
        }

        /// <summary>
        /// The header view model is created once and reused, with only its VesselId changed before
        /// each refresh; the busy counter is raised around the refresh.
        /// </summary>
        private async Task GetVesselHeaderDetailasync(string vesselId)
        {
            if (this.VesselHeaderDetail == null)
            {
                this.VesselHeaderDetail = new VesselHeaderDetailViewModel(base.NavigationContext, this.ID);
            }

            this.VesselHeaderDetail.VesselId = vesselId;
            base.AddIsBusy();
            await this.VesselHeaderDetail.RefreshDetail();
            base.RemoveIsBusy();
        }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(object parameter)
        {
            // Kept in a field because the statistics message handler needs it after Refresh
            // returns; a parameter of another type sets it to null and skips the updates.
            _parameter = parameter as VesselRiskAssessmentListViewModel;

            if (_parameter != null)
            {
                // Setting the vessel first starts the header and position load before the text
                // fields are filled.
                SelectedVessel = _parameter.SelectedVessel;
                // Example: an originator of ABC and a hazard number of 12 give ABC\12.
                this.WorkActivityNumber = _parameter.Originator + "\\" + _parameter.HazardNo.ToString();
                this.WorkActivityName = _parameter.WorkActivityDescription;
                this.SystemArea = _parameter.SystemArea;
                RefreshRiskAssessmentStatistics();
            }
            // Runs for every parameter, including null or unmatched ones.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Initialises the items.
        /// </summary>
        /// <returns></returns>
        protected override INavigationChildCollection InitialiseItems()
        {
            // Tab order is General, Hazards and Attachments, then Office Review only when the
            // security key grants permission, with Logs always last.
            TabCollectionViewModel tabItems = new TabCollectionViewModel(NavigationContext, true, new RiskAssessmentDetails.RiskAssessmentGeneralTabViewModel(NavigationContext),
                                                                          new RiskAssessmentDetails.RiskAssessmentHazardsTabViewModel(NavigationContext),
                                                                          new RiskAssessmentDetails.RiskAssessmentAttachmentsTabViewModel(NavigationContext));
            if (base.VMService.ModuleService.GetSecurityKey("RiskManager", "B0CB1457-6B64-4FB2-AD2E-01A7397F31ED").Permission)
            {
                tabItems.Add(new RiskAssessmentDetails.RiskAssessmentOfficeReviewTabViewModel(NavigationContext));

            }

            tabItems.Add(new RiskAssessmentDetails.RiskAssessmentLogsTabViewModel(NavigationContext));
            return tabItems;
        }

        public override void Cleanup()
        {
            // Unregistering first stops statistics messages from reaching a view model whose
            // collection is about to be nulled; each child is cleaned before its field is cleared,
            // and base.Cleanup runs last.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, "RefreshHeaderStatistics", UpdateHeaderStatistics);
            if (VesselNextPosition != null)
            {
                this.VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }
            if (RiskAssessmentStatistics != null)
            {
                this.RiskAssessmentStatistics.CleanupItems();
                this.RiskAssessmentStatistics.Clear();
                this.RiskAssessmentStatistics.Cleanup();
                this.RiskAssessmentStatistics = null;
            }
            if (SelectedVessel != null)
            {
                // Assigning null goes through the setter, which raises change notification but
                // starts no load because of its null check.
                SelectedVessel = null;
            }
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
