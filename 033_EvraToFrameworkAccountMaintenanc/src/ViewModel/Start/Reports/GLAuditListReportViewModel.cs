/*
 * Collects a vessel, a date range and an export format, checks them, and queues a general ledger
 * audit list report. Picking a vessel in the lookup sets AccountingCompanyId through
 * VesselLookupControl_SelectedItemChanged. PrintCommand runs Print, which validates and then
 * starts PrintReportAsync without awaiting it. PrintReportAsync fetches the report definition for
 * the chosen format, fills its company and date parameters, and submits it. A non-empty request id
 * is then broadcast on the default Messenger as a CustomQueueRequest that asks for the downloaded
 * file to be opened. Initialise must run before printing, since it registers the validation rules
 * and creates the vessel lookup.
 */
#region Namespaces
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class GLAuditListReportViewModel : BaseNavigationViewModel
    {
        #region Properties

        #region Vessel Lookup

        /// <summary>
        /// Created in Initialise and cleaned up in Cleanup; its selection callback is the only code
        /// here that sets AccountingCompanyId.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        #endregion

        #region Accounting Company Id
        
        /// <summary>
        /// Company id of the selected vessel; it is null when no vessel with a non-blank id is
        /// selected, and then the vessel validation rule fails.
        /// </summary>
        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        #endregion

        #region From Date

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        #endregion

        #region To Date
        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        #endregion

        #region Report Format

        /// <summary>
        /// Id returned by InitiateReportRequest for the latest print; SendRequestMessenger reads
        /// it, so it must be assigned before that call.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// PrintReportAsync checks IsPDF and IsWord before IsExcel; when all three flags are false
        /// no report definition is fetched and the "No details found." alert is shown.
        /// </summary>
        private bool _isPDF;
        public bool IsPDF
        {
            get { return _isPDF; }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get { return _isExcel; }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        private bool _isWord;
        public bool IsWord
        {
            get { return _isWord; }
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }
        #endregion
        #endregion

        #region Command Property

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first access; Cleanup nulls the field, so a later access builds a new
                // command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion

        #region Constructor
        public GLAuditListReportViewModel()
            : base("General Ledger Audit List", "General Ledger Audit List", null)
        {
            // Gives the designer sample values; at run time the same defaults are set in
            // Initialise.
            if (IsInDesignMode)
            {
                this.FromDate = this.ToDate = DateTime.Now;
                IsExcel = true;
            }
        }
        #endregion

        #region Methods

        protected override void Initialise()
        {
            CreateValidationRules();
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            // Both dates default to now with the time of day included, which PrintReportAsync
            // strips before sending; Excel is the default format.
            this.FromDate = this.ToDate = DateTime.Now;
            IsExcel = true;
            base.Initialise();
        }

        private void CreateValidationRules()
        {
            // Each rule returns an empty string when its value is valid and the message text
            // otherwise.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                string error = string.Empty;
                if (AccountingCompanyId == null)
                {
                    error = "Vessel name is missing.";
                }
                return error;
            });
            AddPropertyValidation(() => FromDate, () =>
            {
                string error = string.Empty;
                if (FromDate == null)
                {
                    error = "From date is missing.";
                }
                return error;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                string error = string.Empty;
                if (ToDate == null)
                {
                    error = "To date is missing.";
                }
                // A lifted comparison against a null FromDate is false, so no order error is
                // reported then and FromDate's own rule reports the gap; a null ToDate keeps the
                // missing message because this check is skipped.
                if (ToDate != null && ToDate < FromDate)
                {
                    error = "To date should be greater than from date.";
                }
                return error;
            });
        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // A null selection, a null entity or a blank id all clear AccountingCompanyId, so
            // validation then reports the vessel as missing.
            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
            {
                this.AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
                // Each valid selection sets IsExcel to true; IsPDF and IsWord are not changed
                // here, and PrintReportAsync checks those first.
                IsExcel = true;
            }
            else
            {
                this.AccountingCompanyId = null;
            }
        }

        private void Print()
        {
            // PrintReportAsync is started only when every rule passes; its task is not awaited, so
            // Print returns at once.
            if (Validate())
            {
                var test = PrintReportAsync();
            }
        }

        private async Task PrintReportAsync()
        {
            // Busy state is added before the try and removed in the finally block, so success, an
            // empty result and cancellation all end with it removed.
            AddIsBusy();
            // The token from any earlier run is released and a new one is made; both service calls
            // below receive it.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            ReportLight reportRequest = null;
            try
            {
                // PDF and Word share one report definition and Excel uses another; the lookup is
                // by the file name held in the ReportMaster key.
                if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                        EnumsHelper.GetKeyValue(ReportMaster.GENERALLEDGERAUDITLISTREPORT_PDF_WORD), token);
                }
                else if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                        EnumsHelper.GetKeyValue(ReportMaster.GENERALLEDGERAUDITLISTREPORT_EXCEL), token);
                }

                if (reportRequest != null)
                {
                    // The format is PDF when IsPDF is set, otherwise Excel when IsExcel is set,
                    // otherwise Word.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF :
                                                            (IsExcel ? ReportExportTypes.EXCEL :
                                                        ReportExportTypes.WORD);
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        // Names are matched by substring, so any parameter whose name contains
                        // "@CoyID" is filled, and all three checks run for every parameter.
                        if (reportParameter.ParameterName.Contains("@CoyID"))
                        {
                            reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                        }
                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // Only the date part is sent, with its kind set to Unspecified, so a
                            // FromDate of 14:30 local time goes out as midnight of that day with
                            // no time zone; Value does not throw because Print reaches here only
                            // after Validate rejects null dates.
                            reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                    }
                    // A null or empty id means the request was not accepted; only a non-empty id
                    // is broadcast.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Data, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Data, "No details found.");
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

        private void SendRequestMessenger()
        {
            // Sent as a Changed message tagged with this view's NavigationContext.ID; the request
            // asks for the file to be opened and a message shown once it has downloaded.
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(
                new EntityChangedMessage<CustomQueueRequest>(new CustomQueueRequest
                {
                    RequestId = _reportRequestId,
                    OpenDownloadedFile = true,
                    SuccessMessage = "General ledger audit list report downloaded successfully.",
                    ShowFileDownloadedMessage = true
                }, EvraTo.Framework.Common.Messaging.ChangeTypes.Changed, NavigationContext.ID));
        }

        public override void Cleanup()
        {
            // The lookup is cleaned up and both it and the command are nulled before the base
            // cleanup runs.
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            _printCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}
