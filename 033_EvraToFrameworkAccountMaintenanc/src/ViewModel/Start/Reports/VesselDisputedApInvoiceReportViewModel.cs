/*
 * Runs a dialog that collects a vessel and an output format, then queues a disputed AP invoice
 * report on the server. The vessel lookup callback sets AccountingCompanyId, which is the only
 * validated field. Print validates and then starts PrintExport without awaiting it. PrintExport
 * picks one of two report definitions by format, fills in the company id and vessel name, submits
 * the request and broadcasts the returned id through the messenger so another component can follow
 * the queued report.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class VesselDisputedApInvoiceReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Receives the id returned by InitiateReportRequest, which is then passed explicitly to
        /// SendRequestMessenger.
        /// </summary>
        private string _reportRequestId = null;

        private VesselLookupControlViewModel _vesselLookupControl;

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }


        private string _accountingCompanyId;

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        private bool _isPDF;

        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }
        private bool _isExcel;

        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        private bool _isWord;

        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }

        private RelayCommand _printCommand;

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand
                    ?? (_printCommand = new RelayCommand(Print));
            }
        }

        public VesselDisputedApInvoiceReportViewModel()
            : base("Disputed AP Invoice", "Disputed AP Invoice", null)
        {
        }

        /// <summary>
        /// Excel is the default format. The lookup is given the callback that keeps
        /// AccountingCompanyId in step with the chosen vessel.
        /// </summary>
        protected override void Initialise()
        {
            IsExcel = true;
            CreateValidationRules();
            this.VesselLookupControl = new VesselLookupControlViewModel(base.NavigationContext, VesselLookupControl_SelectedItemChanged);

        }

        private void CreateValidationRules()
        {
            // The message names the vessel because the company id is taken from the chosen vessel.
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null);
        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // Clearing the selection yields an empty string, which the whitespace check still
            // rejects.
            AccountingCompanyId = (selectedItem != null && selectedItem.Entity != null) ? selectedItem.Entity.AccountingCompanyId : string.Empty;
        }

        private void Print()
        {
            if (this.Validate())
            {
                // The task is held but not awaited, so Print returns at once while the export
                // continues asynchronously.
                var t = PrintExport();
            }
        }

        private async Task PrintExport()
        {
            ReportLight reportRequest = null;

            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // PDF and Word share one definition. Any other choice, including no flag set,
                // fetches the Excel definition.
                if (IsPDF || IsWord)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.VesInvDisputedAPInvoice), token);
                else
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.VesInvDisputedAPInvoiceExcel), token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled lookup also leaves reportRequest null, which leads to the "No details
            // found" alert.
            if (reportRequest != null)
            {
                // PDF takes precedence, then Excel, and Word is the fallback. For example, with
                // only IsWord set, the shared definition is sent in Word format.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;
                foreach (var item in reportRequest.ReportParameters)
                {
                    if (item.ParameterName.Contains("@sCoyId"))
                        item.ValueToSet = new List<object> { AccountingCompanyId };
                    // This key has no "@" prefix. It receives the selected vessel's name, or an
                    // empty string when no vessel entity is selected.
                    if (item.ParameterName.Contains("CompanyName"))
                        item.ValueToSet = new List<object> { VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null ? VesselLookupControl.SelectedItem.Entity.VesselName : string.Empty };

                }

                AddIsBusy();
                // The lookup's token is replaced with a new one for the submission call.
                ReleaseCurrentCancelationToken();
                var token1 = CreateCurrentCancelationToken();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null or blank id means nothing was queued, so the user is asked to try again.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Report print request has been queued for processing.");

                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }

        }

        /// <summary>
        /// The parameter shadows the field of the same name, so the message carries the id passed
        /// in.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            var reportQueueMessage = new EvraTo.Framework.Common.Model.CustomQueueRequest
            {
                RequestId = _reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully.",
            };
            // Broadcast on the MVVM Light default messenger, tagged as Viewed and carrying this
            // view's navigation context id.
            Messenger.Default.Send(new EvraTo.Framework.Common.Messaging.EntityChangedMessage<EvraTo.Framework.Common.Model.CustomQueueRequest>(reportQueueMessage, EvraTo.Framework.Common.Messaging.ChangeTypes.Viewed, NavigationContext.ID));
        }

        /// <summary>
        /// Releases the lookup control and drops the cached command before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            _printCommand = null;
            base.Cleanup();
        }
    }
}
