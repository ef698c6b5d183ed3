/*
 * Provides the engine step of a verification history wizard. At construction it turns the
 * engine-flagged verification attributes from the shared data into row view models, each with its
 * own radio group name. When the step is selected, it loads noon report synopsis comments and fuel
 * consumption rows in parallel. Both loads share one cancellation token and run only while the
 * synopsis list is still null, so the first selection fetches the data and later selections reuse
 * it. The step never allows moving forward, and Cleanup releases the two view model collections it
 * builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
    public class VerificationHistoryEngineWizardStepViewModel : WizardStepViewModel<VerificationWizardSharedData>
    {
        #region Private Members

        /// <summary>
        /// Null when the shared data had no attributes; otherwise it holds only the engine
        /// attributes, which may be none.
        /// </summary>
        private Common.ViewModel.SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> _digitalVerificationDetailList;
        /// <summary>
        /// Stays null until the first synopsis load finishes. GetDataAsync treats null as its
        /// signal to fetch, so Cleanup's reset to null lets a later selection load again.
        /// </summary>
        private Common.ViewModel.SpecialisedObservableCollection<NoonReportCommentDetailViewModel> _engineSysnopsisList;
        /// <summary>
        /// Holds only rows with a non-zero PpeValue, and is set to an empty collection when the
        /// call returns nothing or is cancelled.
        /// </summary>
        private Common.ViewModel.SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;
        /// <summary>
        /// Number of rows in DigitalVerificationDetailList whose IsAttributeVisible is true; it
        /// stays at zero when that list is null.
        /// </summary>
        private int _attributeCount;

        #endregion

        #region Public Members

        public Common.ViewModel.SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> DigitalVerificationDetailList
        {
            get { return _digitalVerificationDetailList; }
            set { Set(() => DigitalVerificationDetailList, ref _digitalVerificationDetailList, value); }
        }

        public Common.ViewModel.SpecialisedObservableCollection<NoonReportCommentDetailViewModel> EngineSysnopsisList
        {
            get { return _engineSysnopsisList; }
            set { Set(() => EngineSysnopsisList, ref _engineSysnopsisList, value); }
        }

        public Common.ViewModel.SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList
        {
            get { return _totalFuelConsumptionList; }
            set { Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value); }
        }

        public int AttributeCount
        {
            get { return _attributeCount; }
            set { Set(() => AttributeCount, ref _attributeCount, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The verification list is built here from shared data; a null
        /// OfficeEventVerificationDetail leaves it empty.
        /// </summary>
        public VerificationHistoryEngineWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, VerificationWizardSharedData sharedData)
            : base(navigationContext, "Engine", raiseCommandChanges, sharedData, 2)
        {
            // load verification list
            InitailizeVerificationAttributeList(sharedData.OfficeEventVerificationDetail?.Entity.DigitalVerificationAttributeDetail);
        }

        #endregion

        #region Protected Overrides

        /// <summary>
        /// Starts the load without awaiting it, so selecting the step returns at once while the
        /// lists fill in later.
        /// </summary>
        protected override void OnSelected()
        {
            _ = GetDataAsync();
        }

        #endregion

        #region Public Overrides

        /// <summary>
        /// The wizard adds this step after the deck step, so there is no later step to advance to.
        /// </summary>
        public override bool CanGoNext()
        {
            return false;
        }

        #endregion

        #region Private Methods

        private void InitailizeVerificationAttributeList(List<DigitalVerificationDetailResponse> digitalVerifications)
        {

            // A null or empty input leaves the list null rather than empty; Cleanup checks for
            // null.
            if (digitalVerifications != null && digitalVerifications.Any())
            {
                // The Select lambda captures this counter, which advances only for rows that pass
                // the IsEngine filter, as the collection enumerates the query. Three engine rows
                // among five inputs get Group1, Group2 and Group3, so each row's radio buttons
                // form their own group.
                var index = 1;
                DigitalVerificationDetailList = new Common.ViewModel.SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel>(this.NavigationContext,
                                                                                        digitalVerifications.Where(x => x.IsEngine)
                                                                                                            .Select(x => new DigitalVerificationDetailResponseViewModel(x, this.NavigationContext)
                                                                                                            {
                                                                                                                RadioButtonGroupName = "Group" + index++
                                                                                                            }));

                // Counted after the collection is built, so only engine rows are included; a
                // non-empty input with no engine rows gives an empty list and a count of 0.
                AttributeCount = DigitalVerificationDetailList.Count(x => x.IsAttributeVisible);
                return;
            }
            DigitalVerificationDetailList = null;
        }

        #endregion
        #region Public Methods

        public async System.Threading.Tasks.Task GetDataAsync()
        {
            // Load-once guard: after a successful, cancelled or empty synopsis load,
            // EngineSysnopsisList is non-null, so a later selection skips both fetches. Only the
            // synopsis list is checked, not the consumption list.
            if (EngineSysnopsisList == null)
            {
                // Obtain a new cancelation token for our current data context
                this.ReleaseCurrentCancelationToken();
                // Both loaders below receive this same token.
                var token = this.CreateCurrentCancelationToken();

                var loadingTasks = new System.Threading.Tasks.Task[]
                {
                    GetEngineSynopsisDetailAsync(token),
                    GetConsumptionDetailAsync(token)
                };

                // Waits for both loads. Each one catches OperationCanceledException itself, so a
                // cancelled load completes normally here.
                await System.Threading.Tasks.Task.WhenAll(loadingTasks);
            }
        }

        private async System.Threading.Tasks.Task GetEngineSynopsisDetailAsync(System.Threading.CancellationToken token)
        {
            List<NoonReportCommentDetail> synopsisList = null;

            // Only the synopsis call raises the busy indicator, and the finally block lowers it
            // even when the call throws; the consumption load runs without it.
            this.AddIsBusy();
            try
            {
                synopsisList = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageNoonReportCommentDetails(SharedData.PosId, SharedData.SpaId, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null result, from cancellation or from the service, becomes an empty collection,
            // so the guard in GetDataAsync sees a loaded list.
            if (synopsisList != null)
            {
                EngineSysnopsisList = new Common.ViewModel.SpecialisedObservableCollection<NoonReportCommentDetailViewModel>(synopsisList.Select(x => new NoonReportCommentDetailViewModel(x, this.NavigationContext)));
                return;
            }
            EngineSysnopsisList = new Common.ViewModel.SpecialisedObservableCollection<NoonReportCommentDetailViewModel>(this.NavigationContext);
        }

        private async System.Threading.Tasks.Task GetConsumptionDetailAsync(System.Threading.CancellationToken token)
        {
            List<FuelConsumptionDetailResponse> consumptionList = null;

            var request = new FuelConsumptionDetailRequest
            {
                VesselId = SharedData.VesselId,
                SpaId = SharedData.SpaId,
            };

            try
            {
                // A cancellation is swallowed and leaves consumptionList null, which falls through
                // to an empty collection.
                consumptionList = await VMService.DataService.SSMarineVoyageReportingAPI.GetFuelConsumptionDetailForAcknowledge(request, token);
            }
            catch (OperationCanceledException) { }

            // Rows whose PpeValue is exactly zero are dropped; of rows with values 0, 2.5 and 4,
            // only the last two are kept.
            if (consumptionList != null && consumptionList.Any())
            {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(consumptionList.Where(x => x.PpeValue != 0));
                return;
            }
            TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
        }

        #endregion

        #region IDestructible

        /// <summary>
        /// Cleans up the two view model collections, then the base step. Nulling the synopsis field
        /// re-arms the load in GetDataAsync.
        /// </summary>
        public override void Cleanup()
        {
            if (_digitalVerificationDetailList != null)
            {
                _digitalVerificationDetailList.Cleanup();
                _digitalVerificationDetailList = null;
            }

            if (_engineSysnopsisList != null)
            {
                _engineSysnopsisList.Cleanup();
                _engineSysnopsisList = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
