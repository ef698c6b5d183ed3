/*
 * Requests a generic risk assessment listing report. Refresh stores an optional bool parameter as
 * the active flag and builds a fixed list of four vessel types. The print command starts an
 * asynchronous request that looks up the report definition (Excel or PDF, chosen by IsExcel),
 * fills its RAG_ID, RGH_Active and vesselType parameters, and queues the report. An alert then
 * tells the user whether a request id came back.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment
{
    public class GenericRAListReportDialogViewModel : BaseNavigationViewModel
    {
        #region Constructor
        public GenericRAListReportDialogViewModel() : base("Generic RA List Report", "Generic RA List Report", null)
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Flag to determine if report is print/download only
        /// </summary>
        public bool IsPDF { get { return _isPDF; } set { Set(() => IsPDF, ref _isPDF, value); } }
        /// <summary>
        /// Flag to determine if export is only excel
        /// </summary>
        public bool IsExcel { get { return _isExcel; } set { Set(() => IsExcel, ref _isExcel, value); } }
        /// <summary>
        /// Property to get and set Vessel type
        /// </summary>
        public Lookup SelectedVesselType
        {
            get { return _selectedVesselType; }
            set { Set(() => SelectedVesselType, ref _selectedVesselType, value); }
        }
        /// <summary>
        /// Property to get and set VessleTypeList
        /// </summary>
        public List<Lookup> VesselTypeList
        {
            get { return _vesselTypeList; }
            set { Set(() => VesselTypeList, ref _vesselTypeList, value); }
        }

        /// <summary>
        /// Property for Print/download command
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                // Created once on first use. With no CanExecute delegate, the command is always
                // enabled.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Overridden method to refresh
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // Any parameter that is not a bool leaves _isActive unchanged, which is false unless
            // an earlier refresh set it.
            if (parameter != null && parameter is bool)
            {
                _isActive = System.Convert.ToBoolean(parameter);
            }
            // The list is rebuilt on every refresh, but SelectedVesselType is not reset. The
            // identifier "A" stands for all vessels.
            VesselTypeList = new List<Lookup>()
            {
                new Lookup() { Identifier = "A", Description = "All Vessels"},
                new Lookup() { Identifier = "C", Description = "Cargo"},
                new Lookup() { Identifier = "L", Description = "Leisure"},
                new Lookup() { Identifier = "O", Description = "Offshore"}
            };
            base.Refresh(parameter);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Method to handle the Print/Download command event
        /// </summary>
        private void Print()
        {
            // The task is started and not awaited, so Print returns at once while the request
            // continues in the background.
            Task task = CrewGenericRiskAssessmentListingReportAsync();
        }

        /// <summary>
        /// Method to get and print generic risk assessment listing report
        /// </summary>
        private async Task CrewGenericRiskAssessmentListingReportAsync()
        {

            AddIsBusy();
            // Cancels any earlier report request from this dialog before starting a new one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // An empty id is treated as failure by the finally block.
            var reportRequestId = string.Empty;

            try
            {
                // Get the details to generate report
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(IsExcel ? EnumsHelper.GetKeyValue(ReportMaster.CrewGenericRiskAssessmentListReportExcel) : EnumsHelper.GetKeyValue(ReportMaster.CrewGenericRiskAssessmentListReport), token);

                // The definition was looked up by file name: the Excel report when IsExcel is
                // true, otherwise the PDF report. IsPDF is not consulted.
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsExcel ? ReportExportTypes.Excel : ReportExportTypes.PDF;

                    // Parameters are matched by substring, and all three checks run for every
                    // parameter.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        #region RAG_ID

                        if (reportParameter.ParameterName.Contains("@RAG_ID"))
                        {
                            // RAG_ID is given a single space, not a record id.
                            reportParameter.ValueToSet = new List<object>() { " " };
                        }

                        #endregion

                        #region RGH_Active

                        if (reportParameter.ParameterName.Contains("@RGH_Active"))
                        {
                            // Uses the active flag taken from the last Refresh parameter.
                            reportParameter.ValueToSet = new List<object>() { _isActive };
                        }
                        #endregion

                        #region vesselType

                        if (reportParameter.ParameterName.Contains("@vesselType"))
                        {
                            // Sends null when no vessel type is selected.
                            var vesselType = SelectedVesselType != null ? SelectedVesselType.Identifier : null;
                            reportParameter.ValueToSet = new List<object>() { vesselType };
                        }
                        #endregion

                    }

                    // Initiate report print request
                    reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    // The id stays empty on this path, so the finally block also shows its error
                    // warning.
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "No details found.");
                }
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                // Runs on success, on a missing definition and on cancellation alike. The message
                // depends only on whether a request id was obtained.
                if (string.IsNullOrWhiteSpace(reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Report print request has been queued for processing.");
                }
            }
        }

        /// <summary>
        /// Overridden cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Empties and releases the vessel list and the selection. The command is dropped as
            // well, so a later access would create a new one.
            if (_vesselTypeList != null)
            {
                _vesselTypeList.Clear();
                _vesselTypeList = null;
            }
            if (_selectedVesselType != null)
            {
                _selectedVesselType = null;
            }
            _printCommand = null;
            base.Cleanup();
        }
        #endregion

        #region Private Variable(s)
        /// <summary>
        /// With _isExcel false by default, reports are requested as PDF unless IsExcel is switched
        /// on.
        /// </summary>
        private bool _isActive, _isPDF = true, _isExcel;
        private Lookup _selectedVesselType;
        private List<Lookup> _vesselTypeList;
        private RelayCommand _printCommand;
        #endregion
    }
}
