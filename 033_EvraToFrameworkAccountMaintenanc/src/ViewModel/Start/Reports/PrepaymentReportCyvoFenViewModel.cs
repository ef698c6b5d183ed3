/*
 * Collects a vessel's accounting company, a debit account, a date range and a payment-status
 * option, then queues an Excel export of a prepayment report and opens the produced file when a
 * matching queue response arrives. Picking a vessel starts a chain: the company is fetched, which
 * sets the description and financial-year dates, the account lookup is rebuilt for that company's
 * chart, and the parent vessel is checked for consolidation to show the consolidated option. Print
 * validates, chooses the consolidated or the normal report definition, fills its parameters from
 * the current properties and stores the returned request id. ReportCreated compares queue
 * responses against that id. Initialise subscribes to the notification service and Cleanup
 * unsubscribes, so the two must stay paired.
 */
using CefSharp;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class PrepaymentReportCyvoFenViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Id returned by InitiateReportRequest for the latest export. ExportAsync clears it at the
        /// start of each run, so ReportCreated only reacts to the newest request and an older id is
        /// never announced again.
        /// </summary>
        private string _reportRequestId;
        private bool _isInvoicesWithOpenPrepayment;
        private bool _isOpenandClosePayment;
        private bool _isNoPaymentPending;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _accountingCompanyId;
        private string _accountCode;
        private string _accDescription;
        private VesselLookupControlViewModel _vesselLookupControl;
        private ChartDetailAccountLookupControlViewModel _accountCodeLookup;
        private bool _isShowConsolidated;
        private bool _isShowConsolidatedVisible;
        /// <summary>
        /// Each of the three option setters writes status only when its flag turns true. Turning a
        /// flag false leaves status unchanged, and no setter clears the other flags, so status
        /// reflects the option switched on last.
        /// </summary>
        public bool IsInvoicesWithOpenPrepayment
        {
            get => _isInvoicesWithOpenPrepayment;
            set
            {
                _ = Set(() => IsInvoicesWithOpenPrepayment, ref _isInvoicesWithOpenPrepayment, value);
                if (value)
                {
                    status = 1;
                }
            }
        }

        public bool IsOpenandClosePayment
        {
            get => _isOpenandClosePayment;
            set
            {
                _ = Set(() => IsOpenandClosePayment, ref _isOpenandClosePayment, value);
                if (value)
                {
                    status = 2;
                }
            }
        }

        public bool IsNoPaymentPending
        {
            get => _isNoPaymentPending;
            set
            {
                _ = Set(() => IsNoPaymentPending, ref _isNoPaymentPending, value);
                if (IsNoPaymentPending)
                {
                    status = 3;
                }
            }
        }

        public DateTime? FromDate
        {
            get => _fromDate;
            set => _ = Set(() => FromDate, ref _fromDate, value);
        }

        public DateTime? ToDate
        {
            get => _toDate;
            set
            {
                // Only when the value actually changes and is non-null does FromDate get reset to
                // 1 January of ToDate's year. For example, an end date in March moves the start to
                // 1 January of that same year.
                if (Set(() => ToDate, ref _toDate, value) && ToDate.HasValue)
                {
                    FromDate = new DateTime(ToDate.Value.Year, 1, 1);
                }
            }
        }

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => _ = Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        public string AccountCode
        {
            get => _accountCode;
            set => _ = Set(() => AccountCode, ref _accountCode, value);
        }

        public string AccDescription
        {
            get => _accDescription;
            set => _ = Set(() => AccDescription, ref _accDescription, value);
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get => _vesselLookupControl;
            set => _ = Set(() => VesselLookupControl, ref _vesselLookupControl, value);
        }

        public ChartDetailAccountLookupControlViewModel AccountCodeLookup
        {
            get => _accountCodeLookup;
            set => _ = Set(() => AccountCodeLookup, ref _accountCodeLookup, value);
        }

        public bool IsShowConsolidated
        {
            get => _isShowConsolidated;
            set => _ = Set(() => IsShowConsolidated, ref _isShowConsolidated, value);
        }

        public bool IsShowConsolidatedVisible
        {
            get => _isShowConsolidatedVisible;
            set => _ = Set(() => IsShowConsolidatedVisible, ref _isShowConsolidatedVisible, value);
        }

        /// <summary>
        /// Created lazily on first access. Cleanup nulls it so a fresh command is built if the view
        /// binds again.
        /// </summary>
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));
        private int status = 0;
        /// <summary>
        /// The constructor leaves status at 1. Initialise then switches on IsOpenandClosePayment,
        /// so after initialisation status is 2 while both flags read true.
        /// </summary>
        public PrepaymentReportCyvoFenViewModel() : base("Prepayment Report CyvoFen", "Prepayment Report CyvoFen", null)
        {
            IsInvoicesWithOpenPrepayment = true;
            if (IsInvoicesWithOpenPrepayment)
            {
                status = 1;
            }
        }

        /// <summary>
        /// FromDate defaults to 1 January of the current year before the rules are registered. The
        /// vessel lookup is given VesselLookupControl_SelectedItemChanged as its selection
        /// callback.
        /// </summary>
        protected override void Initialise()
        {
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            AddValidationRules();
            IsOpenandClosePayment = true;

            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext,
                   new Action<BaseScrollItem<VesselLookupWrapper>>(VesselLookupControl_SelectedItemChanged), false, false, false, true);
            // This handler must be removed in Cleanup. Otherwise the notification service keeps a
            // reference to this view model, and ReportCreated keeps running after the view is
            // gone.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }

        /// <summary>
        /// Ignores null messages, responses to other requests and responses whose file is missing.
        /// A match opens the file through the shell with its default application and shows a
        /// success alert.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                if (reportGenerationMessage.ResponseId == _reportRequestId)
                {
                    if (System.IO.File.Exists(reportGenerationMessage.FilePath))
                    {
                        System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                    }
                }
            }
        }
        /// <summary>
        /// Runs as async void from the lookup callback. AccountingCompanyId is set at once, and
        /// becomes null when the selection, its entity or the id is blank. Everything after that
        /// needs a fetched company; if the fetch is cancelled, result stays null and nothing else
        /// changes.
        /// </summary>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            AccountingCompanyId = (selectedItem == null || selectedItem.Entity == null || string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId)) ? null : selectedItem.Entity.AccountingCompanyId;
            if (selectedItem != null && selectedItem.Entity != null)
            {
                ReleaseCurrentCancelationToken();

                // The token captured here goes to the later consolidation check, while the company
                // fetch below is given a freshly created token.
                var token = GetCurrentCancellationToken();

                AccountingCompanyPreview result = null;
                AddIsBusy();
                try
                {

                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest {
                        AccountingCompanyId = selectedItem.Entity.AccountingCompanyId , IsCalledFromAP = false}, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null)
                {
                    AccDescription = result.AccountingCompanyStatusDescription;
                    // FromDate is assigned before ToDate, and ToDate's setter resets FromDate. So
                    // whenever ToDate changes, FromDate ends as 1 January of the end date's year,
                    // not the financial-year start.
                    FromDate = result.FinancialYearStartDate;
                    ToDate = result.FinancialYearEndDate;
                    // The old lookup is cleaned up, and the account code is cleared through its
                    // backing field. Writing the field skips Set, so no change notification is
                    // raised for AccountCode here.
                    if (AccountCodeLookup != null)
                    {
                        AccountCodeLookup.Cleanup();
                        AccountCodeLookup = null;
                        _accountCode = null;
                    }
                    AccountCodeLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccountCode_SelectionChanged, "DEBIT");
                    // Restricts the new lookup to active, debit-posting, PO-only accounts of the
                    // selected company's chart header.
                    AccountCodeLookup.Filter = new ChartAccountDetailRequest
                    {
                        ChdPosting = AccountType.DEBIT.GetKeyValue(),
                        IsPayingAccount = false,
                        FetchOnlyActiveAccounts = true,
                        IsPOAccountsOnly = true,
                        ChartHeaderId = result.ChartHeaderId,
                    };
                    await GetParentCoyDetails(selectedItem.Entity.AccountingCompanyId, token);
                }
            }
        }

        /// <summary>
        /// Returns early on an empty id. On cancellation it returns before touching the flags, so
        /// the consolidated option keeps its previous state. Otherwise the option is both shown and
        /// ticked when the parent is consolidated, and hidden and unticked when it is not.
        /// </summary>
        private async Task GetParentCoyDetails(string accountingCompanyId, System.Threading.CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(accountingCompanyId))
                return;
            bool result = false;
            try
            {
                AddIsBusy();
                result = await VMService.DataService.SSFinanceAPI.CheckIsParentVesselConsolidated(accountingCompanyId, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            IsShowConsolidatedVisible = result;
            IsShowConsolidated = result;
        }

        /// <summary>
        /// A cleared selection yields an empty string, which the AccountCode rule treats as
        /// missing.
        /// </summary>
        private void AccountCode_SelectionChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            AccountCode = (selectedItem != null && selectedItem.Entity != null) ? selectedItem.Entity.AccountId : string.Empty;
        }

        /// <summary>
        /// Registers the required-field rules for company, account and dates. The ToDate rule also
        /// rejects an end before the start; equal dates pass.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrEmpty(AccountingCompanyId) ? "Vessel name is missing." : null;
            });
            AddPropertyValidation(() => AccountCode, () =>
            {
                return string.IsNullOrEmpty(AccountCode) ? "Account code is missing." : null;
            });
            AddPropertyValidation(() => FromDate, () =>
            {
                var msg = string.Empty;
                if ((FromDate == null) && (FromDate == null))
                {
                    return "From date should not be empty.";
                }

                return msg;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                var msg = string.Empty;
                if (ToDate == null || ToDate == null)
                {
                    return "To date should not be empty.";
                }
                else if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    return "To Date should be greater than or equal to From Date.";
                }
                return msg;
            });
        }
        /// <summary>
        /// Adds the same AccountCode rule as AddValidationRules, so it can restore the requirement
        /// after RemoveValidations has taken it out.
        /// </summary>
        private void AddValidationAccountCode()
        {
            AddPropertyValidation(() => AccountCode, () =>
            {
                return string.IsNullOrEmpty(AccountCode) ? "Account code is missing." : null;
            });
        }
        /// <summary>
        /// Checks that the rule is registered before removing it, so calling this when the rule is
        /// absent does nothing.
        /// </summary>
        public void RemoveValidations()
        {
            if (ValidationRules.ContainsKey(GetPropertyName(() => AccountCode)))
            {
                RemovePropertyValidation(() => AccountCode);
            }
        }
        /// <summary>
        /// Returns the company id reported by the server and updates AccDescription. If nothing
        /// comes back, including on cancellation, the input id is returned unchanged.
        /// </summary>
        private async Task<string> GetAccountCompanyID(string accountingCompanyId)
        {
            AccountingCompanyPreview result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest {
                    AccountingCompanyId = accountingCompanyId, IsCalledFromAP = false }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                accountingCompanyId = result.AccountingCompanyId;
                AccDescription = result.AccountingCompanyStatusDescription;
            }
            return accountingCompanyId;
        }
        /// <summary>
        /// The export only starts when all registered rules pass. Its task is discarded, so Print
        /// returns at once while the export runs.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                _ = ExportAsync();
            }
        }
        /// <summary>
        /// Releases the previous token and creates a new one for this run. The request id is reset
        /// before any await, so a failed or cancelled run leaves it empty and the finally block
        /// announces nothing.
        /// </summary>
        private async Task ExportAsync()
        {
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            _reportRequestId = null;

            ReportLight reportRequest = new ReportLight();
            AddIsBusy();
            try
            {
                // IsShowConsolidated picks which report definition is loaded by file name. A null
                // definition leads to the no-details warning.
                if (IsShowConsolidated)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.PrepaymentReportCyvoFenConsolidated.GetKeyValue(), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.PrepaymentReportCyvoFen.GetKeyValue(), token);
                }
                if(reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                    // Parameters are matched by substring, so any name containing a key receives
                    // that value. The AccDescription key has no @ prefix, unlike the others.
                    foreach (var rp in reportRequest.ReportParameters)
                    {
                        if (rp.ParameterName.Contains("@CoyId"))
                        {
                            rp.ValueToSet = new List<Object>() { AccountingCompanyId };
                        }
                        if (rp.ParameterName.Contains("@StartDate"))
                        {
                            // Date strips the time, and rebuilding from ticks marks the value as
                            // Unspecified. For example, a local value of 14:30 on some day becomes
                            // midnight of that day with no Local or Utc kind. A null date is
                            // passed as null.
                            rp.ValueToSet = new List<Object>() { FromDate?.Date != null ? new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) : (DateTime?)null };

                        }
                        if (rp.ParameterName.Contains("@EndDate"))
                        {
                            rp.ValueToSet = new List<Object>() { ToDate?.Date != null ? new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) : (DateTime?)null };
                        }
                        if (rp.ParameterName.Contains("@AccId"))
                        {
                            rp.ValueToSet = new List<Object>() { AccountCode };
                        }
                        if (rp.ParameterName.Contains("@Status"))
                        {
                            rp.ValueToSet = new List<Object>() { status };
                        }
                        if (rp.ParameterName.Contains("AccDescription"))
                        {
                            rp.ValueToSet = new List<Object>() { AccDescription };
                        }

                        if (rp.ParameterName.Contains("@IsConsolidated"))
                        {
                            rp.ValueToSet = new List<Object>() { IsShowConsolidated };
                        }
                    }
                    // The id stays null if this call is cancelled, so only a queued request
                    // reaches the success branch below.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
                }
                
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The finally block also runs after cancellation. The busy counter is always
                // released, and the alert and message depend only on whether an id was stored.
                RemoveIsBusy();
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger();
                }
            }
        }
        /// <summary>
        /// Broadcasts an insert message carrying the request id, scoped to this view's
        /// NavigationContext.ID. Its flags ask the receiver to open the downloaded file and show
        /// the success text.
        /// </summary>
        private void SendRequestMessenger()
        {
            var _customQueueRequest = new CustomQueueRequest();
            _customQueueRequest.RequestId = _reportRequestId;
            _customQueueRequest.OpenDownloadedFile = true;
            _customQueueRequest.ShowFileDownloadedMessage = true;
            _customQueueRequest.SuccessMessage = "Prepayment Report export downloaded successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(_customQueueRequest, ChangeTypes.Insert, NavigationContext.ID));
        }
        /// <summary>
        /// Cleans up both lookups through their backing fields and drops the command. It then
        /// detaches ReportCreated, undoing the subscription made in Initialise, before the base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            if (_accountCodeLookup != null)
            {
                _accountCodeLookup.Cleanup();
                _accountCodeLookup = null;
            }
            _printCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            base.Cleanup();
        }
    }
}
