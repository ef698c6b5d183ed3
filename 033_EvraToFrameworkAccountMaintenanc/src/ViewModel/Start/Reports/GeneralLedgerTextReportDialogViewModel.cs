/*
 * Collects a company (chosen through a vessel lookup), an optional account range and a date range,
 * validates them, and queues a General Ledger Text report for Excel export. Initialise registers
 * the validation rules and creates the vessel lookup. Choosing a vessel sets the company and
 * creates or retargets the From/To account lookups for that vessel's chart. The account selections
 * keep a range flag and the To account id up to date. Export validates, then fetches the report
 * definition, builds a file name, fills the report parameters and initiates the request. When a
 * request id comes back, it shows a success alert and broadcasts a queue message carrying that id.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class GeneralLedgerTextReportDialogViewModel : BaseNavigationViewModel
    {
        #region members
        /// <summary>
        /// Set only in ToAccountCodeLookupChanged and read by the ToAccountId validation rule; true
        /// when the From account id sorts after the To account id.
        /// </summary>
        private bool _invalidAccountRange = false;
        /// <summary>
        /// Id returned by InitiateReportRequest. ExportAsync resets it when it starts, its finally
        /// block reads it, and SendRequestMessenger passes it on.
        /// </summary>
        private string _reportRequestId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private GLTextVesselLookupControlViewModel _vesselLookup;
        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        private ChartDetailAccountLookupControlViewModel _toAccountLookup;
        /// <summary>
        /// Mirrors the To lookup's selected account id so that a validation rule can be attached to
        /// a plain property.
        /// </summary>
        private string _toAccountId;
        private string _selectedAccCompanyId;
        #endregion

        #region properties
        /// <summary>
        /// Gets and sets From date
        /// </summary>
        public DateTime? FromDate
        {
            get => _fromDate;
            set => Set(() => FromDate, ref _fromDate, value);
        }
        /// <summary>
        /// Gets and sets To date
        /// </summary>
        public DateTime? ToDate
        {
            get => _toDate;
            set => Set(() => ToDate, ref _toDate, value);
        }
        /// <summary>
        /// Gets or sets the vessel lookup.
        /// </summary>
        public GLTextVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }
        /// <summary>
        /// Gets or sets the from account lookup.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get { return _fromAccountLookup; }
            set { Set(() => FromAccountLookup, ref _fromAccountLookup, value); }
        }
        /// <summary>
        /// Gets or sets the to account lookup.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get { return _toAccountLookup; }
            set { Set(() => ToAccountLookup, ref _toAccountLookup, value); }
        }
        /// <summary>
        /// Gets or sets the ToAccountId
        /// </summary>
        public string ToAccountId
        {
            get { return _toAccountId; }
            set { Set(() => ToAccountId, ref _toAccountId, value); }
        }
        /// <summary>
        /// Gets or sets the Account Company ID
        /// </summary>
        public string SelectedAccCompanyId
        {
            get { return _selectedAccCompanyId; }
            set { Set(() => SelectedAccCompanyId, ref _selectedAccCompanyId, value); }
        }
        #endregion

        #region commands
        private RelayCommand _exportCommand;
        /// <summary>
        /// Created lazily on first access; Cleanup drops it so a later access builds a new one.
        /// </summary>
        public RelayCommand ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand(Export));
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerTextReportDialogViewModel"/> class.
        /// </summary>
        public GeneralLedgerTextReportDialogViewModel() : base("General Ledger Text", "General Ledger Text", null)
        {
            // Sample dates are set only in the designer, never at runtime.
            if (IsInDesignMode)
            {
                // design time sample here
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }
        #endregion

        #region overriden Methods
        /// <summary>
        /// Initialises all the lookups.
        /// </summary>
        protected override void Initialise()
        {
            // Rules are registered before any lookup exists, so each rule null-checks the lookups
            // it reads.
            AddValidationRules();

            // Only the vessel lookup is created here; the account lookups wait until a vessel
            // supplies a chart header id.
            this.VesselLookup = new GLTextVesselLookupControlViewModel(this.NavigationContext, VesselLookupControl_SelectedItemChanged, false);
        }
        private void AddValidationRules()
        {
            // The company is required once the vessel lookup exists; VesselLookup is null only
            // before Initialise and after Cleanup.
            AddPropertyValidation(() => SelectedAccCompanyId, () =>
            {
                string res = string.Empty;
                if (VesselLookup != null && string.IsNullOrWhiteSpace(SelectedAccCompanyId))
                {
                    res = "Select company.";
                }
                return res;
            });
            AddPropertyValidation(() => ToAccountId, () =>
            {
                string res = string.Empty;

                // Checks are ordered: a blank To account while a From account is chosen wins over
                // the range message, so only one message shows at a time.
                if ((FromAccountLookup != null && FromAccountLookup.SelectedItem != null) && string.IsNullOrWhiteSpace(ToAccountId))
                {
                    res = "To account can not be blank.";
                }
                else if (_invalidAccountRange)
                {
                    res = "Sequence of From Account and To Account is invalid.";
                }
                else
                {
                    res = string.Empty;
                }
                return res;
            });
            AddPropertyValidation(() => FromDate, () =>
            {
                string res = string.Empty;
                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    res = "From date is missing.";
                }
                return res;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                string res = string.Empty;
                // When ToDate is missing the second check cannot apply, because it needs both
                // dates, so at most one message is set.
                if (FromDate.HasValue && !ToDate.HasValue)
                {
                    res = "To date is missing.";
                }
                // Dates compare including time; for example, a To date one day before the From
                // date gives the ordering message.
                if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                {
                    res = "To Date should be greater than or equal to From Date.";
                }
                return res;
            });
        }
        #endregion

        #region Lookup event handlers
        /// <summary>
        /// Vessel changed
        /// </summary>
        /// <param name="selectedVessel"></param>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<GLTextVesselLookupWrapper> selectedVessel)
        {
            // A vessel without a non-blank CoyId is treated like a cleared selection.
            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.CoyId))
            {
                this.SelectedAccCompanyId = selectedVessel.Entity.CoyId;
                InitialiseFromAndToAccountLookups(selectedVessel.Entity.ChartHeaderId);
            }
            else
            {
                // Selections are cleared on the existing instances before the properties are
                // nulled. The null company then makes the company rule fail until a vessel with a
                // company is chosen.
                if (FromAccountLookup != null) FromAccountLookup.SelectedItem = null;
                if (ToAccountLookup != null) ToAccountLookup.SelectedItem = null;

                this.FromAccountLookup = null;
                this.ToAccountLookup = null;
                this.SelectedAccCompanyId = null;
            }
        }
        /// <summary>
        /// From And To account lookups initialise.
        /// </summary>
        /// <param name="chartHeaderId"></param>
        private void InitialiseFromAndToAccountLookups(string chartHeaderId)
        {
            // When the lookups already exist, only the chart header in their filter is switched,
            // keeping the rest of the filter and the instances bound to the view; an account of
            // another chart is cleared.
            if (this.FromAccountLookup != null && FromAccountLookup.Filter != null)
            {
                if (this.FromAccountLookup.Filter.ChartHeaderId != chartHeaderId) this.FromAccountLookup.SelectedItem = null;
                this.FromAccountLookup.Filter.ChartHeaderId = chartHeaderId;
            }
            else
            {
                // New lookups are filtered to head accounts of the given chart, active or not. The
                // From lookup gets the DEBIT dropdown text type name, and the To lookup gets
                // CREDIT.
                this.FromAccountLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, FromAccountCodeLookupChanged, nameof(DropdownText.DropdownTextType.DEBIT));
                // The filter is assigned after construction; the retargeting branch above only
                // changes its ChartHeaderId.
                this.FromAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = chartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.HeadAccount),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };
            }
            if (this.ToAccountLookup != null && ToAccountLookup.Filter != null)
            {
                if (this.ToAccountLookup.Filter.ChartHeaderId != chartHeaderId) this.ToAccountLookup.SelectedItem = null;
                this.ToAccountLookup.Filter.ChartHeaderId = chartHeaderId;
            }
            else
            {
                this.ToAccountLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, ToAccountCodeLookupChanged, nameof(DropdownText.DropdownTextType.CREDIT));
                this.ToAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = chartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.HeadAccount),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };
            }
        }
        /// <summary>
        /// On from account code lookup changed.
        /// </summary>
        /// <param name="selectedItem"></param>
        private void FromAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // Changing the From account clears the To selection, so the pair is chosen again and
            // the range check runs when a To account is picked.
            if (this.ToAccountLookup != null)
            {
                ToAccountLookup.SelectedItem = null;
            }
        }
        /// <summary>
        /// On to account code lookup changed.
        /// </summary>
        /// <param name="selectedItem"></param>
        private void ToAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // string.Compare is a culture-sensitive text comparison, not a numeric one. For
            // example, From "900" and To "1000" compare '9' with '1' and give a positive result,
            // so the range is flagged invalid. The flag is computed before ToAccountId changes, so
            // it already reflects the new pair.
            _invalidAccountRange = (this.FromAccountLookup != null && this.FromAccountLookup.SelectedItem != null && this.ToAccountLookup != null && this.ToAccountLookup.SelectedItem != null && string.Compare(this.FromAccountLookup.SelectedItem.AccountId, this.ToAccountLookup.SelectedItem.AccountId) > 0);

            // A cleared selection gives a null id, which the ToAccountId rule reports as blank
            // when a From account is chosen.
            this.ToAccountId = selectedItem?.Entity?.AccountId;
        }
        #endregion
        #region Export
        private void Export()
        {
            // ExportAsync runs on its own; Export returns without waiting for it.
            if (Validate())
            {
                Task task = ExportAsync();
            }
        }
        private async Task ExportAsync()
        {
            // A fresh current token is made for fetching the report definition.
            ReleaseCurrentCancelationToken();
            var cancelationToken = CreateCurrentCancelationToken();
            _reportRequestId = null;
            try
            {
                // The report definition is looked up by the key of ReportMaster.GeneralLedgerText.
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GeneralLedgerText), cancelationToken);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.EXCEL;
                    // GetReportFileName replaces the current token itself and adds and removes its
                    // own busy state.
                    reportRequest.FriendlyFileName = await GetReportFileName();

                    // Parameters are matched by substring, so every name containing a marker is
                    // set; a name that contains several markers keeps the last match. Account
                    // values may be null when no account is chosen.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sCoyId"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { SelectedAccCompanyId };
                        }

                        if (reportParameter.ParameterName.Contains("@sFromAccount"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { this.FromAccountLookup?.SelectedItem?.AccountId };
                        }

                        if (reportParameter.ParameterName.Contains("@sToAccount"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { this.ToAccountLookup?.SelectedItem?.AccountId };
                        }

                        if (reportParameter.ParameterName.Contains("@dFromDate"))
                        {
                            // The time part is dropped and the kind is set to Unspecified, so the
                            // value carries only the calendar date.
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@dToDate"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                    }

                    // Busy is shown for the initiation call; the finally block removes it.
                    AddIsBusy();
                    // Another fresh token is made, this time for the initiation request.
                    ReleaseCurrentCancelationToken();
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, CreateCurrentCancelationToken());
                }
                else
                {
                    // Without a report definition, no request is made and only a warning is shown.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
                // Success is announced only when a request id came back; _reportRequestId is
                // cleared when the export starts, so a cancelled or empty export announces nothing.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    // The success alert is shown before the queue message is sent.
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger();
                }
            }
        }
        private async Task<string> GetReportFileName()
        {
            // This default name is kept when the company-details call returns null or is
            // cancelled.
            string fileName = "General Ledger Text Report - " + SelectedAccCompanyId;
            GLTextExtractDetail textExtractDetail = null;
            ReleaseCurrentCancelationToken();
            var cancelationToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // The extract details are fetched by the chosen company id.
                textExtractDetail = await VMService.DataService.AccountsServiceCoreAPI.GetGLTextExtractDetailsByCoy(SelectedAccCompanyId, cancelationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (textExtractDetail != null)
                fileName = $"{textExtractDetail.Group}_{textExtractDetail.Organisation}_{textExtractDetail.Vessel}_{this.ToDate.Value.ToString("MMM")}_{ this.ToDate.Value.Year}";
            return fileName;
        }
        private void SendRequestMessenger()
        {
            // The request asks the receiver to open the downloaded file and show its messages. It
            // is sent as an Add change tagged with this view's NavigationContext ID.
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;
            request.OpenDownloadedFile = true;
            request.SuccessMessage = "Report generated successfully.";
            request.ShowFileDownloadedMessage = true;
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, this.NavigationContext.ID));
        }
        #endregion
        #region cleanup
        /// <summary>
        /// Each lookup is cleaned up and nulled, the command is dropped, and the base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }
            if (this.FromAccountLookup != null)
            {
                this.FromAccountLookup.Cleanup();
                this.FromAccountLookup = null;
            }
            if (this.ToAccountLookup != null)
            {
                this.ToAccountLookup.Cleanup();
                this.ToAccountLookup = null;
            }
            _exportCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
