using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VTask;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Reports
{
    /// <summary>
    /// Dialog that lets the user choose a voyage for the vessel and queues a voyage performance
    /// report as a background task instead of producing it directly.
    /// </summary>
    public class VoyagePerformanceReportNavigationDialogViewModel : BaseNavigationViewModel
    {
        #region Properties

        #region Private Members

        //Vessel Details
        private string _vesselId;

        #endregion

        #region UI Controls

        private string _vesselName;

        // Voyage control
        private VoyageLookupControlViewModel _voyageLookupControl;
        private string _voyageNo;

        #endregion

        #region Public Members

        /// <summary>
        /// Gets or sets the VesselName.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// Gets and sets the voyage lookup.
        /// </summary>
        public VoyageLookupControlViewModel VoyageLookupControl
        {
            get { return _voyageLookupControl; }
            set { Set(() => VoyageLookupControl, ref _voyageLookupControl, value); }
        }

        /// <summary>
        /// Gets or sets the VoyageNo.
        /// </summary>
        public string VoyageNo
        {
            get { return _voyageNo; }
            set { Set(() => VoyageNo, ref _voyageNo, value); }
        }

        /// <summary>
        /// Gets the Export Command.
        /// </summary> 
        public RelayCommand ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(Export)); }
        } private RelayCommand _exportCommand;

        #endregion

        #endregion

        #region Constructor

        public VoyagePerformanceReportNavigationDialogViewModel()
            : base("Voyage Performance Report", "Voyage Performance Report")
        {
            if (IsInDesignMode)
            {
                VesselName = "NORTHERN STAR";
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initializes any the view model and associated view model services setting.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
        }

        /// <summary>
        /// Refresh the view model based on the parameter.
        /// It receives data regularly from the navigation of different pages.
        /// Depend upon the requirement, the Refresh should take care of the initialization.
        /// ex, if the view need to reset in case of fresh load and in case it to be maintain some hold on user action.
        /// </summary>
        /// <param name="parameter"></param>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // Only a VoyageListParameter supplies the vessel id. Any other parameter type
                // keeps the previous id.
                var param = parameter as VoyageListParameter;
                if (param != null)
                {
                    _vesselId = param.VesselId;
                }

                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    await GetVesselNameAsync();
                }

                // Rebuilt on every refresh with a non-null parameter, and bound to the current
                // vessel id so the lookup only searches that vessel's voyages. The previous lookup
                // is not cleaned up at this point.
                VoyageLookupControl = new VoyageLookupControlViewModel(NavigationContext, true, false,
                    SelectetalteFenChanged) { VesselId = _vesselId };
            }
        }

        private void SelectetalteFenChanged(VoyageSearchResponseViewModel selectedItem)
        {
            // A blank or missing voyage number clears VoyageNo, which makes validation fail and
            // blocks the export.
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.ShipVoyageNumber))
            {
                this.VoyageNo = selectedItem.ShipVoyageNumber;
            }
            else
            {
                this.VoyageNo = null;
            }
        }

        /// <summary>
        /// Create Rules
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => VoyageNo, () =>
            {
                string error = string.Empty;
                if (string.IsNullOrWhiteSpace(VoyageNo))
                {
                    error = "Voyage number is mandatory.";
                }

                return error;
            });
        }

        /// <summary>
        /// Gets the VesselName
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselNameAsync()
        {
            DataServices.Shared.Contracts.Vessel.VesselPreview vesselHeaderDetails = null;

            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                vesselHeaderDetails =
                    await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
            }
            catch (OperationCanceledException opCancelled)
            {
                //Controlled Flow
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselHeaderDetails != null)
            {
                VesselName = vesselHeaderDetails.Name;
            }
        }

        private void Export()
        {
            if (Validate())
            {
                // Fire-and-forget, because RelayCommand takes a synchronous action.
                var task = ExportAsync();
            }
        }

        private async Task ExportAsync()
        {
            CreateTaskResult result = new CreateTaskResult();
            // The request captures the values at the moment Export is called, so later UI edits do
            // not change a request that is already queued.
            VoyageActivityDetailRequest request = new VoyageActivityDetailRequest()
            {
                VesId = _vesselId,
                VesName = _vesselName,
                VoyNumber = _voyageNo
            };

            AddIsBusy();
            try
            {
                string apiUrl = Constant.VesselServiceCoreAPIBaseUrl + "api/v1/VesselAPI/GetVoyagePerformanceReport";
                
                // The timestamp at second resolution gives each queued file a separate name.
                string fileName = "VoyagePerformanceReport_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx";

                // The task service calls apiUrl later to build the file, so this call only
                // confirms that the task was queued, not that the report was produced.
                result = await VMService.DataService.VTaskAPI.CreateTaskVCron(request, fileName, (int)TaskType.VoyagePerformancePDFExport, apiUrl, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException canceledException)
            {
                //Controlled Flow
            }
            catch (Exception)
            {
                result = null;
            }
            finally
            {
                RemoveIsBusy();
            }

            // A result greater than zero counts as queued. Cancellation, any other exception, or a
            // null or non-positive result, shows the error alert.
            if (result != null && result.result > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }


        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Clean-up Service and Data Objects if any
            if (this.VoyageLookupControl != null)
            {
                // The lookup is disposed through its own Cleanup because this view model created
                // it in RefreshAsync.
                this.VoyageLookupControl.Cleanup();
                this.VoyageLookupControl = null;
            }

            _exportCommand = null;
            // Clean-up remaining View Model Objects
            base.Cleanup();
        }

        #endregion
    }
}
