/*
 * Collects a vessel and a date range, checks them, and queues an Excel export of the supplier
 * analysis report filtered by period. A vessel lookup control reports its selection back through a
 * callback that sets SelectedVessel. Print runs the validation rules and starts
 * PrintSupplierAnalysisReport. That method fetches the report definition, fills its parameters
 * from the vessel and dates, submits the request and alerts the user. The returned request ID is
 * broadcast on the MVVM Light messenger. A single try block spans the whole request, so one busy
 * section and one cancellation path cover both awaited calls.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class SupplierAnalysisReportDialogViewModel : BaseNavigationViewModel
    {
        #region Instance Fields

        private VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }
        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }
        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Set returns true only when the value changed. If the new From is non-null while
                // To is empty, To takes the same date, so a one-day range is ready.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (_fromDate.HasValue && !ToDate.HasValue)
                    {
                        ToDate = FromDate;
                    }
                }
            }
        }
        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        /// <summary>
        /// ID from the latest submission; a blank value picks the error alert.
        /// </summary>
        private string _reportRequestId;

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion

        #region Constructors

        public SupplierAnalysisReportDialogViewModel() : base("Supplier Analysis Report", "Supplier Analysis Report", null)
        {
        }
        #endregion

        #region Initialization Methods

        protected override void Initialise()
        {
            // The callback passed here is how a vessel picked in the lookup reaches
            // SelectedVessel.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged);
            // To is set first, so by the time From is set To already has a value and the setter
            // does not copy From into it. Example: on the 17th of a month the range becomes the
            // 1st to the 17th.
            ToDate = DateTime.Today;
            FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);

            AddValidationRules();
            base.Initialise();
        }

        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            SelectedVessel = selectedVessel;
        }
        #endregion Initialization Methods

        #region Validation Methods
        private void AddValidationRules()
        {
            // Each rule returns an empty string when valid, so Validate blocks printing until a
            // vessel is chosen.
            AddPropertyValidation(() => SelectedVessel, () =>
            {
                return SelectedVessel == null ? "Vessel name is missing." : string.Empty;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                // Checks presence first, then order by date part only. A From later than To is
                // reported on From, and the To rule checks presence only.
                return !FromDate.HasValue ? "From date is missing." : (ToDate.HasValue && FromDate.Value.Date > ToDate.Value.Date) ? "From date should be equal to or less than to date." : string.Empty;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                return !ToDate.HasValue ? "To date is missing." : string.Empty;
            });
        }
        #endregion Validation Methods

        #region Private Methods

        private void Print()
        {
            // The task is not awaited, so the command returns at once and the method shows its own
            // alerts.
            if (Validate())
            {
                var t = PrintSupplierAnalysisReport();
            }
        }

        private async Task PrintSupplierAnalysisReport()
        {
            // Busy stays raised across the lookup and the submission, and finally lowers it once.
            // A cancellation at either await skips all alerts.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                    EnumsHelper.GetKeyValue(ReportMaster.Supplier_Analysis_Filter_Period), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                    foreach (var param in reportRequest.ReportParameters)
                    {
                        if (param.ParameterName.Contains("@IsSale"))
                        {
                            param.ValueToSet = new List<object>() { false };
                        }
                        if (param.ParameterName.Contains("@COY_ID"))
                        {
                            // If no vessel or company ID is available, an empty string is sent
                            // instead of null.
                            param.ValueToSet = new List<object>() { SelectedVessel != null && SelectedVessel.Entity != null && !string.IsNullOrWhiteSpace(SelectedVessel.Entity.AccountingCompanyId) ? SelectedVessel.Entity.AccountingCompanyId : "" };
                        }

                        if (param.ParameterName.Contains("@FromDate"))
                        {
                            param.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (param.ParameterName.Contains("@ToDate"))
                        {
                            param.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        // This tag has no @, so any name containing IsVessel matches; it is set to
                        // true, and @IsSale to false.
                        if (param.ParameterName.Contains("IsVessel"))
                        {
                            param.ValueToSet = new List<object>() { true };
                        }
                    }

                    // Runs inside the same try block, so a cancellation here also ends without an
                    // alert.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
               
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            // The message is sent on the default messenger as an Update, tagged with this dialog's
            // navigation ID.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                    new EvraTo.Framework.Common.Messaging.EntityChangedMessage<CustomQueueRequest>(
                        customQueueRequest,
                        EvraTo.Framework.Common.Messaging.ChangeTypes.Update,
                        NavigationContext.ID));
        }
        public override void Cleanup()
        {
            // The lookup control and the selected item are each cleaned and released, then the
            // cached command, before base cleanup.
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
