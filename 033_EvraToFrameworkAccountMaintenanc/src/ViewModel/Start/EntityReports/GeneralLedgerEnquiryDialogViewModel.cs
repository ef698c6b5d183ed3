/*
 * Collects an entity, a ledger account, a date range and an export format, validates them, and
 * requests a general ledger report, then posts a messenger message carrying the returned request
 * id. Choosing a company fetches its details and rebuilds the account lookup so it lists only
 * accounts from that company's chart. The account field is enabled only while a company id is set.
 * PrintAsync loads a PDF/Word template or an Excel template, fills its parameters, starts the
 * report request, and on success sends a CustomQueueRequest that asks for the file to be opened
 * once downloaded. Each asynchronous step replaces the shared cancellation token and keeps the
 * busy indicator raised while it runs.
 */
using GalaSoft.MvvmLight.Command;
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
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class GeneralLedgerEnquiryDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Holds the id from the latest InitiateReportRequest; its emptiness decides which alert is
        /// shown, and it is passed on as the messenger request id.
        /// </summary>
        private string _reportRequestId;
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private ChartDetailAccountLookupControlViewModel _accountLookup;
        private string _account;
        DateTime? _fromDate;
        DateTime? _toDate;
        /// <summary>
        /// The three format flags work as a priority list in PrintAsync: PDF first, then Excel,
        /// with Word as the fallback.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        /// <summary>
        /// True only while a company id is set; bound so the account lookup can be edited.
        /// </summary>
        private bool _isaccountEnable;
        RelayCommand _printCommand;

        #endregion 

        #region Constructor

        public GeneralLedgerEnquiryDialogViewModel():base("GL Report (Multiple FY)", "GL Report (Multiple FY)")
        {
        }

        #endregion

        #region Public Properties

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get => _accountingCompanyLookup;
            set => Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); 
        }
        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }
        public ChartDetailAccountLookupControlViewModel AccountLookup
        {
            get => _accountLookup; 
            set => Set(() => AccountLookup, ref _accountLookup, value); 
        }
        public string Account
        {
            get => _account;
            set => Set(() => Account, ref _account, value);
        }
        public DateTime? FromDate { get => _fromDate; set => Set(() => FromDate, ref _fromDate, value); }
        public DateTime? ToDate { get => _toDate; set => Set(() => ToDate, ref _toDate, value); }
        public bool IsPDF { get => _isPDF; set => Set(() => IsPDF, ref _isPDF, value); }
        public bool IsExcel { get => _isExcel; set => Set(() => IsExcel, ref _isExcel, value); }
        public bool IsWord { get => _isWord; set => Set(()=> IsWord, ref _isWord, value); }
        public bool IsAccountEnable {  get => _isaccountEnable; set => Set(()=> IsAccountEnable, ref _isaccountEnable, value); }
        public RelayCommand PrintCommand { get => _printCommand ?? (_printCommand = new RelayCommand(Print)); }

        #endregion

        #region Initialisation

        protected override async void Initialise()
        {
            // Excel is the default format, so the Excel template is used unless PDF or Word is
            // chosen.
            IsExcel = true;
            AddValidationRules();
            // The lookup reports each selection through
            // AccountingCompanyLookup_SelectedItemChanged.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            base.Initialise();
        }

        #endregion

        #region Events and Commands

        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
            if(!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                // OnAccountingCompanyChanged is async void and not awaited, so the account field
                // is enabled and commands are refreshed before the new account lookup exists.
                OnAccountingCompanyChanged();
                IsAccountEnable = true;
            }
            else
            {
                IsAccountEnable = false;
            }
            RaiseCommandChanges();
        }

        private async void OnAccountingCompanyChanged()
        {
            AccCompanyDetail accoutingCompanyDetails = null;
            // The old lookup is detached from the property before it is cleaned up, so bindings
            // see null while the company details load.
            var previousAccountLookup = AccountLookup;
            AccountLookup = null;
            previousAccountLookup?.Cleanup();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Cancellation is swallowed and leaves the details null, so no new account lookup
                // is built.
                accoutingCompanyDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(AccountingCompanyId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Without a chart header id, AccountLookup stays null and the account rule keeps
            // failing.
            if (accoutingCompanyDetails != null && !string.IsNullOrWhiteSpace(accoutingCompanyDetails.ChhId))
            {
                // The filter limits accounts to the selected company's chart and to Normal posting
                // accounts, and includes inactive ones.
                AccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, null, "DEBIT")
                {
                    Filter = new ChartAccountDetailRequest()
                    {
                        ChartHeaderId = accoutingCompanyDetails.ChhId,
                        ChdPosting = EnumsHelper.GetKeyValue(AccountType.Normal),
                        IsPayingAccount = false,
                        FetchOnlyActiveAccounts = false
                    }
                };
            }
        }

        #endregion

        #region Validation

        private void AddValidationRules()
        {
            // Unlike the unbalanced-journal screen, there is no all-entity mode, so a company is
            // always required.
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null);
            AddPropertyValidation(() => Account, () =>
            {
                string message = string.Empty;
                // Checks the lookup's selected AccountId rather than the Account property, and
                // only once a company id is set.
                if ((AccountLookup == null || AccountLookup.SelectedItem == null || string.IsNullOrWhiteSpace(AccountLookup.SelectedItem.AccountId)) && !string.IsNullOrEmpty(AccountingCompanyId))
                    message = "Account is missing";
                return message;
            });
            AddPropertyValidation(() => FromDate, () =>
            {
                string message = string.Empty;
                if (!FromDate.HasValue)
                    message = "From date is missing.";
                return message;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                string message = string.Empty;
                // Here the order check compares full DateTime values including time, while the
                // report parameters below drop the time.
                if (!ToDate.HasValue)
                    message = "To date is missing.";
                else if ((FromDate.HasValue && ToDate.HasValue) && (ToDate < FromDate))
                    message = "To Date should be greater than or equal to From Date.";
                return message;
            });
        }

        #endregion

        #region Private Methods

        private void Print()
        {
            // PrintAsync runs only after every rule passes, which is what lets it read both dates
            // and the selected account without further checks.
            if (Validate())
                _ = PrintAsync();
        }
        private async Task PrintAsync()
        {
            Contracts.DtoClasses.ReportLight reportRequest = null;
            // The busy count is raised before the template fetch and lowered in its finally block.
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // PDF and Word share one template; Excel has its own.
                if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GeneralLedgerDetailsPDFWord), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GeneralLedgerDetailsExcel), token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                // For example, IsPDF false and IsExcel true gives E; if no flag is set the format
                // falls back to W.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.P : IsExcel ? ReportExportTypes.E : ReportExportTypes.W;
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@sCoyId"))
                        reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                    // Building a new DateTime from year, month and day drops the time of day;
                    // .Value relies on Validate having required the date.
                    if (reportParameter.ParameterName.Contains("@sFromDate"))
                        reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                    if (reportParameter.ParameterName.Contains("@sToDate"))
                        reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                    // Dereferences the selected account, which the account rule in Validate
                    // required to be present.
                    if (reportParameter.ParameterName.Contains("@sAccId"))
                        reportParameter.ValueToSet = new List<object> { AccountLookup.SelectedItem.AccountId };
                    // Matched by substring without the @ marker, so any parameter name containing
                    // this text is filled with the account description.
                    if (reportParameter.ParameterName.Contains("AccountDescription"))
                        reportParameter.ValueToSet = new List<object> { AccountLookup.SelectedItem.ChartDescription };
                }

                AddIsBusy();
                // A fresh token is taken for the request, so the template fetch and the request
                // can each be cancelled separately.
                ReleaseCurrentCancelationToken();
                var token1 = CreateCurrentCancelationToken();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty id means the request failed or was cancelled.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    // Sent only on success, so handlers of the message receive a real request id.
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
        }
        /// <summary>
        /// The parameter shadows the field of the same name; the message asks for the downloaded
        /// file to be opened and a success message to be shown.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            var customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = _reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            // Sent with ChangeTypes.Read and this screen's navigation context id.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Read, NavigationContext.ID));
        }

        #endregion

        #region CleanUp

        public override void Cleanup()
        {
            // Drops the command, then cleans up and releases both lookups before the base cleanup.
            if (_printCommand != null)
            {
                _printCommand = null;
            }
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            if (_accountLookup != null)
            {
                _accountLookup.Cleanup();
                _accountLookup = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
