/*
 * Drives the consolidated accruals screen for one accounting company: it loads the company's
 * accrual details and parent/child hierarchy, picks and validates a month-end accrual date, and
 * hosts summary, purchase order and invoice tabs whose selections feed an accrual or dry-run
 * request. Refresh loads the two data sets in parallel, derives the default accrual date from the
 * last posted PO and invoice accrual dates, then pushes the company and date into each tab. Accrue
 * and dry run both pass the same guards (a fresh search, the date rule, data checks), then
 * SaveAccruals gathers the selected orders and invoices and PrintReport sends them to the finance
 * API. The API answers with a worker request id that is stored and broadcast; completion arrives
 * later through the notification service event, which is matched against that stored id. Cleanup
 * must run to detach that event handler and release the tabs.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccrualsConsolidated
{
    public class VesselAccrualsConsolidatedStartItemViewModel : DetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Private Members
        /// <summary>
        /// Set whenever the accrual date changes and cleared by Refresh and by a successful Search;
        /// while true, accrue and dry run refuse to proceed so that the tab lists always match the
        /// date being posted.
        /// </summary>
        private bool _isSearchRequired { get; set; }
        /// <summary>
        /// The later of the company's last PO and last invoice accrual dates; null when neither
        /// exists. Reset at the start of Refresh and recomputed by SetAccrualDate and by the
        /// AccrualDate validation rule.
        /// </summary>
        private DateTime? _lastValidAccrualDate { get; set; }
        /// <summary>
        /// Remembers whether the request currently being processed is only a report, so the queue
        /// completion handler knows not to reload the screen afterwards.
        /// </summary>
        private bool _isDryRun = false;
        private InvoiceAccrualsConsolidatedTabViewModel _invoiceAccConsTabVM;
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private DateTime _accrualDate;
        /// <summary>
        /// Worker request id returned by the last successful submission; queue responses whose
        /// ResponseId differs are ignored.
        /// </summary>
        private string _reportRequestId = "";
        private int _reportFailedCount = 0;
        private PurchaseOrderAccrualsConsolidatedTabViewModel _purchOrdAccConsTabVM;
        private SummaryAccrualsConsolidatedTabViewModel _summaryAccrualConsTabVM;
        private bool _isSummaryTabSelected;
        /// <summary>
        /// Hierarchy rows for the company, filled by ShowCoyDetails; reused and reset between
        /// refreshes rather than recreated.
        /// </summary>
        private SpecialisedObservableCollection<AccCompanyHierarchyResponse> _parentChildCoyList;
        private bool _isChildCoy;
        #endregion

        #region Public Propeties
        public InvoiceAccrualsConsolidatedTabViewModel InvoiceAccConsTabVM
        {
            get { return _invoiceAccConsTabVM; }
            set { Set(() => InvoiceAccConsTabVM, ref _invoiceAccConsTabVM, value); }
        }

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        public DateTime AccrualDate
        {
            get { return _accrualDate; }
            // Any date assigned here is stored as the last day of its month, e.g. a mid-February
            // value becomes February 28 or 29 depending on the year. Set stores and announces the
            // raw value first and the field is then overwritten with the month end, which is why
            // SetAccrualDate raises the change again.
            set
            {
                if (Set(() => AccrualDate, ref _accrualDate, value))
                {
                     _accrualDate = new DateTime(value.Year, value.Month, DateTime.DaysInMonth(value.Year, value.Month));
                     // Any real change to the date invalidates the tab lists until Search runs
                     // again.
                     _isSearchRequired = true;
                }
            }
        }

        public PurchaseOrderAccrualsConsolidatedTabViewModel PurchOrdAccConsTabVM
        {
            get { return _purchOrdAccConsTabVM; }
            set { Set(() => PurchOrdAccConsTabVM, ref _purchOrdAccConsTabVM, value); }
        }

        public SummaryAccrualsConsolidatedTabViewModel SummaryAccrualConsTabVM
        {
            get { return _summaryAccrualConsTabVM; }
            set { Set(() => SummaryAccrualConsTabVM, ref _summaryAccrualConsTabVM, value); }
        }

        public bool IsSummaryTabSelected
        {
            get
            {
                return _isSummaryTabSelected;
            }

            set
            {
                Set(() => IsSummaryTabSelected, ref _isSummaryTabSelected, value);
            }
        }

        public SpecialisedObservableCollection<AccCompanyHierarchyResponse> ParentChildCoyList
        {
            get { return _parentChildCoyList; }
            set { Set(() => ParentChildCoyList, ref _parentChildCoyList, value); }
        }
        public bool IsChildCoy
        {
            get { return _isChildCoy; }
            set { Set(() => IsChildCoy, ref _isChildCoy, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        private RelayCommand _accrueInvoiceCommand;
        public RelayCommand AccrueInvoiceCommand
        {
            get { return _accrueInvoiceCommand ?? (_accrueInvoiceCommand = new RelayCommand(AccrueInvoices, CanAccrueInvoices)); }
        }

        private RelayCommand _dryRunCommand;
        public RelayCommand DryRunCommand
        {
            get { return _dryRunCommand ?? (_dryRunCommand = new RelayCommand(DryRun, CanDryRun)); }
        }

        private RelayCommand _accrualBatchStatusCommand;
        public RelayCommand AccrualBatchStatusCommand
        {
            get { return _accrualBatchStatusCommand ?? (_accrualBatchStatusCommand = new RelayCommand(AccrualBatchStatus)); }
        }
        #endregion

        #region Constructor
        public VesselAccrualsConsolidatedStartItemViewModel(INavigationContext context) : base(context)
        {
            // Subscribes to queue responses for the whole lifetime of this view model; Cleanup
            // removes the same handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += RefreshAfterQueuingProcessCompleted;
            AddValidationRules();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Passing anything other than an AccountingCompanyPreviewWrapperViewModel skips all
        /// loading and only runs the base refresh.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            var refParamter = parameter as AccountingCompanyPreviewWrapperViewModel;
            // Cleared before recomputation so a company with no accrual history does not inherit
            // the previous company's last accrual date.
            _lastValidAccrualDate = null;
            if (refParamter != null)
            {
                var token = GetCurrentCancellationToken();

                // Company details and hierarchy load in parallel; SetAccrualDate must wait for
                // both because it reads AccountingCompanyDetail.
                await Task.WhenAll(new Task[] { GetAccountCompanyAdditionalInfo(refParamter.AccountingCompanyId, token),
                                            ShowCoyDetails(refParamter.AccountingCompanyId, token) });

                SetAccrualDate();
                // The date set just above is the freshly derived default, so no new search is
                // demanded.
                _isSearchRequired = false;

                // The summary tab only receives the company and date here, while the PO and
                // invoice tabs are also refreshed so their selectable lists reflect the new date.
                if (_summaryAccrualConsTabVM != null)
                {
                    _summaryAccrualConsTabVM.AccountingCompanyDetail = AccountingCompanyDetail;
                    _summaryAccrualConsTabVM.AccrualDate = AccrualDate;
                }

                if (_purchOrdAccConsTabVM != null)
                {
                    _purchOrdAccConsTabVM.AccountingCompanyDetail = AccountingCompanyDetail;
                    _purchOrdAccConsTabVM.AccrualDate = AccrualDate;
                    _purchOrdAccConsTabVM.Refresh(parameter);
                }

                if (_invoiceAccConsTabVM != null)
                {
                    _invoiceAccConsTabVM.AccountingCompanyDetail = AccountingCompanyDetail;
                    _invoiceAccConsTabVM.AccrualDate = AccrualDate;
                    _invoiceAccConsTabVM.Refresh(parameter);
                }

                // Selection lists and the company's inactive flag may have changed, so the accrue
                // and dry-run buttons are re-evaluated.
                RaiseCommandChanges();
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Creates the three tabs in display order summary, purchase orders, invoices. The summary
        /// tab reports tab selection back through OnTabSelection, and the other two call
        /// RaiseCommandChanges so their selections can re-enable the commands.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            SummaryAccrualConsTabVM = new SummaryAccrualsConsolidatedTabViewModel(NavigationContext, OnTabSelection);
            PurchOrdAccConsTabVM = new PurchaseOrderAccrualsConsolidatedTabViewModel(NavigationContext, RaiseCommandChanges);
            InvoiceAccConsTabVM = new InvoiceAccrualsConsolidatedTabViewModel(NavigationContext, RaiseCommandChanges);
            return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { _summaryAccrualConsTabVM,
                                                                                            _purchOrdAccConsTabVM,
                                                                                            _invoiceAccConsTabVM });
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Handles queue responses for every request in the application, acting only on the one
        /// whose ResponseId equals the stored request id. Success shows the message and, for a real
        /// accrual, reloads so the new last accrual dates and lists appear; a dry run only shows
        /// the message. Failure shows the error text when there is any.
        /// </summary>
        void RefreshAfterQueuingProcessCompleted(object sender, CustomQueueResponse response)
        {
            if (response != null && string.Equals(response.ResponseId, _reportRequestId))
            {
                if (response.IsSuccess)
                {
                    if (!string.IsNullOrWhiteSpace(response.MessageContent))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, response.MessageContent);
                    }
                    if (!_isDryRun)
                    {
                        Refresh(Parameter);
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(response.MessageContent))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, response.MessageContent);
                    }
                }
            }
        }
        /// <summary>
        /// Registers the single validation rule for AccrualDate; Validate runs it before search,
        /// accrue and dry run, and the first failing check in the chain below decides the message.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add(GetPropertyName(() => AccrualDate), () =>
            {
                // Recomputes the last valid accrual date the same way as SetAccrualDate so
                // validation never relies on a stale value.
                if (AccountingCompanyDetail != null)
                {
                    if (AccountingCompanyDetail.LastPOAccrualDate == null && AccountingCompanyDetail.LastInvoiceAccrualDate != null)
                    {
                        _lastValidAccrualDate = AccountingCompanyDetail.LastInvoiceAccrualDate;
                    }
                    if (AccountingCompanyDetail.LastInvoiceAccrualDate == null && AccountingCompanyDetail.LastPOAccrualDate != null)
                    {
                        _lastValidAccrualDate = AccountingCompanyDetail.LastPOAccrualDate;
                    }
                    if (AccountingCompanyDetail.LastPOAccrualDate != null && AccountingCompanyDetail.LastInvoiceAccrualDate != null)
                    {
                        _lastValidAccrualDate = AccountingCompanyDetail.LastPOAccrualDate >= AccountingCompanyDetail.LastInvoiceAccrualDate
                                                ? AccountingCompanyDetail.LastPOAccrualDate
                                                : AccountingCompanyDetail.LastInvoiceAccrualDate;
                    }
                }
                //Month End Date
                var thisMonthEndDate = DateTime.Now;
                // Month ends are built from year, month and day only, so their time part is
                // midnight and compare exactly with AccrualDate, which is also stored as a
                // midnight month end.
                thisMonthEndDate = new DateTime(thisMonthEndDate.Year, thisMonthEndDate.Month, DateTime.DaysInMonth(thisMonthEndDate.Year, thisMonthEndDate.Month));
                var lastMonthEndDate = DateTime.Now.AddMonths(-1);
                lastMonthEndDate = new DateTime(lastMonthEndDate.Year, lastMonthEndDate.Month, DateTime.DaysInMonth(lastMonthEndDate.Year, lastMonthEndDate.Month));

                // For example, if the clock is in June and the last accrual was in April, only May
                // 31 or June 30 pass; choosing a date before April's accrual fails the second
                // check, any other day fails the third.
                var val = AccrualDate;

                if (AccrualDate == null)
                {
                    return "Accrual Date is missing.";
                }
                else if (_lastValidAccrualDate != null && AccrualDate < _lastValidAccrualDate.Value)
                {
                    return "Date must be greater than last accrual date.";
                }
                else if (AccrualDate != lastMonthEndDate && AccrualDate != thisMonthEndDate)
                {
                    return "Accrue date must be last day of previous month or current month and it must be greater than last accrue date.";
                }
                else if (_lastValidAccrualDate != null && AccrualDate.Year == _lastValidAccrualDate.Value.Year && AccrualDate.Month == _lastValidAccrualDate.Value.Month)
                {
                    return "User cannot accrue orders more than once in same month.";
                }
                else if (AccountingCompanyDetail != null && AccountingCompanyDetail.GeneralLedgerCutOffDate != null
                        && AccountingCompanyDetail.GeneralLedgerCutOffDate.Value.Date >= AccrualDate.Date)
                {
                    return "The date must be greater than general ledger cut off date.";
                }
                else
                {
                    return null;
                }
            });
        }

        /// <summary>
        /// Loads extra company data with busy tracking; on cancellation it returns without touching
        /// AccountingCompanyDetail, and a null result also leaves the previous detail in place.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string coyId, CancellationToken token)
        {
            AddIsBusy();
            AccountingCompanyDetail? entity = null;
            try
            {
                entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            if (entity != null)
            {
                AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);
            }
        }

        /// <summary>
        /// Picks the default accrual month: the current month end when there is no previous accrual
        /// or the last one falls in the previous or current month, otherwise the previous month
        /// end. Example: last accrual in April while now is June gives May's month end; last
        /// accrual in May gives June's. A last accrual in June still yields June's month end, which
        /// validation then rejects with the same-month message.
        /// </summary>
        private void SetAccrualDate()
        {
            if (AccountingCompanyDetail != null && AccountingCompanyDetail.LastPOAccrualDate == null && AccountingCompanyDetail.LastInvoiceAccrualDate != null)
            {
                _lastValidAccrualDate = AccountingCompanyDetail.LastInvoiceAccrualDate;
            }
            if (AccountingCompanyDetail != null && AccountingCompanyDetail.LastInvoiceAccrualDate == null && AccountingCompanyDetail.LastPOAccrualDate != null)
            {
                _lastValidAccrualDate = AccountingCompanyDetail.LastPOAccrualDate;
            }
            if (AccountingCompanyDetail != null && AccountingCompanyDetail.LastPOAccrualDate != null && AccountingCompanyDetail.LastInvoiceAccrualDate != null)
            {
                _lastValidAccrualDate = AccountingCompanyDetail.LastPOAccrualDate >= AccountingCompanyDetail.LastInvoiceAccrualDate
                                        ? AccountingCompanyDetail.LastPOAccrualDate
                                        : AccountingCompanyDetail.LastInvoiceAccrualDate;
            }

            if (_lastValidAccrualDate is null || (_lastValidAccrualDate.Value.Year == DateTime.Now.AddMonths(-1).Year
                                                    && _lastValidAccrualDate.Value.Month == DateTime.Now.AddMonths(-1).Month)
                                                    || (_lastValidAccrualDate.Value.Year == DateTime.Now.Year
                                                    && _lastValidAccrualDate.Value.Month == DateTime.Now.Month))
            {
                AccrualDate = DateTime.Now;
            }
            else
            {
                AccrualDate = DateTime.Now.AddMonths(-1);
            }

            // The setter already normalises to the month end; this recomputation and the explicit
            // change notification keep the bound view showing the normalised value.
            AccrualDate = new DateTime(AccrualDate.Year, AccrualDate.Month, DateTime.DaysInMonth(AccrualDate.Year, AccrualDate.Month));
            RaisePropertyChanged(() => AccrualDate);
        }

        /// <summary>
        /// Only a valid date clears the search flag and reloads all three tabs with the current
        /// date; an invalid date leaves the flag set so accruing stays blocked.
        /// </summary>
        private void Search()
        {
            if (Validate())
            {
                _isSearchRequired = false;
                if (_invoiceAccConsTabVM != null)
                {
                    _summaryAccrualConsTabVM.AccrualDate = AccrualDate;
                    _summaryAccrualConsTabVM.Refresh(Parameter);
                    _purchOrdAccConsTabVM.AccrualDate = AccrualDate;
                    _purchOrdAccConsTabVM.Refresh(Parameter);
                    _invoiceAccConsTabVM.AccrualDate = AccrualDate;
                    _invoiceAccConsTabVM.Refresh(Parameter);
                }
            }
        }

        /// <summary>
        /// Opens the vessel of the first vessel management entry of the current company, and does
        /// nothing when any link in that chain is missing.
        /// </summary>
        private void NavigateVessel()
        {
            var parameter = Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (parameter != null && parameter.Entity != null && parameter.Entity.VesselManagements != null && parameter.Entity.VesselManagements.Any() && parameter.Entity.VesselManagements[0] != null && parameter.Entity.VesselManagements[0].VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(parameter.Entity.VesselManagements[0].VesselId);
            }
        }

        /// <summary>
        /// Discards unsaved edits by reloading everything, including the default accrual date.
        /// </summary>
        private void Cancel()
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// Inactive companies can never accrue. Otherwise the command is enabled when at least one
        /// purchase order is selected, or, failing that, at least one invoice.
        /// </summary>
        private bool CanAccrueInvoices()
        {
            var result = false;
            if (AccountingCompanyDetail != null && AccountingCompanyDetail.IsInactive)
            {
                return result;
            }
            if (_purchOrdAccConsTabVM != null)
            {
                result = _purchOrdAccConsTabVM.PurchOrdAccrualList != null
                                        && _purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems != null
                                        && _purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems.Any();
            }

            if (_invoiceAccConsTabVM != null && !result)
            {
                result = _invoiceAccConsTabVM.InvoiceAccrualDetailList != null
                                         && _invoiceAccConsTabVM.InvoiceAccrualDetailList.SelectedItems != null
                                         && _invoiceAccConsTabVM.InvoiceAccrualDetailList.SelectedItems.Any();
            }

            return result;
        }

        /// <summary>
        /// Requires a fresh search, an enabled command, a valid date and clean data, then asks for
        /// confirmation before posting. The confirmation callback runs SaveAccruals only when the
        /// dialog returns true.
        /// </summary>
        private void AccrueInvoices()
        {
            if (_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Search parameter are changed, please search again .");
            }
            else
            {
                if (CanAccrueInvoices() && Validate())
                {
                    if (ValidateData())
                    {
                        // A future date means posting before month end, so the dialog warns that
                        // some invoices cannot be posted until after that date.
                        if (AccrualDate.Date > DateTime.Now.Date)
                        {
                            var parameters = new DialogParameters
                            {
                                Content = "As you are posting the accruals before the End of Month date please note that certain invoices will not be able to be posted until after the EOM date.\nAre you sure you want to continue?",
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Closed = async (value) =>
                                {
                                    if (Equals(value, true))
                                    {
                                        await SaveAccruals(false);
                                    }
                                }
                            };
                            VMService.DialogService.Confirm(parameters);
                        }
                        else
                        {
                            var parameters = new DialogParameters
                            {
                                Content = "Are you sure you want to accrue selected PO & invoices as they will be posted to Ledger?",
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Closed = async (value) =>
                                {
                                    if (Equals(value, true))
                                    {
                                        await SaveAccruals(false);
                                    }
                                }
                            };
                            VMService.DialogService.Confirm(parameters);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Same enabling rule as CanAccrueInvoices: inactive companies are excluded, and any
        /// selected purchase order or invoice enables the dry run.
        /// </summary>
        private bool CanDryRun()
        {
            var result = false;
            if (AccountingCompanyDetail != null && AccountingCompanyDetail.IsInactive)
            {
                return result;
            }
            if (_purchOrdAccConsTabVM != null)
            {
                result = _purchOrdAccConsTabVM.PurchOrdAccrualList != null
                                        && _purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems != null
                                        && _purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems.Any();
            }

            if (_invoiceAccConsTabVM != null && !result)
            {
                result = _invoiceAccConsTabVM.InvoiceAccrualDetailList != null
                                        && _invoiceAccConsTabVM.InvoiceAccrualDetailList.SelectedItems != null
                                        && _invoiceAccConsTabVM.InvoiceAccrualDetailList.SelectedItems.Any();
            }
            return result;
        }

        /// <summary>
        /// Runs the same guards as AccrueInvoices but submits straight away as report only, with no
        /// confirmation dialog.
        /// </summary>
        private async void DryRun()
        {
            if (_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Search parameter are changed, please search again .");
            }
            else
            {
                if (CanDryRun() && Validate())
                {
                    if (ValidateData())
                    {
                        await SaveAccruals(true);
                    }
                }
            }
        }

        /// <summary>
        /// Callback from the summary tab; IsSummaryTabSelected simply mirrors the flag it receives.
        /// </summary>
        private void OnTabSelection(bool isSummaryTab)
        {
            if (isSummaryTab)
            {
                IsSummaryTabSelected = true;
            }
            else
            {
                IsSummaryTabSelected = false;
            }
        }

        /// <summary>
        /// Opens the finance batch status dialog filtered to the PO accrual and reversal process
        /// type.
        /// </summary>
        private void AccrualBatchStatus()
        {
            var parameters = new Dictionary<string, dynamic>
            {
                { "Title",  "Accrual Batch Summary" },
                { "ProcessType", EnumsHelper.GetKeyValue(BatchProcessType.POAccrualAndReversal) }
            };
            VMService.ModuleNavigationService.Common.FinanceBatchStatusDialog(NavigationContext, parameters);
        }

        /// <summary>
        /// Builds the request lists from the tab selections and hands them to PrintReport, which
        /// returns early when both lists are empty.
        /// </summary>
        private async Task SaveAccruals(bool isDryRun)
        {
            var orderDetails = new List<AccrualsOrderDetails>();
            var invoiceDetails = new List<AccrualsInvoiceDetails>();

            // For companies flagged POReceivedOnly, the non-received purchase orders are added to
            // the selected ones, but only when at least one purchase order is selected; with no PO
            // selection neither group is sent.
            if (AccountingCompanyDetail.POReceivedOnly)
            {
                if (_purchOrdAccConsTabVM.PurchOrdAccrualList != null && _purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems != null
                    && _purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems.Any())
                {
                    orderDetails.AddRange(_purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems.Select(g => new AccrualsOrderDetails()
                    {
                        CoyId = g.AccountingCompanyId,
                        OrderId = g.OrderId,
                        OrderNo = g.OrderNumber
                    }).ToList());

                    if (_purchOrdAccConsTabVM.NonRceivedPurchaseOrderList != null && _purchOrdAccConsTabVM.NonRceivedPurchaseOrderList.Any())
                    {
                        orderDetails.AddRange(_purchOrdAccConsTabVM.NonRceivedPurchaseOrderList.Select(g => new AccrualsOrderDetails()
                        {
                            CoyId = g.AccountingCompanyId,
                            OrderId = g.OrderId,
                            OrderNo = g.OrderNumber
                        }).ToList());
                    }
                }
            }
            else
            {
                if (_purchOrdAccConsTabVM.PurchOrdAccrualList != null && _purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems != null
                    && _purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems.Any())
                {
                    orderDetails.AddRange(_purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems.Select(g => new AccrualsOrderDetails()
                    {
                        CoyId = g.AccountingCompanyId,
                        OrderId = g.OrderId,
                        OrderNo = g.OrderNumber
                    }).ToList());
                }
            }

            if (_invoiceAccConsTabVM.InvoiceAccrualDetailList != null && _invoiceAccConsTabVM.InvoiceAccrualDetailList.SelectedItems != null
                && _invoiceAccConsTabVM.InvoiceAccrualDetailList.SelectedItems.Any())
            {
                // Invoices are keyed by company, invoice header id and voucher number, independent
                // of the PO branch above.
                invoiceDetails.AddRange(_invoiceAccConsTabVM.InvoiceAccrualDetailList.SelectedItems.Select(g => new AccrualsInvoiceDetails()
                {
                    CoyId = g.CoyId,
                    InvoiceId = g.InvoiceHeaderId,
                    VoucherNo = g.Voucher
                }).ToList());
            }

            await PrintReport(orderDetails, invoiceDetails, isDryRun);
        }

        /// <summary>
        /// Runs the data checks in a fixed order and stops at the first one that fails, showing its
        /// error: selected invoices with a ZP account, selected orders whose accounts are not from
        /// the chart (all such order numbers listed comma-separated), invoices with non-chart
        /// accounts, then missing control accounts.
        /// </summary>
        private bool ValidateData()
        {
            var purchaseOrderNumbers = new List<string>();
            if (_purchOrdAccConsTabVM.PurchOrdAccrualList != null && _purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems != null
                && _purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems.Any())
            {
                // Order numbers are collected first and reported only after the ZP invoice check,
                // so a ZP invoice error takes precedence over the chart error.
                if (_purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems.Any(x => x.IsAccountFromChart == false))
                {
                    purchaseOrderNumbers.AddRange(_purchOrdAccConsTabVM.PurchOrdAccrualList.SelectedItems.Where(y => y.IsAccountFromChart == false).Select(x => x.OrderNumber));
                }
            }
            if (_invoiceAccConsTabVM.InvoiceAccrualDetailList.SelectedItems != null && _invoiceAccConsTabVM.InvoiceAccrualDetailList.SelectedItems.Any(x => x.IsAccountIdsWithZpAccount))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Invoice with account ZP can not be selected.");
                return false;
            }
            else if (purchaseOrderNumbers != null && purchaseOrderNumbers.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("The accounts for order {0} are not available in chart.", String.Join(",", purchaseOrderNumbers)));
                return false;
            }
            else if (_invoiceAccConsTabVM.InvoiceAccrualDetailList.SelectedItems != null && _invoiceAccConsTabVM.InvoiceAccrualDetailList.SelectedItems.Any(x => x.IsNonChartAccountIds))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Invoice with invalid account can not be selected.");
                return false;
            }
            else if (AccountingCompanyDetail != null)
            {
                // Builds one message naming every missing control account: only the invoice one
                // gives the resolved invoice enum name, only the order one gives "Purchase Order
                // Accruals", and both give the invoice name followed by " and Purchase Order
                // Accruals".
                string accCompanyFor = string.Empty;
                if (string.IsNullOrWhiteSpace(AccountingCompanyDetail.InvoiceAccrualControlAccount))
                {
                    accCompanyFor = EnumsHelper.GetEnumNameFromKeyValue(typeof(AccountsSourceTypeAbbreviation), EnumsHelper.GetKeyValue(AccountsSourceTypeAbbreviation.Invoice));
                }
                if (string.IsNullOrWhiteSpace(AccountingCompanyDetail.OrderAccrualControlAccount))
                {
                    if (!string.IsNullOrWhiteSpace(accCompanyFor))
                    {
                        accCompanyFor += " and Purchase Order Accruals";
                    }
                    else
                    {
                        accCompanyFor = "Purchase Order Accruals";
                    }
                }

                if (!string.IsNullOrWhiteSpace(accCompanyFor))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("The control account is not available for {0}.", accCompanyFor));
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Submits the accrual or dry-run request for the company in the navigation parameter and
        /// reports the immediate outcome. Nothing is sent when both lists are null or empty.
        /// </summary>
        private async Task PrintReport(List<AccrualsOrderDetails> orderDetails, List<AccrualsInvoiceDetails> invoiceDetails, bool isForDryRunOnly)
        {
            if ((orderDetails == null || orderDetails.Any() is false) && (invoiceDetails == null || invoiceDetails.Any() is false))
            {
                return;
            }
            // Recorded before the call so RefreshAfterQueuingProcessCompleted can tell a dry run
            // from a real accrual when the queued result arrives.
            _isDryRun = isForDryRunOnly;

            ProcessAccrualsConsolidatedResponse? result = null;
            // The current token is released and a new one taken, so this submission is tied to a
            // new cancellation token rather than the one used while loading.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.ProcessAccrualsConsolidated(new ProcessAccrualsConsolidatedRequest()
                {
                    ParentCoyId = NavParameter.AccountingCompanyId,
                    AccrualDate = AccrualDate,
                    IsReportOnly = isForDryRunOnly,
                    OrderDetails = orderDetails,
                    InvoiceDetails = invoiceDetails,
                    InvoiceAscTypes = EnumsHelper.GetKeyValue(AccountsSourceTypeAbbreviation.Invoice),
                    IsInvoiceAccrualOnly = false
                }, token);

            }

            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled call leaves result null and falls through to the generic failure
            // message; a result without a worker id shows its own error text, if any.
            if (result != null)
            {
                if (string.IsNullOrWhiteSpace(result.WebWorkerRequestId))
                {
                    if (!string.IsNullOrWhiteSpace(result.ErrorMessage))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, result.ErrorMessage);
                    }
                }
                else
                {
                    // Storing the id before broadcasting lets the completion handler recognise the
                    // matching queue response.
                    _reportRequestId = result.WebWorkerRequestId;
                    VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} request sent successfully", isForDryRunOnly ? "Accrual dry run" : "Accrual"));
                    SendRequestMessenger(_reportRequestId);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Re-queries CanExecute on the dry-run and accrue commands; the null checks skip commands
        /// the view has not created yet.
        /// </summary>
        private void RaiseCommandChanges()
        {
            _dryRunCommand?.RaiseCanExecuteChanged();
            _accrueInvoiceCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Publishes the queued request on the default messenger, scoped by this navigation
        /// context's id, asking for the produced file to be opened and a download message and
        /// success text shown.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.New, NavigationContext.ID));
        }

        /// <summary>
        /// Reloads the company hierarchy into ParentChildCoyList, reusing the collection when it
        /// exists. IsChildCoy becomes true only when at least one hierarchy row comes back;
        /// cancellation leaves the empty initial list, so the flag ends false.
        /// </summary>
        public async Task ShowCoyDetails(string coyId, CancellationToken token)
        {
            if (ParentChildCoyList != null)
            {
                ParentChildCoyList.Reset();
            }
            else
            {
                ParentChildCoyList = new SpecialisedObservableCollection<AccCompanyHierarchyResponse>(NavigationContext);
            }

            var response = new List<AccCompanyHierarchyResponse>();
            ParentChildCoyList.AddIsBusy();
            try
            {
                response = await VMService.DataService.SSFinanceAPI.GetAccCompanyHierarchyDetail(coyId, false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                ParentChildCoyList.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                IsChildCoy = true;
                ParentChildCoyList.AddRange(response);
            }
            else
            {
                IsChildCoy = false;
            }
        }
        /// <summary>
        /// Removes the event handler registered in the constructor; without this the notification
        /// service would keep this view model alive and keep delivering responses to it. It then
        /// cleans up and drops the company detail, all three tabs and the hierarchy list before the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= RefreshAfterQueuingProcessCompleted;

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }
            if (_invoiceAccConsTabVM != null)
            {
                _invoiceAccConsTabVM.Cleanup();
                _invoiceAccConsTabVM = null;
            }
            if (_purchOrdAccConsTabVM != null)
            {
                _purchOrdAccConsTabVM.Cleanup();
                _purchOrdAccConsTabVM = null;
            }
            if (_summaryAccrualConsTabVM != null)
            {
                _summaryAccrualConsTabVM.Cleanup();
                _summaryAccrualConsTabVM = null;
            }

            if (_parentChildCoyList != null)
            {
                _parentChildCoyList.Cleanup();
                _parentChildCoyList = null;
            }

            _searchCommand = null;
            _cancelCommand = null;
            _dryRunCommand = null;
            _accrueInvoiceCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
