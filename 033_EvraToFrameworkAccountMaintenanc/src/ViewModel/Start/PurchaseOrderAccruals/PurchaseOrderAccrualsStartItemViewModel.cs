/*
 * Drives a month-end accrual screen for one accounting company. It loads the company's accrual
 * history, proposes and validates an accrual date, and hosts two tabs: one lists purchase orders
 * and one lists vessel invoices, and their selections feed a dry run or a real accrual. Refresh
 * fetches the company details, picks the date and pushes both the company and the date into each
 * tab before refreshing them; SearchOrders repeats that push after validation. Dry run and real
 * accrual share one path: ValidateData, then SaveAccruals builds comma-joined identifiers,
 * PrintReport checks whether a company rate applies and may go through a rate dialog, and
 * PrintReportAfterAccrualProcess saves and then queues reports for each returned print identifier.
 * The dry-run flag and the identifier strings are kept in fields so the dialog callback can resume
 * the flow.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PurchaseOrderAccruals
{

    /// <summary>
    /// Detail view whose Parameter is read as an AccountingCompanyPreviewWrapperViewModel by
    /// Refresh, Cancel, SearchOrders and NavigateVessel. Both tab objects are refreshed with that
    /// same parameter.
    /// </summary>
    public class PurchaseOrderAccrualsStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Determines if the screen will only do a "Dry Run".
        /// </summary>
        private bool _isDryRun;
        /// <summary>
        /// Determines the number of failed report requests.
        /// </summary>
        private int _reportFailedCount;
        /// <summary>
        /// Determines the Purchase order tab.
        /// </summary>
        private PurchaseOrderAccrualsTabViewModel _purchaseOrderAccrualsTabObject;
        /// <summary>
        /// Determines the vessel invoice tab.
        /// </summary>
        private VesselInvoiceAccrualTabViewModel _vesselInvoiceAccrualsTabObject;

        /// <summary>
        /// Determines if the accounting company rate is applicable.
        /// </summary>
        private bool _isAccountingCompanyRateApplicable;
        /// <summary>
        /// Comma-joined order numbers that PrintReport stores so PrintReportAfterAccrualProcess can
        /// send them after the optional rate dialog returns. An empty string means no orders were
        /// selected.
        /// </summary>
        private string _orderNumber;
        /// <summary>
        /// Comma-joined invoice header identifiers, kept for the same deferred call as
        /// _orderNumber.
        /// </summary>
        private string _invoiceOrderNumbers;
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        /// <summary>
        /// Backing list for AllActions. It is built on first read and torn down and nulled in
        /// Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _allActions;
        /// <summary>
        /// Set whenever AccrualDate changes. While it is set, DryRun and SaveOrderAndInvoiceAccrual
        /// refuse to run; SearchOrders or Refresh clears it once the tabs have been reloaded with
        /// the current date.
        /// </summary>
        private bool _isSearchRequired { get; set; }
        /// <summary>
        /// Always holds a month-end date at midnight, because the AccrualDate setter rebuilds it
        /// from year, month and day only.
        /// </summary>
        private DateTime _accrualDate;
        private bool _poGoodsReceivedSectionVisible;
        /// <summary>
        /// Every assignment goes through Set and raises a change notification, so bindings follow
        /// the tab instance that InitialiseItems or the constructor installs.
        /// </summary>
        public PurchaseOrderAccrualsTabViewModel PurchaseOrderAccrualsTabObject
        {
            get { return _purchaseOrderAccrualsTabObject; }
            set { Set(() => PurchaseOrderAccrualsTabObject, ref _purchaseOrderAccrualsTabObject, value); }
        }

        /// <summary>
        /// Determines the vessel invoice tab.
        /// </summary>
        public VesselInvoiceAccrualTabViewModel VesselInvoiceAccrualsTabObject
        {
            get { return _vesselInvoiceAccrualsTabObject; }
            set { Set(() => VesselInvoiceAccrualsTabObject, ref _vesselInvoiceAccrualsTabObject, value); }
        }

        /// <summary>
        /// Determines a list of the report requests.
        /// </summary>
        private List<string> ReportRequestIdList { get; set; }

        /// <summary>
        /// Determines the accounting company detail.
        /// </summary>
        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }
        /// <summary>
        /// Determines a list of report requests to track.
        /// </summary>
        private List<string> _reportRequestId { get; set; }


        public SpecialisedObservableCollection<MenuItem> AllActions
        {
            // The menu is built once on first access, so the permission check in GetAllActions
            // runs only then. After Cleanup nulls the list, the next read rebuilds it and checks
            // again.
            get { return _allActions ?? (_allActions = new SpecialisedObservableCollection<MenuItem>(GetAllActions())); }
        }

        /// <summary>
        /// Determines the accrual date, always the last day of its month.
        /// </summary>
        public DateTime AccrualDate
        {
            get
            {
                return _accrualDate;
            }
            set
            {
                // Set returns true only when the value differs, which ends the recursion below.
                // For example, a date on the 10th of a 31-day month is stored, the nested
                // assignment replaces it with the 31st, and the third call sees an equal value and
                // returns false. Any real change, including the assignments made inside Refresh,
                // marks a new search as required.
                if (Set(() => AccrualDate, ref _accrualDate, value))
                {
                    AccrualDate = new DateTime(value.Year, value.Month, DateTime.DaysInMonth(value.Year, value.Month));
                    _isSearchRequired = true;
                }
            }
        }

        public bool PoGoodsReceivedSectionVisible
        {
            get { return _poGoodsReceivedSectionVisible; }
            set { Set(() => PoGoodsReceivedSectionVisible, ref _poGoodsReceivedSectionVisible, value); }
        }

        /// <summary>
        /// Every command here is created on first read of its property and then cached. Cleanup
        /// nulls most of these fields, so a later read builds a new command.
        /// </summary>
        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ??
                       (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }

        private RelayCommand _navigateInvoiceAccrualCommand;
        public RelayCommand NavigateInvoiceAccrualCommand
        {
            get
            {
                return _navigateInvoiceAccrualCommand ??
                       (_navigateInvoiceAccrualCommand = new RelayCommand(NavigateInvoiceAccrual));
            }
        }

        /// <summary>
        /// Determines if the data should be refreshed
        /// </summary>
        private bool _isRefreshAfterAccrual;

        private RelayCommand _searchCommand;
        /// <summary>
        /// Exposes the search action that validates the date and reloads both tabs with it.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ??
                       (_searchCommand = new RelayCommand(SearchOrders));
            }
        }

        private RelayCommand _dryRunCommand;
        /// <summary>
        /// Determines the dry run command.
        /// </summary>
        public RelayCommand DryRunCommand
        {
            get
            {
                // CanDryRun decides whether the button is enabled. RaiseCommandChanges asks for it
                // to be re-queried whenever a tab reports a collection change and after Refresh.
                return _dryRunCommand ??
                       (_dryRunCommand = new RelayCommand(DryRun, CanDryRun));
            }
        }

        private RelayCommand _accrueOrdersCommand;
        /// <summary>
        /// Determines the accrue order and invoice command.
        /// </summary>
        public RelayCommand AccrueOrdersCommand
        {
            get
            {
                // Shares its enabling conditions with the dry run; the two predicates check the
                // same selections and company state.
                return _accrueOrdersCommand ??
                       (_accrueOrdersCommand = new RelayCommand(SaveOrderAndInvoiceAccrual, CanSaveOrderAndInvoiceAccrual));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                // Cancelling re-runs Refresh with the current parameter, so unsaved date edits are
                // discarded.
                return _cancelCommand ??
                       (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        private RelayCommand _accrualReportCommand;
        /// <summary>
        /// Determines the accrual report command.
        /// </summary>
        public RelayCommand AccrualReportCommand
        {
            get
            {
                // The report navigation commands open views with no parameter and do not depend on
                // the selections in the tabs.
                return _accrualReportCommand ??
                       (_accrualReportCommand = new RelayCommand(NavigateAccrualReport));
            }
        }

        private RelayCommand _fleetAccrualReportCommand;
        /// <summary>
        /// Determines the fleet accrual report command.
        /// </summary>
        public RelayCommand FleetAccrualReportCommand
        {
            get
            {
                return _fleetAccrualReportCommand ??
                       (_fleetAccrualReportCommand = new RelayCommand(NavigateFleetAccrualReport));
            }
        }

        /// <summary>
        /// Creates both tabs with the purchase order tab selected first. Each tab gets a callback
        /// that re-evaluates command availability when its list changes.
        /// </summary>
        public PurchaseOrderAccrualsStartItemViewModel(INavigationContext context)
            : base(context)
        {

            PurchaseOrderAccrualsTabObject = new PurchaseOrderAccrualsTabViewModel(NavigationContext, OnAccrualOrderCollectionChanged)
            {
                IsSelected = true
            };

            VesselInvoiceAccrualsTabObject = new VesselInvoiceAccrualTabViewModel(NavigationContext, OnInvoiceAccrualsCollectionChanged);

            // Subscribes to string messages with this token so another view can ask this screen to
            // reload accrual dates. Cleanup unregisters the same token and handler.
            Messenger.Default.Register<string>(this, "Update Accrual Dates", RefreshPage);
        }

        /// <summary>
        /// Design-time constructor. It creates no tabs and registers no messenger handler itself.
        /// </summary>
        public PurchaseOrderAccrualsStartItemViewModel()
            : base(Default.NavigationContext.DesignContext())
        { }

        /// <summary>
        /// Declared async void, so callers such as Cancel, RefreshPage and
        /// PrintReportAfterAccrualProcess do not wait for it. When a company is fetched, the base
        /// Refresh runs only after that fetch completes.
        /// </summary>
        public override async void Refresh(object parameter)
        {


            // Validation state is reset and the AccrualDate rule is added again on every refresh,
            // before any data is loaded.
            ResetValidation();
            AddValidationRules();

            if (parameter != null)
            {
                AccountingCompanyPreviewWrapperViewModel accountingCompanyDetatil = parameter as AccountingCompanyPreviewWrapperViewModel;

                if (accountingCompanyDetatil != null && accountingCompanyDetatil.Entity != null)
                {

                    // The token guards the company-detail fetch. Cancellation is swallowed and
                    // leaves entity null.
                    CancellationToken token = CreateCurrentCancelationToken();

                    AddIsBusy();
                    Contracts.Custom.Accounts.AccountingCompanyDetail entity = null;
                    try
                    {
                        entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(accountingCompanyDetatil.Entity.AccountingCompanyId, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // If the fetch was cancelled or returned nothing, the previous company detail
                    // is kept and is still pushed into the tabs below.
                    if (entity != null)
                    {
                        AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);
                    }


                    // After a real accrual, PrintReportAfterAccrualProcess sets this flag before
                    // calling Refresh, so the date just accrued is kept instead of being
                    // recalculated. The flag is consumed here.
                    if (_isRefreshAfterAccrual)
                    {
                        _isRefreshAfterAccrual = false;
                    }
                    else
                    {
                        // The last valid accrual date is the later of LastPOAccrualDate and
                        // LastInvoiceAccrualDate, or whichever one is set when only one is. It
                        // stays null when neither is set or no company detail is loaded. The
                        // validation rule derives its date the same way.
                        DateTime? lastValidAccrualDate = null;

                        if (AccountingCompanyDetail != null)
                        {
                            if (AccountingCompanyDetail.LastPOAccrualDate == null && AccountingCompanyDetail.LastInvoiceAccrualDate != null)
                            {
                                lastValidAccrualDate = AccountingCompanyDetail.LastInvoiceAccrualDate;
                            }

                            if (AccountingCompanyDetail.LastInvoiceAccrualDate == null && AccountingCompanyDetail.LastPOAccrualDate != null)
                            {
                                lastValidAccrualDate = AccountingCompanyDetail.LastPOAccrualDate;
                            }

                            if (AccountingCompanyDetail.LastPOAccrualDate != null && AccountingCompanyDetail.LastInvoiceAccrualDate != null)
                                lastValidAccrualDate = AccountingCompanyDetail.LastPOAccrualDate >= AccountingCompanyDetail.LastInvoiceAccrualDate ? AccountingCompanyDetail.LastPOAccrualDate : AccountingCompanyDetail.LastInvoiceAccrualDate;
                        }

                        // If the last accrual fell in the current or the previous calendar month,
                        // the proposal moves to the end of the current month; otherwise, including
                        // when there is no history, it is the end of the previous month. For
                        // example, a last accrual at the end of last month proposes the end of
                        // this month, while one three months back proposes the end of last month.
                        if (lastValidAccrualDate.HasValue && (lastValidAccrualDate.Value.Year == DateTime.Now.AddMonths(-1).Year && lastValidAccrualDate.Value.Month == DateTime.Now.AddMonths(-1).Month || lastValidAccrualDate.Value.Year == DateTime.Now.Year && lastValidAccrualDate.Value.Month == DateTime.Now.Month))
                        {
                            AccrualDate = DateTime.Now; //Current date
                        }
                        else
                        {
                            AccrualDate = DateTime.Now.AddMonths(-1); // Previous date
                        }

                    }
                    // The date is normalised to month end once more. Because that assignment can
                    // set _isSearchRequired, the flag is cleared right after, since the tabs are
                    // about to be loaded with this date.
                    AccrualDate = new DateTime(AccrualDate.Year, AccrualDate.Month, DateTime.DaysInMonth(AccrualDate.Year, AccrualDate.Month));
                    _isSearchRequired = false;
                    // Each tab receives the company and the date before its own Refresh.
                    // SearchOrders uses the same push order.
                    _purchaseOrderAccrualsTabObject.AccountingCompanyDetail = AccountingCompanyDetail;
                    _vesselInvoiceAccrualsTabObject.AccountingCompanyDetail = AccountingCompanyDetail;
                    _purchaseOrderAccrualsTabObject.AccrualDate = AccrualDate;
                    _vesselInvoiceAccrualsTabObject.AccrualDate = AccrualDate;
                    _purchaseOrderAccrualsTabObject.Refresh(parameter);
                    _vesselInvoiceAccrualsTabObject.Refresh(parameter);
                }

                // These calls run even when the parameter is not a usable wrapper, so button
                // availability and the bound date reflect whatever state is now held.
                RaiseCommandChanges();
                RaisePropertyChanged(() => AccrualDate);

            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Builds fresh tab instances, assigns them through the properties, which raises change
        /// notifications, and returns them as a tab collection ordered purchase orders first,
        /// vessel invoices second.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            PurchaseOrderAccrualsTabObject = new PurchaseOrderAccrualsTabViewModel(NavigationContext, OnAccrualOrderCollectionChanged)
            {
                IsSelected = true
            };

            VesselInvoiceAccrualsTabObject = new VesselInvoiceAccrualTabViewModel(NavigationContext, OnInvoiceAccrualsCollectionChanged);

            return new TabCollectionViewModel(NavigationContext, _purchaseOrderAccrualsTabObject, _vesselInvoiceAccrualsTabObject);
        }

        /// <summary>
        /// Callback given to the invoice tab. When its collection changes, the dry-run and accrue
        /// buttons are re-queried.
        /// </summary>
        private void OnInvoiceAccrualsCollectionChanged(InvoiceAccrualsBaseScrollCollection obj)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback given to the purchase order tab, with the same effect for that tab's
        /// collection.
        /// </summary>
        private void OnAccrualOrderCollectionChanged(AccrualOrderDetailCollectionViewModel obj)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// The rule returns an error message, or null when the date is valid. Its checks run in a
        /// fixed order and the first one that fails decides the message.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add(
               GetPropertyName(() => AccrualDate), () =>
               {
                   DateTime? lastAccrualDate = null;

                   if (AccountingCompanyDetail != null)
                   {
                       if (AccountingCompanyDetail.LastPOAccrualDate == null && AccountingCompanyDetail.LastInvoiceAccrualDate != null)
                       {
                           lastAccrualDate = AccountingCompanyDetail.LastInvoiceAccrualDate;
                       }
                       if (AccountingCompanyDetail.LastInvoiceAccrualDate == null && AccountingCompanyDetail.LastPOAccrualDate != null)
                       {
                           lastAccrualDate = AccountingCompanyDetail.LastPOAccrualDate;
                       }
                       if (AccountingCompanyDetail.LastPOAccrualDate != null && AccountingCompanyDetail.LastInvoiceAccrualDate != null)
                           lastAccrualDate = AccountingCompanyDetail.LastPOAccrualDate >= AccountingCompanyDetail.LastInvoiceAccrualDate ? AccountingCompanyDetail.LastPOAccrualDate : AccountingCompanyDetail.LastInvoiceAccrualDate;
                   }

                   // Both bounds are month-end dates at midnight, the same form the AccrualDate
                   // setter stores, which is what allows the exact equality checks below to
                   // succeed.
                   var EndOfCurrentMonth = DateTime.Now;
                   EndOfCurrentMonth = new DateTime(EndOfCurrentMonth.Year, EndOfCurrentMonth.Month, DateTime.DaysInMonth(EndOfCurrentMonth.Year, EndOfCurrentMonth.Month));

                   var endOfPreviousMonth = DateTime.Now.AddMonths(-1);
                   endOfPreviousMonth = new DateTime(endOfPreviousMonth.Year, endOfPreviousMonth.Month, DateTime.DaysInMonth(endOfPreviousMonth.Year, endOfPreviousMonth.Month));

                   //Validate if the date is a date before the last accrual
                   if (lastAccrualDate != null && AccrualDate < lastAccrualDate)
                   {
                       return "Date must be greater than last accrual date.";
                   }
                   else
                   {
                       //Validate if the date is at the last day of the previous month.
                       if (AccrualDate != endOfPreviousMonth && AccrualDate != EndOfCurrentMonth)
                       {
                           return "Accrue date must be last day of previous month or current month and it must be greater than last accrue date.";
                       }
                       else
                       {
                           // A date in the same month as the last accrual is rejected even when it
                           // is that month's end. For example, with the last accrual at the end of
                           // last month, picking the end of last month passes the two earlier
                           // checks and fails here.
                           if (lastAccrualDate != null && AccrualDate.Year == lastAccrualDate.Value.Year && AccrualDate.Month == lastAccrualDate.Value.Month)
                           {
                               return "User cannot accrue orders more than once in same month.";
                           }

                           else
                           {
                               //Validate if accrual date is less than cut off date.
                               if (AccountingCompanyDetail != null && (AccountingCompanyDetail.GeneralLedgerCutOffDate != null && AccountingCompanyDetail.GeneralLedgerCutOffDate.Value.Date >= AccrualDate.Date))
                               {
                                   return "The date must be greater than general ledger cut off date.";
                               }
                               else
                               {
                                   return null;
                               }
                           }
                       }
                   }
               });
        }

        /// <summary>
        /// Only commands that already exist are notified; a field stays null until its command
        /// property is first read.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_dryRunCommand != null) _dryRunCommand.RaiseCanExecuteChanged();
            if (_accrueOrdersCommand != null) _accrueOrdersCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Invoked by the "Other Accruals" menu item.
        /// </summary>
        private void NavigateInvoiceAccrual()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateInvoiceAccrual();
        }

        /// <summary>
        /// Handles the "Update Accrual Dates" message by building a minimal wrapper that carries
        /// only the current company identifier and refreshing with it, which reloads the dates from
        /// the service. Nothing happens until a company detail has been loaded.
        /// </summary>
        private void RefreshPage(string accountingCompanyId)
        {
            if (AccountingCompanyDetail != null)
            { 
                AccountingCompanyPreviewWrapperViewModel accountingCompanyDetatil = new AccountingCompanyPreviewWrapperViewModel(
                                                                                            new EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview
                                                                                            { AccountingCompanyId = AccountingCompanyDetail.AccountingCompanyId },
                                                                                            NavigationContext,
                                                                                            string.Empty,
                                                                                            false);

                Refresh(accountingCompanyDetatil);
            }
        }
        /// <summary>
        /// "Other Accruals" is always present. "Update Accrual Dates" is added only when the module
        /// security key grants permission, and its command is created inline rather than cached.
        /// </summary>
        private List<MenuItem> GetAllActions()
        {
            var allActions = new List<MenuItem>();
            allActions.AddRange(new List<MenuItem>
                {
                    new MenuItem
                        {
                            Label = "Other Accruals",
                            ToolTip = "Other Accruals",
                            Icon = "InvoiceAccrualGeometry",
                            Command = NavigateInvoiceAccrualCommand,
                            DisplaySize = DisplaySize.Small,
                        }
                });

            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D73E984A-9822-4B7A-916F-0B87B1DF7DD0").Permission)
            {
                allActions.Add(new MenuItem("Update Accrual Dates", "Update Accrual Dates", "ControllerGeometry", new RelayCommand(UpdateAccrualDates)) { DisplaySize = DisplaySize.Small });
            };

            return allActions;
        }

        /// <summary>
        /// Uses the first vessel-management entry of the current parameter. Nothing happens when
        /// the parameter is not a wrapper or that entry or its VesselId is missing.
        /// </summary>
        private void NavigateVessel()
        {
            AccountingCompanyPreviewWrapperViewModel accountingCompanyDetatil = Parameter as AccountingCompanyPreviewWrapperViewModel;

            if (accountingCompanyDetatil != null && accountingCompanyDetatil.Entity != null
                && accountingCompanyDetatil.Entity.VesselManagements != null
                && accountingCompanyDetatil.Entity.VesselManagements.Any()
                && accountingCompanyDetatil.Entity.VesselManagements[0] != null
                && accountingCompanyDetatil.Entity.VesselManagements[0].VesselId != null)
            {
                NavigateSelectedVessel(accountingCompanyDetatil.Entity.VesselManagements[0].VesselId);
            }
        }
        /// <summary>
        ///  This  function fires the navigation to selected vessel.
        /// </summary>
        /// <param name="vesselId"></param>
        /// <returns>Task</returns>
        private async Task NavigateSelectedVessel(string vesselId)
        {
            // The module list is fetched on every call. Navigation happens only when a module
            // named "Vessel" is present; otherwise the call ends without telling the user.
            var moduleList = await VMService.ModuleService.GetModules();

            // Check if the user has access to the Vessel module.
            if ((moduleList != null) && moduleList.Any(x => x.ModuleName == "Vessel"))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(vesselId, false, false);
            }
        }
        /// <summary>
        /// Re-running Refresh re-derives the proposed date, unless the after-accrual flag is
        /// pending, and reloads both tabs.
        /// </summary>
        private void Cancel()
        {
            Refresh(Parameter);
        }

        private void SearchOrders()
        {
            // If the date rule fails, nothing is pushed to the tabs and any pending stale-search
            // flag stays set.
            if (Validate())
            {
                _isSearchRequired = false;
                if (_purchaseOrderAccrualsTabObject != null && _vesselInvoiceAccrualsTabObject != null)
                {
                    _purchaseOrderAccrualsTabObject.AccountingCompanyDetail = AccountingCompanyDetail;
                    _vesselInvoiceAccrualsTabObject.AccountingCompanyDetail = AccountingCompanyDetail;
                    _purchaseOrderAccrualsTabObject.AccrualDate = AccrualDate;
                    _vesselInvoiceAccrualsTabObject.AccrualDate = AccrualDate;
                    _purchaseOrderAccrualsTabObject.Refresh(Parameter);
                    _vesselInvoiceAccrualsTabObject.Refresh(Parameter);
                }
            }
        }

        /// <summary>
        /// True only when at least one purchase order or invoice is selected in either tab, and a
        /// company detail is loaded and not inactive. False whenever either tab object is null, for
        /// example after Cleanup.
        /// </summary>
        private bool CanDryRun()
        {
            if (_purchaseOrderAccrualsTabObject != null && _vesselInvoiceAccrualsTabObject != null)
            {
                return (_purchaseOrderAccrualsTabObject != null && _purchaseOrderAccrualsTabObject.PurchaseOrderList != null && _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems != null && _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems.Any()
                    || _vesselInvoiceAccrualsTabObject != null && _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList != null && _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems != null && _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems.Any())
                    && AccountingCompanyDetail != null && !AccountingCompanyDetail.IsInactive;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same conditions as CanDryRun.
        /// </summary>
        private bool CanSaveOrderAndInvoiceAccrual()
        {
            if (_purchaseOrderAccrualsTabObject != null && _vesselInvoiceAccrualsTabObject != null)
            {
                return (_purchaseOrderAccrualsTabObject != null && _purchaseOrderAccrualsTabObject.PurchaseOrderList != null && _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems != null && _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems.Any() ||
                    _vesselInvoiceAccrualsTabObject != null && _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList != null && _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems != null && _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems.Any())
                    && AccountingCompanyDetail != null && !AccountingCompanyDetail.IsInactive;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// This Function simulates the Dry Run.
        /// </summary>
        private async void DryRun()
        {
            // A date change that has not been searched yet blocks the run, because the tabs still
            // hold the results loaded for the earlier date.
            if (_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Search parameter are changed, please search again .");
                return;
            }
            // Availability, the date rule and the selection checks in ValidateData must all pass;
            // SaveAccruals(true) then runs the process as report-only.
            if (CanDryRun() && Validate())
            {
                if (ValidateData())
                {
                    await SaveAccruals(true);
                }
            }
        }

        /// <summary>
        /// This Function validates the selected orders and invoices before accrual.
        /// </summary>
        /// <returns>ValidationSucessful</returns>
        private bool ValidateData()
        {
            // Offending order numbers and account identifiers are collected first. Only the first
            // failing category is then reported, in this order: ZP invoices, orders whose accounts
            // are not from the chart, invoice accounts outside the chart, and missing control
            // accounts.
            List<string> OrderslList = new List<string>();
            List<string> InvoicelList = new List<string>();

            #region POOrder
            if (_purchaseOrderAccrualsTabObject.PurchaseOrderList != null && _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems != null
                && _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems.Any())
            {
                if (_purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems.Any(x => x.IsAccountFromChart == false))
                {
                    OrderslList.AddRange(
                    _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems.
                    Where(y => y.IsAccountFromChart == false).
                    Select(x => x.OrderNumber));
                }
            }
            #endregion

            #region Invoice
            if (_vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList != null && _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems != null
                && _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems.Any())
            {
                if (_vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems.Any(x => x.IsNonChartAccountIds == true))
                {

                    foreach (var invoice in _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems.Where(x => x.IsNonChartAccountIds == true))
                    {
                        if (invoice != null && !string.IsNullOrWhiteSpace(invoice.NonChartAccountIds))
                        {
                            // NonChartAccountIds is a comma-separated string. Its pieces are
                            // gathered across all flagged invoices and de-duplicated, so an
                            // account shared by two invoices appears once in the warning.
                            InvoicelList.AddRange(invoice.NonChartAccountIds.Split(','));
                        }
                    }
                    InvoicelList = InvoicelList.Distinct().ToList();
                }
            }
            #endregion

            if (_vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList != null && _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems != null &&
               _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems.Any(x => x.IsAccountIdsWithZpAccount == true))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Invoice with account ZP can not be selected.");
                return false;
            }
            else if (OrderslList != null && OrderslList.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("The accounts for order {0} are not available in chart.", string.Join(",", OrderslList)));
                return false;
            }
            else if (InvoicelList != null && InvoicelList.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Accounts {0} used for invoices are not available in Chart", string.Join(",", InvoicelList)));
                return false;
            }
            else if (AccountingCompanyDetail != null)
            {
                string accrualType = string.Empty;

                // Builds a label that names each accrual type whose control account is blank. If
                // both are blank, it is the PI enum's name followed by " and Purchase Order
                // Accruals"; if only the order account is blank, it is "Purchase Order Accruals"
                // alone.
                if (string.IsNullOrWhiteSpace(AccountingCompanyDetail.InvoiceAccrualControlAccount))
                {
                    accrualType = EnumsHelper.GetEnumNameFromKeyValue(typeof(AccountsSourceTypeAbbreviation), EnumsHelper.GetKeyValue(AccountsSourceTypeAbbreviation.PI));
                }
                if (string.IsNullOrWhiteSpace(AccountingCompanyDetail.OrderAccrualControlAccount))
                {
                    if (!string.IsNullOrWhiteSpace(accrualType))
                    {
                        accrualType += " and Purchase Order Accruals";
                    }
                    else
                    {
                        accrualType = "Purchase Order Accruals";
                    }
                }
                if (!string.IsNullOrWhiteSpace(accrualType))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("The control account is not available for {0}.", accrualType));
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The arguments are copied into fields because the rate dialog continues the flow through
        /// a delegate that receives only the rate choice.
        /// </summary>
        private async Task PrintReport(string invoiceOrderNumbers, string orderNumbers, bool isForDryRunOnly)
        {
            _isDryRun = isForDryRunOnly;
            _orderNumber = orderNumbers;
            _invoiceOrderNumbers = invoiceOrderNumbers;

            // The current token is released before one is obtained for the rate lookup.
            // PrintReportAfterAccrualProcess later reads the current token for the save call.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            await IsAccountingCompanyRateApplicable(token);

            // When a company rate applies, the dialog is given the continuation under the
            // "PrintReport" key, and the flow resumes only if the dialog invokes it. Otherwise the
            // continuation runs at once with false.
            if (_isAccountingCompanyRateApplicable)
            {
                Action<bool> printReport = new Action<bool>(PrintReportAfterAccrualProcess);
                Dictionary<string, object> parameter = new Dictionary<string, object> {
                    { "PrintReport", printReport }
                    };
                VMService.ModuleNavigationService.AccountMaintenance.AccrualsRateSelectionDialogNavigation(NavigationContext, parameter);
            }
            else
            {
                PrintReportAfterAccrualProcess(false);
            }
        }
        /// <summary>
        /// Public and async void. It runs the save, or a report-only pass when _isDryRun is set,
        /// using the fields PrintReport stored, then shows validation messages and queues reports.
        /// </summary>
        public async void PrintReportAfterAccrualProcess(bool isCustomisedRate)
        {
            List<Contracts.Custom.Accounts.AccrualProcessResponse> rptIds = new List<Contracts.Custom.Accounts.AccrualProcessResponse>();

            CancellationToken token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                // One request carries both comma-joined lists, either of which may be empty,
                // together with the month-end AccrualDate. AccountSourceTypes is always the key of
                // PI.
                rptIds = await VMService.DataService.AccountsServiceCoreAPI.SavePOOrdersAndInvoiceAccruals(
                    new Contracts.Custom.Accounts.AccrualsRequest
                    {
                        AccountingCompanyId = AccountingCompanyDetail?.AccountingCompanyId,
                        AccrualDate = AccrualDate,
                        IsReportOnly = _isDryRun,
                        OrderNumbers = _orderNumber,
                        InvoiceHeaderIds = _invoiceOrderNumbers,
                        AccountSourceTypes = EnumsHelper.GetKeyValue(AccountsSourceTypeAbbreviation.PI),
                        IsAccountingCompanyRateApplicable = isCustomisedRate
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Every response's validation text is shown, but reports are printed only when the
            // first response's Validation is null.
            if (rptIds != null && rptIds.Any())
            {
                rptIds.ForEach(x => ValidationFound(x));
                if (rptIds.Select(x => x.Validation == null).FirstOrDefault() == true)
                {
                    ReleaseCurrentCancelationToken();

                    if (ReportRequestIdList == null)
                    {
                        ReportRequestIdList = new List<string>();
                    }

                    // The failure count is reset before the two print passes. Print increments it
                    // for each report request that returns no identifier, and the dry-run success
                    // message appears only if it stays zero.
                    _reportFailedCount = 0;
                    // The first pass requests PDF reports and the second pass the export variants
                    // in PDF and XLSX. Each pass gets a fresh token.
                    await Print(rptIds, false, CreateCurrentCancelationToken());
                    await Print(rptIds, true, CreateCurrentCancelationToken());

                    if (_isDryRun)
                    {
                        if (_reportFailedCount == 0)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Good, "Dry run successful");
                        }
                    }
                    else
                    {
                        // The month is shown by its abbreviated name from the current culture.
                        VMService.DialogService.Alert("Accruals of  Purchase orders/invoices for " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(AccrualDate.Month) + " " + AccrualDate.Year.ToString() + " is completed.");
                    }
                }
            }

            //When Accrual process is done refresh page to enable next accrual
            if (!_isDryRun)
            {
                // This runs after every non-dry run, including when the save returned nothing or
                // was cancelled. The flag makes Refresh keep AccrualDate instead of proposing a
                // new one.
                _isRefreshAfterAccrual = true;
                Refresh(Parameter);
            }
        }

        private async Task IsAccountingCompanyRateApplicable(CancellationToken token)
        {
            // The result is reset to false first, so cancellation, an empty response or no entry
            // for this company all leave it false.
            _isAccountingCompanyRateApplicable = false;

            List<AccCompanyApplicableRateRes> isApplicableRateResonse = null;

            var coyId = AccountingCompanyDetail?.AccountingCompanyId;

            AddIsBusy();
            try
            {
                isApplicableRateResonse = await VMService.DataService.AccountsServiceCoreAPI.IsAccountingCompanyRateApplicable(new System.Collections.Generic.List<string> { coyId }, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            if (isApplicableRateResonse != null && isApplicableRateResonse.Any() && isApplicableRateResonse.Any(x => x.CoyId == coyId))
            {
                // The first entry matching the company decides the result, and a null flag reads
                // as false.
                _isAccountingCompanyRateApplicable = isApplicableRateResonse.Where(x => x.CoyId == coyId).FirstOrDefault().IsAccCompanyRateApplicable.GetValueOrDefault();
            }
        }
        /// <summary>
        /// Shows a warning for any response with non-empty validation text. It does not stop the
        /// loop that calls it.
        /// </summary>
        private void ValidationFound(Contracts.Custom.Accounts.AccrualProcessResponse response)
        {
            if (!string.IsNullOrEmpty(response.Validation))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, response.Validation);
            }
        }
        /// <summary>
        /// Publishes the request identifier as an added CustomQueueRequest scoped to this
        /// navigation context's ID, asking for the downloaded file to be opened and a success
        /// message to be shown.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();

            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Added,
                                               NavigationContext.ID));
        }
        private async Task Print(List<Contracts.Custom.Accounts.AccrualProcessResponse> accrualPrints, bool isExport, CancellationToken token)
        {
            // This list is only created here. Request identifiers are added to ReportRequestIdList
            // instead, which PrintReportAfterAccrualProcess creates before calling this method.
            if (_reportRequestId == null)
            {
                _reportRequestId = new List<string>();
            }

            if (accrualPrints != null && accrualPrints.Any())
            {
                // Computed once across all responses. If any response is a PONotReceivedSeparate
                // print, non-summary reports get "Received" for POReceivedSeparate prints and "Not
                // Received" for every other type; if none is, the status is empty. For example,
                // one response of each separate type yields "Received" and "Not Received".
                bool isNotRecievedOnlySeparatePrint = accrualPrints.
                  Any(x => x.PrintType == AccrualPrintType.PONotReceivedSeparate);

                foreach (var print in accrualPrints)
                {
                    // Responses with a blank print identifier are skipped without any message or
                    // failure count.
                    if (print != null && !string.IsNullOrWhiteSpace(print.AccrualPrintIdentifier))
                    {
                        Contracts.DtoClasses.ReportLight reportRequest = null;

                        AddIsBusy();
                        try
                        {
                            // Summary prints use the PO summary report definitions and every other
                            // type uses the PO accrual report definitions; isExport picks the
                            // export variant of each.
                            if (print.PrintType == AccrualPrintType.Summary)
                            {
                                if (isExport)
                                {
                                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.AccountMaintenance_POSummaryReportExport_ID), token);
                                }
                                else
                                {
                                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.AccountMaintenance_POSummaryReport_ID), token);
                                }
                            }
                            else
                            {
                                if (isExport)
                                {
                                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.AccountMaintenance_POAccrualReportExport_ID), token);
                                }
                                else
                                {
                                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.AccountMaintenance_POAccrualReport_ID), token);
                                }

                            }
                        }
                        catch (OperationCanceledException e)
                        {
                            // Cancellation is only written to debug output. reportRequest stays
                            // null, so the "No details found." warning follows.
                            System.Diagnostics.Debug.WriteLine("Error in reportRequest - Operation Cancelled Exception Message" + e.Message);
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (reportRequest != null)
                        {
                            // The format follows the pass: PDF for the first pass, PDF plus XLSX
                            // for the export pass.
                            reportRequest.ReportFormat = isExport ? DataServices.Shared.Enumerations.Common.ReportExportTypes.PDFXLSX
                                                                    : DataServices.Shared.Enumerations.Common.ReportExportTypes.PDF;

                            if (print.PrintType == AccrualPrintType.Summary)
                            {
                                // Parameters are matched by substring of their names, so any
                                // parameter whose name contains one of these texts gets the value.
                                // Summary reports receive the print identifier, date and dry-run
                                // flag, but no status.
                                foreach (var param in reportRequest.ReportParameters)
                                {
                                    if (param.ParameterName.Contains("@sAccrualPrintId"))
                                    {
                                        param.ValueToSet = new System.Collections.Generic.List<object> { print.AccrualPrintIdentifier };
                                    }
                                    if (param.ParameterName.Contains("AccrualDate"))
                                    {
                                        param.ValueToSet = new System.Collections.Generic.List<object> { AccrualDate };
                                    }
                                    if (param.ParameterName.Contains("IsDryRun"))
                                    {
                                        param.ValueToSet = new System.Collections.Generic.List<object> { _isDryRun };
                                    }
                                }
                            }
                            else
                            {

                                foreach (var param in reportRequest.ReportParameters)
                                {
                                    if (param.ParameterName.Contains("@sAccrualPrintId"))
                                    {
                                        param.ValueToSet = new System.Collections.Generic.List<object> { print.AccrualPrintIdentifier };
                                    }
                                    if (param.ParameterName.Contains("AccrualDate"))
                                    {
                                        param.ValueToSet = new System.Collections.Generic.List<object> { AccrualDate };
                                    }
                                    if (param.ParameterName.Contains("StatusDescription"))
                                    {
                                        // The nested conditional applies the received or
                                        // not-received split only when the set of responses
                                        // contains a separate not-received print.
                                        param.ValueToSet = new System.Collections.Generic.List<object> { isNotRecievedOnlySeparatePrint ? print.PrintType == AccrualPrintType.POReceivedSeparate ? "Received" : "Not Received" : "" };
                                    }
                                    if (param.ParameterName.Contains("IsDryRun"))
                                    {
                                        param.ValueToSet = new System.Collections.Generic.List<object> { _isDryRun };
                                    }
                                }
                            }

                            AddIsBusy();
                            string requestId = string.Empty;
                            try
                            {
                                // A blank identifier, including one left blank by cancellation,
                                // counts as a failure in the finally block and shows a retry
                                // warning. A non-blank one is recorded, announced and passed to
                                // SendRequestMessenger.
                                requestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                                if (!string.IsNullOrWhiteSpace(requestId))
                                {
                                    ReportRequestIdList.Add(requestId);
                                }
                            }
                            catch (OperationCanceledException com)
                            {
                                System.Diagnostics.Debug.WriteLine("Error in Report" + com.Message);
                            }
                            finally
                            {
                                RemoveIsBusy();
                                if (string.IsNullOrWhiteSpace(requestId))
                                {
                                    _reportFailedCount++;

                                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                                }
                                else
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Good, "Report print request has been queued for processing.");
                                    SendRequestMessenger(requestId);
                                }
                            }
                        }
                        else
                        {
                            // A missing report definition does not increase the failure count, so
                            // a dry run can still report success in this case.
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
                        }
                        // Cleared at the end of each iteration, so the next response starts with
                        // no report definition.
                        reportRequest = null;
                    }
                }
            }
        }

        private async void SaveOrderAndInvoiceAccrual()
        {

            // Uses the same stale-search gate as DryRun.
            if (_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Search parameter are changed, please search again .");
                return;
            }

            if (CanSaveOrderAndInvoiceAccrual() && Validate())
            {
                if (ValidateData())
                {
                    // Compares dates without their time part. Choosing the end of the current
                    // month before that day arrives takes the first dialog, which warns about
                    // invoices; either way the accrual runs only when Yes is chosen.
                    if (AccrualDate.Date > DateTime.Now.Date)
                    {
                        DialogParameters dialogParameters = new DialogParameters
                        {
                            Content = "As you are posting the accruals before the End of Month date please note that certain invoices will not be able to be posted until after the EOM date.\nAre you sure you want to continue?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = async delegate (bool? value)
                            {
                                if (Equals(value, true))
                                {
                                    await SaveAccruals(false);
                                }
                            },
                        };
                        VMService.DialogService.Confirm(dialogParameters);
                    }
                    else
                    {
                        DialogParameters dialogParameters = new DialogParameters
                        {
                            Content = "Are you sure you want to accrue selected PO & invoices as they will be posted to Ledger?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = async delegate (bool? value)
                            {
                                if (Equals(value, true))
                                {
                                    await SaveAccruals(false);
                                }
                            },
                        };
                        VMService.DialogService.Confirm(dialogParameters);
                    }
                }
            }
        }

        /// <summary>
        /// Save SelectedOrders and Print Reports.
        /// </summary>
        private async Task SaveAccruals(bool isDryRun)
        {
            string orderReceivedIds = string.Empty;
            string orderNumbers = string.Empty;
            string orderNotReceivedIds = string.Empty;
            string invoiceOrderNumbers = string.Empty;

            // Relies on AccountingCompanyDetail being non-null, which callers ensure through
            // CanDryRun or CanSaveOrderAndInvoiceAccrual.
            if (AccountingCompanyDetail.POReceivedOnly)
            {
                // For companies that accrue received orders only, the selected orders are followed
                // by every order in the tab's non-received list, selected or not. For example,
                // selected A and B with non-received C gives "A,B,C". Non-received orders are
                // added only when at least one order is selected.
                if (_purchaseOrderAccrualsTabObject.PurchaseOrderList != null && _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems != null
                                       && _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems.Any())
                {
                    orderReceivedIds = string.Join(",", _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems.Select(x => x.OrderNumber));

                    if (_purchaseOrderAccrualsTabObject.NonRceivedPurchaseOrderList != null && _purchaseOrderAccrualsTabObject.NonRceivedPurchaseOrderList.Any())
                        orderNotReceivedIds = string.Join(",", _purchaseOrderAccrualsTabObject.NonRceivedPurchaseOrderList.Select(x => x.OrderNumber));

                    if (!string.IsNullOrWhiteSpace(orderNotReceivedIds))
                    {
                        orderNumbers = orderReceivedIds + "," + orderNotReceivedIds;
                    }
                    else
                        orderNumbers = orderReceivedIds;
                }
            }
            else
            {
                if (_purchaseOrderAccrualsTabObject.PurchaseOrderList != null && _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems != null
                                        && _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems.Any())
                    orderNumbers = string.Join(",", _purchaseOrderAccrualsTabObject.PurchaseOrderList.SelectedItems.Select(x => x.OrderNumber));
            }

            // Invoices are passed as InvoiceHeaderId values; an empty string means no invoice is
            // selected.
            if (_vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList != null && _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems != null
                                        && _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems.Any())
                invoiceOrderNumbers = string.Join(",", _vesselInvoiceAccrualsTabObject.InvoiceAccrualDetailList.SelectedItems.Select(x => x.InvoiceHeaderId));
            await PrintReport(invoiceOrderNumbers, orderNumbers, isDryRun);
        }

        /// <summary>
        /// Opens the dialog for changing accrual dates. Its completion is expected to arrive
        /// through the "Update Accrual Dates" message handled by RefreshPage.
        /// </summary>
        private void UpdateAccrualDates()
        {
            VMService.ModuleNavigationService.AccountMaintenance.UpdateAccrualDatesDialogView(NavigationContext, null);
        }

        /// <summary>
        /// Opens the accrual report view with no parameter.
        /// </summary>
        private void NavigateAccrualReport()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateAccrualReportView(NavigationContext, null);
        }

        /// <summary>
        /// Opens the fleet accrual report view with no parameter.
        /// </summary>
        private void NavigateFleetAccrualReport()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateFleetAccrualReportView(NavigationContext, null);
        }

        /// <summary>
        /// Cleans up and nulls the child view models, clears the recorded report request
        /// identifiers, drops cached commands and unregisters the message handler before the base
        /// cleanup. Afterwards the tab fields are null, so CanDryRun and
        /// CanSaveOrderAndInvoiceAccrual return false.
        /// </summary>
        public override void Cleanup()
        {
            if (_allActions != null)
            {
                _allActions.Cleanup();
                _allActions = null;
            }
            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }
            if (_purchaseOrderAccrualsTabObject != null)
            {
                _purchaseOrderAccrualsTabObject.Cleanup();
                _purchaseOrderAccrualsTabObject = null;
            }

            if (_vesselInvoiceAccrualsTabObject != null)
            {
                _vesselInvoiceAccrualsTabObject.Cleanup();
                _vesselInvoiceAccrualsTabObject = null;
            }

            if (ReportRequestIdList != null)
            {
                ReportRequestIdList.Clear();
                ReportRequestIdList = null;
            }
            _navigateInvoiceAccrualCommand = null;
            _dryRunCommand = null;
            _cancelCommand = null;
            _accrueOrdersCommand = null;
            _navigateVesselCommand = null;
            _searchCommand = null;
            _fleetAccrualReportCommand = null;
            // Uses the same token and handler as the constructor's registration, so only that
            // subscription is removed.
            Messenger.Default.Unregister<string>(this, "Update Accrual Dates", RefreshPage);
            base.Cleanup();
        }
    }
}
