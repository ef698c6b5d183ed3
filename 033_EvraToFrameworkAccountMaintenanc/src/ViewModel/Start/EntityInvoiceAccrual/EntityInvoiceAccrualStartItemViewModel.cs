/*
 * Shows one accounting company's entity invoice accrual screen: for the selected company it loads
 * extra company details, picks a default month-end accrual date and fetches the invoices for that
 * date. It then splits them between an invoice tab and an invalid-account tab. Refresh drives the
 * load and then FetchItems; the Search command checks the date and runs FetchItems again. Both
 * read the shared _coyId and _accrualDate fields. A messenger subscription on "Update Accrual
 * Dates" refreshes the page for the matching company, and Cleanup removes that subscription and
 * the child view models.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Resource;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityInvoiceAccrual
{
    public class EntityInvoiceAccrualStartItemViewModel : DetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region VARIABLES
        private InvAccrualInvoiceTabViewModel _invoiceTab;
        private InvAccrualInvalidAccTabViewModel _invalidAccTab;
        /// <summary>
        /// When true, the next Refresh keeps the current AccrualDate instead of computing a
        /// default, and then clears the flag.
        /// </summary>
        private bool _isRefreshAfterAccrual { get; set; }
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;

        /// <summary>
        /// Kept on the last day of its month by the AccrualDate setter; FetchItems sends it to the
        /// service.
        /// </summary>
        private DateTime _accrualDate;
        /// <summary>
        /// Set to null at the start of every Refresh and filled only when a parameter is given;
        /// while it is blank, SearchInvoicesAsync does nothing.
        /// </summary>
        private string _coyId;
        private RelayCommand _searchCommand;
        private RelayCommand _viewCommitHistoryCommand;
        #endregion VARIABLES

        #region PROPERTIES
        public AccountingCompanyDetailViewModel AccountingCompanyDetail { get => _accountingCompanyDetail; set => Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }

        public DateTime AccrualDate { get => _accrualDate;
            set
            {
                // Set returns true only when the value changes, so the month-end reassignment in
                // OnAccrualDateChanged runs again at most once: the 15th becomes the 31st, and
                // setting the 31st again is a no-op.
                if (Set(ref _accrualDate, value))
                    OnAccrualDateChanged();
            }
        }
        #endregion PROPERTIES

        #region COMMANDS
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(SearchInvoices));

        public RelayCommand ViewCommitHistoryCommand => _viewCommitHistoryCommand ?? (_viewCommitHistoryCommand = new RelayCommand(ViewCommitHistory));
        #endregion

        public EntityInvoiceAccrualStartItemViewModel(INavigationContext context) : base(context)
        {
            // The message payload is a company id; RefreshPage ignores ids other than the one
            // shown.
            Messenger.Default.Register<string>(this, "Update Accrual Dates", RefreshPage);
        }

        public EntityInvoiceAccrualStartItemViewModel() : base(NavigationContext.DesignContext())
        {

        }

        #region METHODS
        /// <summary>
        /// Both tabs get Cancel, so cancelling in a tab reloads the whole page with the current
        /// Parameter.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            _invoiceTab = new InvAccrualInvoiceTabViewModel(NavigationContext, Cancel);
            _invalidAccTab = new InvAccrualInvalidAccTabViewModel(NavigationContext, Cancel);
            return new TabCollectionViewModel(NavigationContext, _invoiceTab, _invalidAccTab);
        }

        public async override void Refresh(object parameter)
        {
            ResetValidation();
            AddValidationRules();

            _coyId = null;
            if (parameter != null)
            {
                // The parameter is expected to be an AccountingCompanyPreviewWrapperViewModel; the
                // as-casts give null for any other type.
                _coyId = ((parameter as AccountingCompanyPreviewWrapperViewModel) as AccountingCompanyPreviewViewModel).AccountingCompanyId;

                AccountingCompanyDetail entity = null;

                // Cancels any request still running from an earlier Refresh or search before a new
                // token is created.
                ReleaseCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(_coyId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // If the call was cancelled, entity stays null and the previous
                // AccountingCompanyDetail is kept.
                if (entity != null) AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);

                // Captured before the flag is cleared so the invoice tab still gets the value
                // below.
                var isRefreshAfterAccrual = _isRefreshAfterAccrual;
                if (_isRefreshAfterAccrual)
                {
                    _isRefreshAfterAccrual = false;
                }
                else
                {
                    DateTime? lastValidAccrualDate = null;

                    if (AccountingCompanyDetail != null)
                    {
                        lastValidAccrualDate = AccountingCompanyDetail.LastInvoiceAccrualDate;
                    }

                    // Default date rule, taking any day in May as an example: a last accrual in
                    // April or May gives the end of May; one in March, or none at all, gives the
                    // end of April.
                    if (lastValidAccrualDate.HasValue && 
                        ((lastValidAccrualDate.Value.Year == DateTime.Now.AddMonths(-1).Year && lastValidAccrualDate.Value.Month == DateTime.Now.AddMonths(-1).Month) ||
                        (lastValidAccrualDate.Value.Year == DateTime.Now.Year && lastValidAccrualDate.Value.Month == DateTime.Now.Month)))
                    {
                        AccrualDate = DateTime.Now;
                    }
                    else
                    {
                        AccrualDate = DateTime.Now.AddMonths(-1);
                    }
                    AccrualDate = new DateTime(AccrualDate.Year, AccrualDate.Month, DateTime.DaysInMonth(AccrualDate.Year, AccrualDate.Month));
                }

                if (_invoiceTab != null)
                {
                    _invoiceTab.AccountingCompanyDetail = AccountingCompanyDetail;
                    _invoiceTab.AccountingCompanyId = _coyId;
                    // Uses the value captured before the flag was cleared above.
                    _invoiceTab.IsRefreshAfterAccrual = isRefreshAfterAccrual;
                    _invoiceTab.IsSearchRequired = false;

                    if (_invoiceTab.InvoiceAccrualDetailList != null && _invoiceTab.InvoiceAccrualDetailList.Any())
                    {
                        _invoiceTab.InvoiceAccrualDetailList.CleanupItems();
                        _invoiceTab.InvoiceAccrualDetailList.Clear();
                    }
                }
                if (_invalidAccTab != null)
                {
                    _invalidAccTab.AccountingCompanyDetail = AccountingCompanyDetail;

                    if (_invalidAccTab.InvoiceAccrualDetailList != null && _invalidAccTab.InvoiceAccrualDetailList.Any())
                    {
                        _invalidAccTab.InvoiceAccrualDetailList.CleanupItems();
                        _invalidAccTab.InvoiceAccrualDetailList.Clear();
                    }
                }

                // Runs after the tabs have the new company and cleared lists, so the fetched rows
                // match this company.
                await FetchItems();
            }
            // The base refresh runs even when no parameter was given and nothing was loaded.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Loads every accrual row through pages of 3000 and shares them between the tabs. A row
        /// with InvalidAccCount 0 and ZpAccCount 0 goes to the invoice tab. A row with
        /// InvalidAccCount above 0 goes to the invalid tab, whatever its ZpAccCount. A row with
        /// InvalidAccCount 0 and ZpAccCount 2 goes to neither tab.
        /// </summary>
        private async Task FetchItems()
        {
            const int ItemsPerPage = 3000;

            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            List<EntityAccrualInvoiceDetail> _accruals = null;

            AddIsBusy();
            try
            {
                // The lambda reads _coyId and _accrualDate each time a page is requested, not once
                // at the start.
                _accruals = await SharedFunctions.GetTotalItemsByPagedServiceAsync<EntityAccrualInvoiceDetail>(ItemsPerPage, (pageRequest) => VMService.DataService.AccountsServiceCoreAPI.GetEntityInvoiceListForAccrualsPaged(new CorePagedRequest<GetEntityInvoiceListForAccrualsRequest>(pageRequest, new GetEntityInvoiceListForAccrualsRequest
                {
                    AccountingCompanyId = _coyId,
                    AccrualDate = _accrualDate
                }), token
                ));
                
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // If the fetch was cancelled, _accruals stays null and both lists are left empty.
            if (_invoiceTab != null && _invoiceTab.InvoiceAccrualDetailList != null)
            {
                if (_invoiceTab.InvoiceAccrualDetailList.Any())
                {
                    _invoiceTab.InvoiceAccrualDetailList.CleanupItems();
                    _invoiceTab.InvoiceAccrualDetailList.Clear();
                }
                if (_accruals != null && _accruals.Any(x => x.InvalidAccCount == 0 && x.ZpAccCount == 0))
                {
                    _invoiceTab.InvoiceAccrualDetailList.AddRange(_accruals.Where(y => y.InvalidAccCount == 0 && y.ZpAccCount == 0).Select(x => new EntityAccrualInvoiceDetailViewModel(x, NavigationContext)));
                }
            }

            if (_invalidAccTab != null && _invalidAccTab.InvoiceAccrualDetailList != null)
            {
                if (_invalidAccTab.InvoiceAccrualDetailList.Any())
                {
                    _invalidAccTab.InvoiceAccrualDetailList.CleanupItems();
                    _invalidAccTab.InvoiceAccrualDetailList.Clear();
                }
                if (_accruals != null && _accruals.Any(x => x.InvalidAccCount > 0))
                {
                    _invalidAccTab.InvoiceAccrualDetailList.AddRange(_accruals.Where(y => y.InvalidAccCount > 0).Select(x => new EntityAccrualInvoiceDetailViewModel(x, NavigationContext)));
                }
            }
        }

        private void ViewCommitHistory()
        {
            // Opens the commit history view with no parameter.
            VMService.ModuleNavigationService.AccountMaintenance.EntityInvoiceAccrualHistoryView(NavigationContext, null);
        }

        /// <summary>
        /// The checks run in order and the first failing message is returned. For example, on a day
        /// in May with the last accrual at the end of April, the end of April fails the "greater
        /// than last accrual" check while the end of May passes. A general ledger cut-off on or
        /// after the chosen date still fails the last check.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add(GetPropertyName(() => AccrualDate), () =>
            {
                DateTime? lastValidAccrualDate = AccountingCompanyDetail?.LastInvoiceAccrualDate;

                var currentMonthLastDay = DateTime.Now;
                currentMonthLastDay = new DateTime(currentMonthLastDay.Year, currentMonthLastDay.Month, DateTime.DaysInMonth(currentMonthLastDay.Year, currentMonthLastDay.Month));

                var previousMonthLastDay = DateTime.Now.AddMonths(-1);
                previousMonthLastDay = new DateTime(previousMonthLastDay.Year, previousMonthLastDay.Month, DateTime.DaysInMonth(previousMonthLastDay.Year, previousMonthLastDay.Month));

                if (AccrualDate == null)
                    return "Accrual Date is missing.";
                else if (lastValidAccrualDate.HasValue && AccrualDate <= lastValidAccrualDate.Value)
                    return "Date must be greater than last accrual date.";
                else if (AccrualDate != previousMonthLastDay && AccrualDate != currentMonthLastDay)
                    return "Accrue date must be last day of previous month or current month and it must be greater than last accrue date.";
                else if (lastValidAccrualDate.HasValue && AccrualDate.Year == lastValidAccrualDate.Value.Year && AccrualDate.Month == lastValidAccrualDate.Value.Month)
                    return "User cannot accrue orders more than once in same month.";
                else if (AccountingCompanyDetail != null && AccountingCompanyDetail.GeneralLedgerCutOffDate.HasValue && AccountingCompanyDetail.GeneralLedgerCutOffDate.Value.Date >= AccrualDate.Date)
                    return "The date must be greater than general ledger cut off date.";
                // Null means the date is valid.
                return null;
            });
        }

        private void SearchInvoices()
        {
            // RelayCommand needs an Action, so the task is started here and not awaited.
            SearchInvoicesAsync();
        }

        private async Task SearchInvoicesAsync()
        {
            // Validate runs the AccrualDate rule added in AddValidationRules; without a company
            // selected there is nothing to search.
            if (Validate() && !string.IsNullOrWhiteSpace(_coyId))
            {
                if (_invoiceTab != null)
                {
                    if (_invoiceTab.InvoiceAccrualDetailList != null && _invoiceTab.InvoiceAccrualDetailList.Any())
                    {
                        _invoiceTab.InvoiceAccrualDetailList.CleanupItems();
                        _invoiceTab.InvoiceAccrualDetailList.Clear();
                    }
                }
                if (_invalidAccTab != null)
                {
                    if (_invalidAccTab.InvoiceAccrualDetailList != null && _invalidAccTab.InvoiceAccrualDetailList.Any())
                    {
                        _invalidAccTab.InvoiceAccrualDetailList.CleanupItems();
                        _invalidAccTab.InvoiceAccrualDetailList.Clear();
                    }
                }

                await FetchItems();

                if (_invoiceTab != null)
                {
                    // Marks the tab's results as current for the date now shown.
                    _invoiceTab.IsSearchRequired = false;
                }
            }
        }

        private void OnAccrualDateChanged()
        {
            var lastDay = DateTime.DaysInMonth(AccrualDate.Year, AccrualDate.Month);
            // Setting the property again raises change notification and re-enters the setter once,
            // as described at the setter.
            AccrualDate = new DateTime(AccrualDate.Year, AccrualDate.Month, lastDay);

            if (_invoiceTab != null)
            {
                // Keeps the invoice tab's copy of the date in step with this page.
                _invoiceTab.AccrualDate = AccrualDate;
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            var messageObj = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(messageObj, ChangeTypes.Added, NavigationContext.ID));
        }

        private void Cancel()
        {
            // Reloads with the parameter of the last navigation, which resets the date and the
            // lists.
            Refresh(Parameter);
        }

        private void RefreshPage(string accountingCompanyId)
        {
            if (AccountingCompanyDetail != null && AccountingCompanyDetail.AccountingCompanyId == accountingCompanyId)
            {
                // A new wrapper is built so Refresh's casts get the type they expect; only the
                // company id is filled in.
                Refresh(new AccountingCompanyPreviewWrapperViewModel(new
                DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview
                {
                    AccountingCompanyId = AccountingCompanyDetail.AccountingCompanyId
                }, NavigationContext));
            }
        }

        public override void Cleanup()
        {
            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }
            if (_invoiceTab != null)
            {
                _invoiceTab.Cleanup();
                _invoiceTab = null;
            }
            if (_invalidAccTab != null)
            {
                _invalidAccTab.Cleanup();
                _invalidAccTab = null;
            }
            _searchCommand = null;
            _viewCommitHistoryCommand = null;

            // Matches the registration made in the constructor, so a disposed page gets no more
            // refresh messages.
            Messenger.Default.Unregister<string>(this, "Update Accrual Dates", RefreshPage);
            base.Cleanup();
        }
        #endregion
    }
}
