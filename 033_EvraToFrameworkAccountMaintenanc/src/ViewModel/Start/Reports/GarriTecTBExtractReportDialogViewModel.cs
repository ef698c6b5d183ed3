/*
 * Collects a date range and the accounting company of a chosen vessel, sends a GarriTec TB report
 * request through the accounts core API, and opens the resulting file when the matching queue
 * notification arrives. PrintCommand runs Print, which validates and then starts PrintAsync
 * without waiting for it. PrintAsync stores the id returned by the API in _reportRequestId.
 * ReportCreated is attached to the notification service in the constructor and detached in
 * Cleanup, and it compares each incoming response id with that stored id. The company id is never
 * typed in: it is copied from the vessel picked in the lookup that Initialise creates.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class GarriTecTBExtractReportDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Nullable so the validation rules can detect an unset date; PrintAsync reads .Value only
        /// after Validate has passed.
        /// </summary>
        private DateTime? _fromDate;
        private DateTime? _toDate;

        private VesselLookupControlViewModel _vesselLookupControl;
        /// <summary>
        /// Filled only by VesselLookupControl_SelectedItemChanged and sent as CoyId on the request.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Holds the id of the latest request only. It is cleared at the start of each print, so a
        /// response to an earlier request no longer matches in ReportCreated.
        /// </summary>
        private string _reportRequestId { get; set; }

        private RelayCommand _printCommand;

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public RelayCommand PrintCommand
        {
            // Created on first read and reset to null in Cleanup.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        public GarriTecTBExtractReportDialogViewModel()
            : base("GarriTec TB Extract", "GarriTec TB Extract", null)
        {
            // Design-time sample values so the designer shows filled date pickers.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }

            // Attached here, so the handler stays on the notification service from construction
            // until Cleanup detaches it. Without that detach the service would keep a reference to
            // this view model.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        protected override void Initialise()
        {
            // The callback keeps AccountingCompanyId in step with the selection. The lookup shows
            // only managed vessels and does not itself require a choice, so the company rule below
            // is what enforces one.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged,
                isAccessCheckRequired: false,
                isMandatory: false,
                showOnlyManagedVessels: true);

            AddValidationRules();
        }

        private void AddValidationRules()
        {
            // Each rule returns an empty string when the value is valid; any other text is the
            // message shown for that property.
            AddPropertyValidation(() => FromDate, () =>
            {
                string retValue = string.Empty;

                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    retValue = "From date is missing.";
                }

                return retValue;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string retValue = string.Empty;

                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    retValue = "To date is missing.";
                }

                // Runs after the missing check and overwrites its message. It compares calendar
                // days only: From on the 10th and To on the 5th of the same month gives this
                // message, while the same day with different times passes.
                if ((FromDate.HasValue && ToDate.HasValue) && (ToDate.Value.Date < FromDate.Value.Date))
                {
                    retValue = "To Date should be greater than or equal to From Date.";
                }

                return retValue;
            });

            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                // Returns null rather than empty when valid. A cleared vessel sets the id to
                // empty, which fails here with "Select company.".
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Select company." : null;
            });
        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // Deselecting (null) clears the company, so validation fails until a vessel with a
            // company is chosen.
            AccountingCompanyId = selectedVessel != null ? selectedVessel.Entity.AccountingCompanyId : string.Empty;
        }

        private void Print()
        {
            // Validate gates the call, so PrintAsync can read FromDate.Value and ToDate.Value
            // without null checks.
            if (Validate())
            {
                // The task is discarded so the command returns at once; busy state and alerts are
                // handled inside PrintAsync.
                _ = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            ReleaseCurrentCancelationToken();
            // Swaps the current cancellation token for a new one that is used by this call.
            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();
            // Cleared before the call, so a failed or cancelled call leaves no earlier id for
            // ReportCreated to match.
            _reportRequestId = null;

            try
            {
                IAccountsServiceCoreAPI apiServices = VMService.DataService.AccountsServiceCoreAPI;
                GarriTecTBReportRequest reportRequest = new GarriTecTBReportRequest();

                reportRequest.CoyId = AccountingCompanyId;
                // Only the date part is sent; any time of day from the pickers is dropped.
                reportRequest.FromDate = FromDate.Value.Date;
                reportRequest.ToDate = ToDate.Value.Date;

                _reportRequestId = await apiServices.GenerateGarriTecTBReport(reportRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves the id null and so reaches the error alert; any non-blank id
            // counts as queued.
            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                // Responses for other requests, including earlier ones from this dialog, fall
                // through with no alert.
                if (reportGenerationMessage.ResponseId == _reportRequestId)
                {
                    // The file is opened with the shell's default program for its type, and only
                    // if it exists at the given path.
                    if (File.Exists(reportGenerationMessage.FilePath))
                    {
                        Process.Start(reportGenerationMessage.FilePath);

                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                    }
                }
            }
        }

        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                // The lookup was created in Initialise, so it is cleaned up here before the
                // reference is dropped.
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            _printCommand = null;

            // Matches the subscription made in the constructor.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            base.Cleanup();
        }
    }
}
