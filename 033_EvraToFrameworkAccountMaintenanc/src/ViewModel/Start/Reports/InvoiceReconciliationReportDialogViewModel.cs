/*
 * Gathers a vessel, a date range and a purchase flag, and queues an Accounts Invoice
 * Reconciliation report as an Excel export through the shared report API. Initialise creates the
 * vessel lookup and sets the default range from the first of the current month to today. Print
 * validates and then starts the request. Once an id comes back, the dialog broadcasts it on the
 * default Messenger. The broadcast is an EntityChangedMessage carrying a CustomQueueRequest,
 * tagged with this navigation context's id, which asks for the downloaded file to be opened and a
 * message shown.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class InvoiceReconciliationReportDialogViewModel : BaseNavigationViewModel
    {
        private VesselLookupControlViewModel _vesselLookupControl;
        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;

        private bool _isPurchase;

        private DateTime? _fromDate;
        private DateTime? _toDate;

        private string _reportRequestId;

        private RelayCommand _printCommand;

        #region Passing Parameters

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        public bool IsPurchase
        {
            get { return _isPurchase; }
            set { Set(() => IsPurchase, ref _isPurchase, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Set returns true only when the value changed. If ToDate is still empty it then
                // takes the same date, so picking a from-date with no to-date makes both that day.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (_fromDate.HasValue && !ToDate.HasValue)
                    {
                        ToDate = FromDate;
                    }
                }
            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }
        #endregion

        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        public InvoiceReconciliationReportDialogViewModel()
            : base("Invoice Reconciliation", "Invoice Reconciliation", null)
        {
            // Design-time sample data, including a pre-selected vessel, so the designer shows a
            // filled form.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = FromDate;

                IsPurchase = true;

                //Wrapper Entity
                VesselLookupControl = new VesselLookupControlViewModel(Common.Services.Default.NavigationContext.DesignContext(), null, true);

                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                {
                    Entity = new VesselLookupWrapper(new DataServices.Shared.Contracts.Common.ManagementVesselDetail
                    {
                        VesselId = "GLAS001",
                        VesselName = "PHOENIX BEAUTY",
                        AccountingCompanyId = "3480"
                    })
                };
            }
        }

        protected override void Initialise()
        {
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged,
                isAccessCheckRequired: false,
                isMandatory: false,
                showOnlyManagedVessels: true);

            // Set true here, though the request built in PrintInvoiceReconciliationReportAsync
            // sends @IsSale as false whatever its value.
            IsPurchase = true;

            // ToDate is set before FromDate so the FromDate setter finds a ToDate and leaves it
            // alone. If today is the 17th, the range becomes the 1st to the 17th of the current
            // month and year.
            ToDate = DateTime.Today;
            FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);

            AddValidationRules();
            // Called last, after the defaults and rules above are in place.
            base.Initialise();
        }

        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // Null when the lookup is cleared, which then fails the vessel rule.
            SelectedVessel = selectedVessel;
        }

        private void AddValidationRules()
        {
            AddPropertyValidation(() => SelectedVessel, () =>
            {
                return (SelectedVessel == null) ? "Vessel name is missing." : string.Empty;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                // The comparison is lifted, so with ToDate null, FromDate > ToDate is false and
                // only the ToDate rule reports. From on the 20th and To on the 5th gives the order
                // message here.
                return (FromDate.HasValue) ? ((FromDate > ToDate) ? "From date should be equal to or less than to date." : string.Empty) : "From date is missing.";
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                return (ToDate.HasValue) ? string.Empty : "To date is missing.";
            });
        }

        private void Print()
        {
            // Validate gates the call, so the request can read FromDate.Value and ToDate.Value
            // without null checks.
            if (Validate())
            {
                _ = PrintInvoiceReconciliationReportAsync();
            }
        }

        private async Task PrintInvoiceReconciliationReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // Loads the report definition by the key of
                // ReportMaster.AccountsInvoiceReconciliationReport; null leads to the "No details
                // found." alert.
                Contracts.DtoClasses.ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccountsInvoiceReconciliationReport), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    //Passing Parameters
                    foreach (Contracts.DtoClasses.ReportLightTypes.ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@IsSale"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { false };
                        }

                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            // Sends an empty string when no vessel or company id is present.
                            // Validation requires a vessel but not a non-blank company id.
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { (SelectedVessel != null && SelectedVessel.Entity != null && !string.IsNullOrWhiteSpace(SelectedVessel.Entity.AccountingCompanyId)) ? SelectedVessel.Entity.AccountingCompanyId : "" };
                        }

                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // Rebuilt from ticks so the value carries no time and no DateTimeKind;
                            // the same is done for ToDate below.
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        // Fleet is always sent empty and IsVessel true. The IsVessel check has no
                        // leading @, so any parameter whose name contains that text is set to
                        // true.
                        if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { string.Empty };
                        }

                        if (reportParameter.ParameterName.Contains("IsVessel"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { true };
                        }
                    }

                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");

                        // The message is sent only when an id came back, after the success alert.
                        SendRequestMessenger(_reportRequestId);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Packs the id with flags asking that the downloaded file be opened and the success text
        /// shown. It sends this as a Quick change tagged with NavigationContext.ID, so recipients
        /// can tell which context it came from.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Quick, NavigationContext.ID));
        }

        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            // The selected item is cleaned too, after the lookup that supplied it.
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }

            // Dropped so a new command would be created if PrintCommand were read again.
            _printCommand = null;

            base.Cleanup();
        }
    }
}
