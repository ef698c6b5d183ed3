/*
 * Runs a month-end accrual screen for one accounting company, which is treated as a vessel or as
 * an entity depending on the constructor argument. Refresh loads the company's details from the
 * accounts API and copies its last-accrual dates onto the navigation parameter. It then picks a
 * default month-end AccrualDate from those dates and reloads the scrolling invoice list through a
 * source-type search request. The user searches, selects invoices and runs either a dry run or a
 * real accrual. Both send the same request to SaveInvoiceAccruals and, when it returns an
 * identifier, queue two reports whose request ids go out through the messenger. The AccrualDate
 * validation rule, the selected source types and the _isSearchRequired flag gate these actions,
 * and the "Update Accrual Dates" message reloads the screen until Cleanup unregisters it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselInvoiceAccrual
{
    /// <summary>
    /// The generic argument is the vessel wrapper type, but when IsVessel is false, Refresh and
    /// GetMaxDateFromList expect an EntityAuxiliaryOverrideItemViewModel as the parameter instead.
    /// </summary>
    public class VesselInvoiceAccrualStartItemViewModel : DetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Variables

        /// <summary>
        /// PrintExport sets this to true when it fetches the PDF print report and to false when it
        /// fetches the Web-format export report.
        /// </summary>
        private bool _isExported;
        /// <summary>
        /// AccrueInvoices sets this just before it calls Refresh, so that Refresh keeps the user's
        /// AccrualDate instead of computing a default one; Refresh clears it again.
        /// </summary>
        private bool _isRefreshAfterAccrual { get; set; }

        /// <summary>
        /// PrintExport adds each queued report request id here, and SendRequestMessenger removes
        /// the id once its message is sent, so the list is normally empty between runs.
        /// </summary>
        private List<string> ReportRequestIdList { get; set; }

        #endregion

        #region PublicProperties

        /// <summary>
        /// DryRun and AccrueInvoices reset this to zero before their two PrintExport calls. Each
        /// InitiateReportRequest that yields no id adds one, and DryRun announces success only if
        /// the count is still zero.
        /// </summary>
        private int _reportFailedCount;

        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        /// <summary>
        /// Built in Refresh from the GetAccCompanyAdditionalInfo result. CanDryRun and
        /// CanAccrueInvoices require it to be non-null and not inactive, ValidateControlAccount
        /// reads its control-account fields, and ShowInvoiceDetail reads its company type.
        /// </summary>
        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { 
                return _accountingCompanyDetail; 
            }
            set
            {
                Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value);
            }
        }

        private SpecialisedObservableCollection<InvoiceAccrualTypesWrapper> _invoiceAccrualTypes;
        /// <summary>
        /// Checkbox list of accrual source types. The selected entries feed the search request, the
        /// accrual request, the last-accrual date lookup and the control-account check.
        /// </summary>
        public SpecialisedObservableCollection<InvoiceAccrualTypesWrapper> InvoiceAccrualTypes
        {
            get { return _invoiceAccrualTypes; }
            set
            {
                Set(() => InvoiceAccrualTypes, ref _invoiceAccrualTypes, value);
            }
        }

        /// <summary>
        /// True when the date or the type selection has changed since the list was last loaded.
        /// DryRun and AccrueInvoices refuse to run while it is set; SearchInvoices and a
        /// parameterised Refresh clear it.
        /// </summary>
        private bool _isSearchRequired { get; set; }

        private DateTime _accrualDate;
        public DateTime AccrualDate
        {
            get { return _accrualDate; }
            set
            {
                // Set returns true only on a real change. OnAccrualDateChanged then re-enters this
                // setter with the month end: a 10th in a 30-day month becomes the 30th, the nested
                // call snaps the 30th to itself, Set returns false and the recursion stops.
                if (Set(ref _accrualDate, value, "AccrualDate"))
                {
                    _isSearchRequired = true;
                    OnAccrualDateChanged();
                }
            }
        }

        private bool _isVessel;
        /// <summary>
        /// Fixed by the constructor. It decides which parameter class Refresh and
        /// GetMaxDateFromList cast to, whether Invoice is offered as a type, which permission key
        /// CanAccrueInvoices checks and which completion text AccrueInvoices shows.
        /// </summary>
        public bool IsVessel
        {
            get { return _isVessel; }
            set
            {
                Set(() => IsVessel, ref _isVessel, value);
            }
        }

        private decimal _totalBaseAmount;

        /// <summary>
        /// Sum of BaseAmount over the selected rows, recomputed by RaiseCommandChanges whenever the
        /// list selection changes.
        /// </summary>
        public decimal TotalBaseAmount
        {
            get { return _totalBaseAmount; }
            set 
            { 
                Set(() => TotalBaseAmount, ref _totalBaseAmount, value);
            }
        }

        private InvoiceAccrualsBaseScrollCollection _invoiceAccrualDetailList;
        /// <summary>
        /// Paged list of invoice rows. The constructor wires its selection-changed and
        /// refresh-complete callbacks to this view model.
        /// </summary>
        public InvoiceAccrualsBaseScrollCollection InvoiceAccrualDetailList
        {
            get { return _invoiceAccrualDetailList; }
            set
            {
                Set(() => InvoiceAccrualDetailList, ref _invoiceAccrualDetailList, value);
            }
        }

        private AccSourceTypeSearchRequestViewModel _sourceTypeSearchRequest;

        /// <summary>
        /// Carries CoyId, InvoiceAccrualDate and the selected source types, which
        /// SetInvoiceAccrualRequest hands to the detail list before each reload.
        /// </summary>
        public AccSourceTypeSearchRequestViewModel SourceTypeSearchRequest
        {
            get { return _sourceTypeSearchRequest; }
            set
            {
                Set(() => SourceTypeSearchRequest, ref _sourceTypeSearchRequest, value);
            }
        }

        /// <summary>
        /// Sent as the IsDryRun report parameter. DryRun sets it to true and AccrueInvoices sets it
        /// to false before any reports are requested.
        /// </summary>
        private bool _isDryRun { get; set; }

        /// <summary>
        /// Holds the id returned by the most recent InitiateReportRequest call. Each PrintExport
        /// call that reaches InitiateReportRequest overwrites it.
        /// </summary>
        private string ReportRequestId { get; set; }

        /// <summary>
        /// Accounting company id taken from the parameter in Refresh. It is used by the search
        /// request, both accrual requests and the invoice detail dialogs.
        /// </summary>
        private string _coyId;

        private SpecialisedObservableCollection<MenuItem> _allActions;
        public SpecialisedObservableCollection<MenuItem> AllActions
        {
            // Built on first access only, so the "Update Accrual Dates" permission is checked once
            // per instance, not on every read.
            get { return _allActions ?? (_allActions = new SpecialisedObservableCollection<MenuItem>(GetAllActions())); }
        }

        private DateTime? _generalLedgerCutoffDate;

        /// <summary>
        /// Null when the company info call failed or was cancelled, which turns off the cutoff
        /// check in the AccrualDate rule.
        /// </summary>
        public DateTime? GeneralLedgerCutoffDate
        {
            get { return _generalLedgerCutoffDate; }
            set
            {
                Set(() => GeneralLedgerCutoffDate, ref _generalLedgerCutoffDate, value);
            }
        }

        #endregion

        #region Commands

        private RelayCommand _navigatePurchaseOrderAndInvoiceAccrualCommand;
        public RelayCommand NavigatePurchaseOrderAndInvoiceAccrualCommand
        {
            // Opens the purchase order and invoice accrual screen; it is used by the first menu
            // item in GetAllActions.
            get { return _navigatePurchaseOrderAndInvoiceAccrualCommand ?? (_navigatePurchaseOrderAndInvoiceAccrualCommand = new RelayCommand(NavigatePurchaseOrderAndInvoiceAccrual)); }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            // NavigateVessel acts only when Parameter is a vessel wrapper with a VesselId.
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            // Validates the screen and reloads the invoice list for the current date and types.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchInvoices)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            // Cancel re-runs Refresh with the current parameter, which resets the type selection,
            // the date and the list.
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        private RelayCommand _accrueOrdersCommand;
        public RelayCommand AccrueOrdersCommand
        {
            get
            {
                // RaiseCommandChanges re-queries CanAccrueInvoices whenever the list selection
                // changes, so the permission and selection checks are re-evaluated then.
                return _accrueOrdersCommand ?? (_accrueOrdersCommand = new RelayCommand(AccrueInvoices, CanAccrueInvoices));
            }
        }

        private RelayCommand _dryRunCommand;
        public RelayCommand DryRunCommand
        {
            get
            {
                // Enabled only while CanDryRun holds. Unlike the accrue command, it checks no
                // permission key.
                return _dryRunCommand ?? (_dryRunCommand = new RelayCommand(DryRun, CanDryRun));
            }
        }

        private RelayCommand _invoiceAccrualTypesCheckUncheckedCommand;
        public RelayCommand InvoiceAccrualTypesCheckUncheckedCommand
        {
            get
            {
                // Bound to the type checkboxes. Every toggle recounts the selection and marks that
                // a new search is needed.
                return _invoiceAccrualTypesCheckUncheckedCommand ?? (_invoiceAccrualTypesCheckUncheckedCommand = new RelayCommand(SetSelectedColumnsNumber));
            }
        }
        private RelayCommand<AccrualInvoiceDetailViewModel> _invoiceDetailCommand;

        public RelayCommand<AccrualInvoiceDetailViewModel> InvoiceDetailCommand
        {
            get
            {
                // Opens the invoice dialog for the clicked row; a null row does nothing.
                return _invoiceDetailCommand ?? (_invoiceDetailCommand = new RelayCommand<AccrualInvoiceDetailViewModel>(ShowInvoiceDetail));
            }
        }
        #endregion

        #region Constructor

        public VesselInvoiceAccrualStartItemViewModel(INavigationContext context, VesselEntityType type)
            : base(context)
        {
            // The list is created before the callbacks are attached, so every later selection
            // change and reload reaches RaiseCommandChanges and RefreshComplete.
            _invoiceAccrualDetailList = new InvoiceAccrualsBaseScrollCollection(NavigationContext);
            _invoiceAccrualDetailList.OnSelectedItemsChanged = RaiseCommandChanges;
            _invoiceAccrualDetailList.OnRefreshComplete = RefreshComplete;

            // Any VesselEntityType other than these two leaves IsVessel at its default of false.
            if (type == VesselEntityType.Entity)
                IsVessel = false;
            else if (type == VesselEntityType.Vessel)
                IsVessel = true;

            // Every enum value starts selected. SalesPrepayment and PurchasePrepayment are always
            // dropped, and Invoice is dropped for vessels. IsVessel must be set first, because
            // ToList runs the filter here, at this point.
            InvoiceAccrualTypes = new SpecialisedObservableCollection<InvoiceAccrualTypesWrapper>(
                EnumsHelper.GetValues<AccountsSourceTypeAbbreviation>().Select(x => new InvoiceAccrualTypesWrapper
                { IsSelected = true, Types = x}).Where(x => (x.Types != AccountsSourceTypeAbbreviation.Invoice || !IsVessel) && x.Types != AccountsSourceTypeAbbreviation.SalesPrepayment && x.Types != AccountsSourceTypeAbbreviation.PurchasePrepayment).ToList());
            // Sets the selected count and also raises _isSearchRequired, so no dry run or accrual
            // can start until a Refresh with a parameter or a search has run.
            SetSelectedColumnsNumber();
            // Listens on the "Update Accrual Dates" token. Cleanup unregisters the same token and
            // handler.
            Messenger.Default.Register<string>(this, "Update Accrual Dates", RefreshPage);
        }

        /// <summary>
        /// Design-time constructor. All types are listed unselected with no filtering, and no
        /// detail list or message registration is set up.
        /// </summary>
        public VesselInvoiceAccrualStartItemViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                InvoiceAccrualTypes =
                    new SpecialisedObservableCollection<InvoiceAccrualTypesWrapper>(
                   EnumsHelper.GetValues<AccountsSourceTypeAbbreviation>().Select(x => new InvoiceAccrualTypesWrapper
                   { IsSelected = false, Types = x }).ToList());
            }
        }

        #endregion
        #region Implementation
        /// <summary>
        /// Without a parameter this only resets validation and re-selects all types. With one, it
        /// loads company info, copies the dates back, picks the date and reloads the list. Nothing
        /// awaits it, because it is async void.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            base.Refresh(parameter);
            // Validation is reset before the AccrualDate rule is added again, so that repeated
            // refreshes rebuild the rules after each reset.
            ResetValidation();
            AddValidationRules();

            if (InvoiceAccrualTypes != null && InvoiceAccrualTypes.Any())
            {
                foreach (var type in InvoiceAccrualTypes)
                {
                    // Every type is re-selected on each refresh, so any earlier unchecking is
                    // lost.
                    type.IsSelected = true;
                }

                InvoiceAccrualTypes.MarkSelectedItems(InvoiceAccrualTypes);
            }

            if (parameter != null)
            {
                // A fresh search request is made on each parameterised refresh; SearchInvoices
                // creates one without the false argument only if none exists yet.
                SourceTypeSearchRequest = new AccSourceTypeSearchRequestViewModel(NavigationContext, false);

                if (IsVessel)
                {
                    // The parameter must be the vessel wrapper when IsVessel is true and the
                    // override item otherwise; with the other type the as-cast yields null and
                    // this line throws.
                    _coyId = (parameter as AccountingCompanyPreviewWrapperViewModel).AccountingCompanyId;
                }
                else
                {
                    _coyId = (parameter as EntityAuxiliaryOverrideItemViewModel).AccountingCompanyId;
                }

                AccountingCompanyDetail entity = null;

                ReleaseCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // A cancelled call is swallowed and leaves entity null. Any other exception
                    // passes the catch, and RemoveIsBusy still runs in the finally block.
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(_coyId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (entity != null)
                {
                    AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);

                    // The dates are written onto the parameter because GetMaxDateFromList reads
                    // the AccLast… values through Parameter when deciding the default date and
                    // validating it.
                    if (IsVessel)
                    {
                        (parameter as AccountingCompanyPreviewWrapperViewModel).Entity.FinancialYearEndDate = entity.FinancialYearEndDate;
                        (parameter as AccountingCompanyPreviewWrapperViewModel).Entity.FinancialYearStartDate = entity.FinancialYearStartDate;
                        (parameter as AccountingCompanyPreviewWrapperViewModel).Entity.LastPOAccrualDate = entity.LastPOAccrualDate;
                        (parameter as AccountingCompanyPreviewWrapperViewModel).Entity.PurchaseLedgerCutOffDate = entity.PurchaseLedgerCutOffDate;
                        (parameter as AccountingCompanyPreviewWrapperViewModel).Entity.SalesLedgerCutOffDate = entity.SalesLedgerCutOffDate;
                        (parameter as AccountingCompanyPreviewWrapperViewModel).AccLastInvAccrual = entity.LastInvoiceAccrualDate;
                        (parameter as AccountingCompanyPreviewWrapperViewModel).AccLastCrwTAccrual = entity.CrewTravelCommitDate;
                        (parameter as AccountingCompanyPreviewWrapperViewModel).AccLastCrwWAccrual = entity.CrewWagesCommitDate;
                        (parameter as AccountingCompanyPreviewWrapperViewModel).AccLastCashAccrual = entity.VesselCashCommitDate;
                        (parameter as AccountingCompanyPreviewWrapperViewModel).AccLastDisbAccrual = entity.DisbursementsCommitDate;
                        (parameter as AccountingCompanyPreviewWrapperViewModel).AccLastSDryAccrual = entity.SundyCommitDate;
                    }
                    else
                    {
                        (parameter as EntityAuxiliaryOverrideItemViewModel).Entity.FinancialYearEndDate  = entity.FinancialYearEndDate;
                        (parameter as EntityAuxiliaryOverrideItemViewModel).Entity.FinancialYearStartDate = entity.FinancialYearStartDate;
                        (parameter as EntityAuxiliaryOverrideItemViewModel).Entity.LastPOAccrualDate = entity.LastPOAccrualDate;
                        (parameter as EntityAuxiliaryOverrideItemViewModel).Entity.PurchaseLedgerCutOffDate = entity.PurchaseLedgerCutOffDate;
                        (parameter as EntityAuxiliaryOverrideItemViewModel).Entity.SalesLedgerCutOffDate = entity.SalesLedgerCutOffDate;
                        (parameter as EntityAuxiliaryOverrideItemViewModel).AccLastInvAccrual = entity.LastInvoiceAccrualDate;
                        (parameter as EntityAuxiliaryOverrideItemViewModel).AccLastCrwTAccrual = entity.CrewTravelCommitDate;
                        (parameter as EntityAuxiliaryOverrideItemViewModel).AccLastCrwWAccrual = entity.CrewWagesCommitDate;
                        (parameter as EntityAuxiliaryOverrideItemViewModel).AccLastCashAccrual = entity.VesselCashCommitDate;
                        (parameter as EntityAuxiliaryOverrideItemViewModel).AccLastDisbAccrual = entity.DisbursementsCommitDate;
                        (parameter as EntityAuxiliaryOverrideItemViewModel).AccLastSDryAccrual = entity.SundyCommitDate;
                    }

                    // The cutoff comes only from a successful load; the else branch clears it so
                    // that a stale cutoff from an earlier company is not kept.
                    GeneralLedgerCutoffDate = entity.GeneralLedgerCutOffDate;
                }
                else
                    GeneralLedgerCutoffDate = null;

                // After a real accrual, the user's chosen date is kept and only the list is
                // reloaded.
                if (_isRefreshAfterAccrual)
                {
                    _isRefreshAfterAccrual = false;                    
                }
                else
                {
                    // The default is the end of the current month when the latest last-accrual
                    // date among the selected types falls in last month or this month. Otherwise
                    // it is the end of last month. With no dates at all, it is also the end of
                    // last month.
                    DateTime? lastValidAccrualDate = GetMaxDateFromList();

                    if (lastValidAccrualDate.HasValue && lastValidAccrualDate.Value.Year == DateTime.Now.AddMonths(-1).Year
                        && lastValidAccrualDate.Value.Month == DateTime.Now.AddMonths(-1).Month)
                    {
                        AccrualDate = DateTime.Now;
                    }
                    else if (lastValidAccrualDate.HasValue && lastValidAccrualDate.Value.Year == DateTime.Now.Year
                        && lastValidAccrualDate.Value.Month == DateTime.Now.Month)
                    {
                        AccrualDate = DateTime.Now;
                    }
                    else
                    {
                        AccrualDate = DateTime.Now.AddMonths(-1);
                    }

                    // The setter already snaps to the month end; this repeats the snap, and
                    // setting an equal value raises no further change.
                    AccrualDate = new DateTime(AccrualDate.Year, AccrualDate.Month, DateTime.DaysInMonth(AccrualDate.Year, AccrualDate.Month));
                }

                if (InvoiceAccrualDetailList !=null && InvoiceAccrualDetailList.Any())
                {
                    // Old rows are cleaned up before removal so that the reload starts from an
                    // empty list.
                    InvoiceAccrualDetailList.CleanupItems();
                    InvoiceAccrualDetailList.Clear();
                }

                if (SourceTypeSearchRequest != null)
                {
                    SourceTypeSearchRequest.Entity.CoyId = _coyId;
                    SourceTypeSearchRequest.Entity.InvoiceAccrualDate = AccrualDate;
                    SourceTypeSearchRequest.Entity.AccSourceType = InvoiceAccrualTypes.Where(x =>x.IsSelected).Select(x => x.Types).ToList();
                    if (InvoiceAccrualDetailList != null)
                    {
                        InvoiceAccrualDetailList.SetInvoiceAccrualRequest(SourceTypeSearchRequest.Entity);
                    }
                }

                if (InvoiceAccrualDetailList != null)
                {
                    InvoiceAccrualDetailList.Refresh();
                }

                // Setting AccrualDate above raised the flag; it is cleared last because the list
                // now matches the date and types.
                _isSearchRequired = false;
            }
        }
        /// <summary>
        /// Runs after every list reload. It re-applies the rows already selected or, when none are,
        /// passes the whole list to MarkSelectedItems.
        /// </summary>
        private void RefreshComplete()
        {
            if (InvoiceAccrualDetailList != null)
            {
                if (InvoiceAccrualDetailList.SelectedItems != null && InvoiceAccrualDetailList.SelectedItems.Any())
                    InvoiceAccrualDetailList.MarkSelectedItems(InvoiceAccrualDetailList.SelectedItems);
                else
                    InvoiceAccrualDetailList.MarkSelectedItems(InvoiceAccrualDetailList);
            }
        }

        private void NavigateVessel()
        {
            var data = Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (data != null && data.VesselId != null)
            {
                // The returned task is not awaited, so the command returns at once while the
                // module lookup continues.
                var task = NavigateSelectedVessel(data);
            }
        }
        private async Task NavigateSelectedVessel(AccountingCompanyPreviewWrapperViewModel viewModel)
        {
            // Navigation happens only when a module named "Vessel" is present; a null module list
            // does nothing.
            var moduleList = await VMService.ModuleService.GetModules();

            if (moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel"))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(viewModel.VesselId);
            }
        }

        /// <summary>
        /// Gathers, from Parameter, the last-accrual date of each selected type and returns the
        /// latest one. Invoice counts only for entities, and types with no branch here add nothing.
        /// For example, CrewWages with no date plus Cash with a date returns the Cash date.
        /// </summary>
        private DateTime? GetMaxDateFromList()
        {
            if (Parameter == null)
            {
                return null;
            }
            List<DateTime?> dateTimes = new List<DateTime?>();
            if (InvoiceAccrualTypes != null && InvoiceAccrualTypes.Any(x => x.IsSelected))
            {
                foreach (var selectedType in InvoiceAccrualTypes.Where(x => x.IsSelected).ToList())
                {
                    // CrewTotal maps to AccLastCrwTAccrual, which Refresh fills from
                    // CrewTravelCommitDate.
                    if (selectedType != null && selectedType.Types == AccountsSourceTypeAbbreviation.CrewTotal)
                    {
                        if (IsVessel)
                            dateTimes.Add((Parameter as AccountingCompanyPreviewWrapperViewModel).AccLastCrwTAccrual);
                        else
                            dateTimes.Add((Parameter as EntityAuxiliaryOverrideItemViewModel).AccLastCrwTAccrual);
                    }
                    if (selectedType != null && selectedType.Types == AccountsSourceTypeAbbreviation.CrewWages)
                    {
                        if (IsVessel)
                            dateTimes.Add((Parameter as AccountingCompanyPreviewWrapperViewModel).AccLastCrwWAccrual);
                        else
                            dateTimes.Add((Parameter as EntityAuxiliaryOverrideItemViewModel).AccLastCrwWAccrual);
                    }
                    if (selectedType != null && selectedType.Types == AccountsSourceTypeAbbreviation.Disbursements)
                    {
                        if (IsVessel)
                            dateTimes.Add((Parameter as AccountingCompanyPreviewWrapperViewModel).AccLastDisbAccrual);
                        else
                            dateTimes.Add((Parameter as EntityAuxiliaryOverrideItemViewModel).AccLastDisbAccrual);                       
                    }
                    if (selectedType != null && selectedType.Types == AccountsSourceTypeAbbreviation.Invoice)
                    {
                        if (!IsVessel)
                        {
                            dateTimes.Add((Parameter as EntityAuxiliaryOverrideItemViewModel).AccLastInvAccrual);
                        }
                    }
                    if (selectedType != null && selectedType.Types == AccountsSourceTypeAbbreviation.Sundry)
                    {
                        if (IsVessel)
                            dateTimes.Add((Parameter as AccountingCompanyPreviewWrapperViewModel).AccLastSDryAccrual);
                        else
                            dateTimes.Add((Parameter as EntityAuxiliaryOverrideItemViewModel).AccLastSDryAccrual);
                    }
                    if (selectedType != null && selectedType.Types == AccountsSourceTypeAbbreviation.Cash)
                    {
                        if (IsVessel)
                            dateTimes.Add((Parameter as AccountingCompanyPreviewWrapperViewModel).AccLastCashAccrual);
                        else
                            dateTimes.Add((Parameter as EntityAuxiliaryOverrideItemViewModel).AccLastCashAccrual);
                    }
                }                                
            }
            // The list is never null. Max over nullable dates ignores nulls, so a list holding
            // only nulls yields null, the same as an empty one.
            if (dateTimes != null && dateTimes.Any())
            {
                return dateTimes.Max();
            }
            else
            {
                return null;
            }
        }

        private void AddValidationRules()
        {
            // The messages are checked in order and the first failure wins: the date is on or
            // before the last accrual; it is not a month end of last or this month; it is in the
            // same month as the last accrual; it is on or before the GL cutoff.
            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => AccrualDate), () =>
            {
                DateTime? lastValidAccrualDate = GetMaxDateFromList();

                DateTime currentDate = DateTime.Now;
                // Built at midnight so that the equality tests compare cleanly with AccrualDate,
                // which the setter always rebuilds through new DateTime with no time part.
                currentDate = new DateTime(currentDate.Year, currentDate.Month, DateTime.DaysInMonth(currentDate.Year, currentDate.Month));

                DateTime lastMonthEndDate = DateTime.Now.AddMonths(-1);
                lastMonthEndDate = new DateTime(lastMonthEndDate.Year, lastMonthEndDate.Month, DateTime.DaysInMonth(lastMonthEndDate.Year, lastMonthEndDate.Month));

                if (lastValidAccrualDate.HasValue && AccrualDate <= lastValidAccrualDate.Value)
                {
                    return "Date must be greater than last accrual date.";
                }
                else if (AccrualDate != lastMonthEndDate && AccrualDate != currentDate)
                    return "Accrue date must be last day of previous month or current month and it must be greater than last accrue date.";
                else if (lastValidAccrualDate.HasValue && AccrualDate.Year == lastValidAccrualDate.Value.Year && AccrualDate.Month == lastValidAccrualDate.Value.Month)
                {
                    return "User cannot accrue orders more than once in same month.";
                }
                else if (GeneralLedgerCutoffDate.HasValue && GeneralLedgerCutoffDate.Value.Date >= AccrualDate.Date)
                {
                    return "The date must be greater than general ledger cut off date.";
                }
                return null;
            });
        }
        /// <summary>
        /// Public because the checkbox command calls it. It recounts the selected types and marks
        /// the current list as out of date.
        /// </summary>
        public void SetSelectedColumnsNumber()
        {
            _isSearchRequired = true;

            if (InvoiceAccrualTypes != null)
            {
                InvoiceAccrualTypes.SelectedItemCount = InvoiceAccrualTypes.Where(x => x.IsSelected).Count();
            }
        }
        private void SearchInvoices()
        {
            // Validate runs the AccrualDate rule. A failed rule stops the search without the type
            // alert.
            if (Validate())
            {
                if (InvoiceAccrualTypes != null && !InvoiceAccrualTypes.Where(x => x.IsSelected).Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Select invoice type");
                    return;
                }                

                if (SourceTypeSearchRequest == null)
                {
                    SourceTypeSearchRequest = new AccSourceTypeSearchRequestViewModel(NavigationContext);
                }

                SourceTypeSearchRequest.Entity.CoyId = _coyId;
                SourceTypeSearchRequest.Entity.InvoiceAccrualDate = AccrualDate;
                // InvoiceAccrualTypes is read without a null check here; the check at 515 only
                // guards the empty-selection alert.
                SourceTypeSearchRequest.Entity.AccSourceType = InvoiceAccrualTypes.Where(x => x.IsSelected).Select(x => x.Types).ToList();

                if (InvoiceAccrualDetailList != null)
                {
                    if (InvoiceAccrualDetailList.Any())
                    {
                        InvoiceAccrualDetailList.CleanupItems();
                        InvoiceAccrualDetailList.Clear();
                    }

                    InvoiceAccrualDetailList.SetInvoiceAccrualRequest(SourceTypeSearchRequest.Entity);
                    InvoiceAccrualDetailList.Refresh();
                }
                
                // Cleared only on a search that passed validation, which re-enables dry run and
                // accrual.
                _isSearchRequired = false;
            }
        }

        /// <summary>
        /// Selection-change callback. It re-queries both commands' CanExecute and recomputes the
        /// total; for example, two selected rows with BaseAmount 100 and 50.5 give 150.5.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_accrueOrdersCommand != null)
            {
                _accrueOrdersCommand.RaiseCanExecuteChanged();
            }

            if (_dryRunCommand != null)
            {
                _dryRunCommand.RaiseCanExecuteChanged();
            }

            // An empty list or a null selection resets the total to zero.
            if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.Any() && InvoiceAccrualDetailList.SelectedItems != null)
            {
                TotalBaseAmount = InvoiceAccrualDetailList.SelectedItems.Select(x => x.BaseAmount).Sum();
            }
            else
                TotalBaseAmount = 0M;
        }

        /// <summary>
        /// Moves any chosen day to the last day of its month; the assignment re-enters the
        /// AccrualDate setter once more.
        /// </summary>
        private void OnAccrualDateChanged()
        {
            int lastDay = DateTime.DaysInMonth(AccrualDate.Year, AccrualDate.Month);
            AccrualDate = new DateTime(AccrualDate.Year, AccrualDate.Month, lastDay);
        }

        /// <summary>
        /// Checks in order: the search flag, CanDryRun with validation, rows with ZP accounts, rows
        /// with non-chart accounts, and control accounts. Only then does it send a report-only
        /// accrual request.
        /// </summary>
        private async void DryRun()
        {
            if (_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Search parameter are changed, please search again .");
            }
            else
            {
                // CanDryRun is rechecked here because the command can be invoked without its
                // CanExecute having been re-queried since the last selection change.
                if (CanDryRun() && Validate())
                {
                    _isDryRun = true;
                    if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.SelectedItems != null &&
                        InvoiceAccrualDetailList.SelectedItems.Any(x => x.IsAccountIdsWithZpAccount))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Invoice with account ZP can not be selected.");
                    }
                    else if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.SelectedItems != null &&
                   InvoiceAccrualDetailList.SelectedItems.Any(x => x.IsNonChartAccountIds))
                    {
                        List<string> nonChartAccountIds = new List<string>();

                        foreach (var accDetails in InvoiceAccrualDetailList.SelectedItems.Where(x => x.IsNonChartAccountIds))
                        {
                            if (accDetails != null && !string.IsNullOrWhiteSpace(accDetails.NonChartAccountIds))
                            {
                                // NonChartAccountIds is a comma-separated string; the pieces from
                                // all rows are merged and de-duplicated. For example, rows with
                                // "A1,B2" and "B2" give "Accounts A1,B2 …".
                                nonChartAccountIds.AddRange(accDetails.NonChartAccountIds.Split(','));
                            }
                        }

                        nonChartAccountIds = nonChartAccountIds.Distinct().ToList();

                        if (nonChartAccountIds != null && nonChartAccountIds.Any())
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, $"Accounts {String.Join(",", nonChartAccountIds)} used for invoices are not available in Chart");
                        }
                    }
                    else
                    {
                        if (ValidateControlAccount())
                        {
                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();
                            Lookup result = new Lookup();
                            AccrualsRequest accrualRequest = new AccrualsRequest();
                            accrualRequest.AccountingCompanyId = _coyId;

                            // The request carries the selected rows' InvoiceHeaderId values joined
                            // by commas.
                            accrualRequest.InvoiceHeaderIds = string.Join(",", InvoiceAccrualDetailList.SelectedItems.Select(p => p.InvoiceHeaderId));
                            accrualRequest.AccrualDate = AccrualDate;

                            if (InvoiceAccrualTypes != null)
                            {
                                // Source types are sent as their enum key values joined by commas,
                                // not as enum names.
                                accrualRequest.AccountSourceTypes = String.Join(",",
                                    InvoiceAccrualTypes.Where(x => x.IsSelected).Select(x => x.Types).ToList().Select(p => EnumsHelper.GetKeyValue(p)));
                            }

                            // Report-only marks this as a dry run on the service side, while the
                            // same endpoint is used as the real accrual.
                            accrualRequest.IsReportOnly = true;

                            AddIsBusy();
                            try
                            {
                                result = await VMService.DataService.AccountsServiceCoreAPI.SaveInvoiceAccruals(accrualRequest, token);
                            }
                            catch (Exception) { }
                            finally
                            {
                                RemoveIsBusy();
                            }

                            if (ReportRequestIdList == null)
                            {
                                ReportRequestIdList = new List<string>();
                            }

                            if (result != null && !string.IsNullOrWhiteSpace(result.Identifier))
                            {
                                _reportFailedCount = 0;
                                // The two reports are awaited in turn, so the second request
                                // starts only after the first finishes. The first is the
                                // Web-format export and the second is the PDF print.
                                await PrintExport(result.Identifier, false, false);
                                await PrintExport(result.Identifier, true, true);

                                // A missing report definition shows its own alert but does not
                                // raise the failure count, so it does not block this message.
                                if (_reportFailedCount == 0)
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Success, "Dry run successful");
                                }
                            }

                            // The Description is shown as an error whether or not an identifier
                            // came back.
                            if (result != null && !string.IsNullOrEmpty(result.Description))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, result.Description);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs a selection and an active company. Unlike CanAccrueInvoices, it checks no
        /// permission key and does not separately require the list to have rows.
        /// </summary>
        private bool CanDryRun()
        {
            return InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.SelectedItems != null && InvoiceAccrualDetailList.SelectedItems.Any() && AccountingCompanyDetail != null && !AccountingCompanyDetail.IsInactive;
        }

        /// <summary>
        /// With isExport true, it fetches the AccountsInvoiceAccrualPrint definition as PDF;
        /// otherwise it fetches AccountsInvoiceAccrualExportPrint as Web. It fills the print id,
        /// date and dry-run parameters and queues the request.
        /// </summary>
        private async Task PrintExport(string accrualPrintId, bool isExport, bool isExportDone)
        {
            if (!string.IsNullOrWhiteSpace(accrualPrintId))
            {
                ReportLight reportRequest = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                // The same token serves both the definition fetch and InitiateReportRequest below.
                var token = CreateCurrentCancelationToken();
                try
                {
                    if (isExport)
                    {
                        _isExported = true;
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.AccountsInvoiceAccrualPrint.GetKeyValue(), token);
                    }
                    else
                    {
                        _isExported = false;
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.AccountsInvoiceAccrualExportPrint.GetKeyValue(), token);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = isExport ? ReportExportTypes.PDF : ReportExportTypes.Web;

                    // Parameters are matched by substring, so a name containing both "AccrualDate"
                    // and "IsDryRun" would be set twice and keep the last value.
                    foreach (ReportParameter p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@sAccrualPrintId"))
                        {
                            p.ValueToSet = new List<Object> { accrualPrintId };
                        }
                        if (p.ParameterName.Contains("AccrualDate"))
                        {
                            p.ValueToSet = new List<Object> { AccrualDate };
                        }
                        if (p.ParameterName.Contains("IsDryRun"))
                        {
                            p.ValueToSet = new List<Object> { _isDryRun };
                        }
                    }

                    AddIsBusy();
                    try
                    {
                        ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                        if (!string.IsNullOrWhiteSpace(ReportRequestId))
                        {
                            if (ReportRequestIdList == null)
                            {
                                ReportRequestIdList = new List<string>();
                            }
                            ReportRequestIdList.Add(ReportRequestId);
                        }

                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // ReportRequestId is a field, so a cancelled InitiateReportRequest leaves the
                    // value from the previous call in place for this test.
                    if (!string.IsNullOrWhiteSpace(ReportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                        SendRequestMessenger(ReportRequestId);
                    }
                    else
                    {
                        // Counts a queued-request failure so that DryRun can withhold its success
                        // message.
                        _reportFailedCount = _reportFailedCount + 1;

                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                }
                else
                {
                    // A null definition, including one caused by a cancelled fetch, ends here
                    // without incrementing _reportFailedCount.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
        }

        /// <summary>
        /// Sends an Add message tagged with this screen's navigation context id so that the queue
        /// handler can download and open the file. The id is then dropped from ReportRequestIdList.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<CustomQueueRequest>(new CustomQueueRequest()
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully.",
            }, Common.Messaging.ChangeTypes.Add, NavigationContext.ID));

            ReportRequestIdList.Remove(reportRequestId);
        }

        private void NavigatePurchaseOrderAndInvoiceAccrual()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigatePurchaseOrderAndInvoiceAccrual();
        }

        /// <summary>
        /// The navigation link is always present. The "Update Accrual Dates" item is added only
        /// when the security key grants permission.
        /// </summary>
        private List<MenuItem> GetAllActions()
        {
            List<MenuItem> items = new List<MenuItem>();

            items.AddRange(new[] {
                new MenuItem() {Label = "Purchase - Order & Invoice Accruals", ToolTip = "Purchase - Order & Invoice Accruals", Icon = "POAccrualGeometry", Command = NavigatePurchaseOrderAndInvoiceAccrualCommand, DisplaySize = DisplaySize.CommandLinkItem}
            });

            var key = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D73E984A-9822-4B7A-916F-0B87B1DF7DD0");
            if (key.Permission)
            {
                items.Add(new MenuItem("Update Accrual Dates", "Update Accrual Dates", "ControllerGeometry", new RelayCommand(UpdateAccrualDates)) { DisplaySize = DisplaySize.CommandLinkItem});
            }

            return items;
        }

        /// <summary>
        /// Discards unsaved choices by refreshing with the current parameter. A refresh that
        /// follows an accrual keeps the date only while _isRefreshAfterAccrual is still set.
        /// </summary>
        private void Cancel()
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// Follows the same checks as DryRun, but sends IsReportOnly false. Cancellation is silent
        /// and other failures raise an alert. On an identifier it queues both reports, announces
        /// completion and refreshes.
        /// </summary>
        private async void AccrueInvoices()
        {
            if (_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Search parameter are changed, please search again .");
            }
            else
            {
                if (CanAccrueInvoices() && Validate())
                {
                    _isDryRun = false;

                    if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.SelectedItems != null &&
                        InvoiceAccrualDetailList.SelectedItems.Any(x => x.IsAccountIdsWithZpAccount))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Invoice with account ZP can not be selected.");
                    }
                    else if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.SelectedItems != null && 
                        InvoiceAccrualDetailList.SelectedItems.Any(x => x.IsNonChartAccountIds))
                    {
                        List<string> nonChartAccountIds = new List<string>();

                        foreach (var accDetails in InvoiceAccrualDetailList.SelectedItems.Where(x => x.IsNonChartAccountIds))
                        {
                            if (accDetails != null && !string.IsNullOrWhiteSpace(accDetails.NonChartAccountIds))
                            {
                                nonChartAccountIds.AddRange(accDetails.NonChartAccountIds.Split(','));
                            }
                        }

                        nonChartAccountIds = nonChartAccountIds.Distinct().ToList();

                        if (nonChartAccountIds != null && nonChartAccountIds.Any())
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, $"Accounts {String.Join(",", nonChartAccountIds)} used for invoices are not available in Chart");
                        }
                    }
                    else
                    {
                        if (ValidateControlAccount())
                        {
                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();
                            Lookup result = new Lookup();
                            AccrualsRequest accrualRequest = new AccrualsRequest();
                            accrualRequest.AccountingCompanyId = _coyId;

                            accrualRequest.InvoiceHeaderIds = string.Join(",", InvoiceAccrualDetailList.SelectedItems.Select(p => p.InvoiceHeaderId));
                            accrualRequest.AccrualDate = AccrualDate;

                            if (InvoiceAccrualTypes != null)
                            {
                                accrualRequest.AccountSourceTypes = String.Join(",",
                                    InvoiceAccrualTypes.Where(x => x.IsSelected).Select(x => x.Types).ToList().Select(p => EnumsHelper.GetKeyValue(p)));
                            }                                                        

                            accrualRequest.IsReportOnly = false;

                            AddIsBusy();
                            try
                            {
                                result = await VMService.DataService.AccountsServiceCoreAPI.SaveInvoiceAccruals(accrualRequest, token);
                            }
                            catch (OperationCanceledException) { }
                            catch (Exception)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                            }
                            finally
                            {
                                RemoveIsBusy();
                            }

                            if (result != null && !string.IsNullOrWhiteSpace(result.Identifier))
                            {
                                _reportFailedCount = 0;
                                await PrintExport(result.Identifier, false, false);
                                await PrintExport(result.Identifier, true, true);

                                if (IsVessel)
                                {
                                    // The month is shown as the current culture's abbreviated
                                    // month name, followed by the four-digit year.
                                    VMService.DialogService.Alert("Accrual of selected types for " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(AccrualDate.Month) + " " + AccrualDate.Year + " is completed");
                                }
                                else
                                {
                                    VMService.DialogService.Alert("Accrual of invoices for " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(AccrualDate.Month) + " " + AccrualDate.Year + " is completed");
                                }

                                // Set before Refresh so that the reload keeps the accrued
                                // AccrualDate rather than moving it to a new default. Refresh is
                                // not awaited, so the alert below can appear during the reload.
                                _isRefreshAfterAccrual = true;
                                Refresh(Parameter);
                            }

                            if (result != null && !string.IsNullOrEmpty(result.Description))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, result.Description);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects the names of the selected types whose control account on
        /// AccountingCompanyDetail is blank and reports them in one alert. It returns true when
        /// company details are missing or no type is selected.
        /// </summary>
        public bool ValidateControlAccount()
        {
            if (AccountingCompanyDetail != null && InvoiceAccrualTypes != null && InvoiceAccrualTypes.Any() && InvoiceAccrualTypes.Any(x => x.IsSelected))
            {
                string accSourceType = string.Empty;

                foreach (var selectedType in InvoiceAccrualTypes.Where(x => x.IsSelected).ToList())
                {
                    if (selectedType != null)
                    { 
                        if (selectedType.Types == AccountsSourceTypeAbbreviation.CrewTotal)
                        {
                            if (string.IsNullOrWhiteSpace(AccountingCompanyDetail.CrewTravelCommitControlAccount))
                            {
                                // Each missing name is appended with a trailing comma; the Trim at
                                // 957 removes the outer commas. For example, CrewWages and Cash
                                // both blank give "…for <CrewWages name>,<Cash name>."
                                accSourceType = accSourceType + EnumsHelper.GetEnumNameFromKeyValue(typeof(AccountsSourceTypeAbbreviation), EnumsHelper.GetKeyValue(AccountsSourceTypeAbbreviation.CrewTotal)) + ",";
                            }
                        }
                        if (selectedType.Types == AccountsSourceTypeAbbreviation.CrewWages)
                        {
                            if (string.IsNullOrWhiteSpace(AccountingCompanyDetail.CrewWagesCommitControlAccount))
                            {
                                accSourceType = accSourceType + EnumsHelper.GetEnumNameFromKeyValue(typeof(AccountsSourceTypeAbbreviation), EnumsHelper.GetKeyValue(AccountsSourceTypeAbbreviation.CrewWages)) + ",";
                            }
                        }
                        if (selectedType.Types == AccountsSourceTypeAbbreviation.Disbursements)
                        {
                            if (string.IsNullOrWhiteSpace(AccountingCompanyDetail.DisbursementsCommitControlAccount))
                            {
                                accSourceType = accSourceType + EnumsHelper.GetEnumNameFromKeyValue(typeof(AccountsSourceTypeAbbreviation), EnumsHelper.GetKeyValue(AccountsSourceTypeAbbreviation.Disbursements)) + ",";
                            }
                        }
                        if (selectedType.Types == AccountsSourceTypeAbbreviation.Invoice)
                        {
                            if (string.IsNullOrWhiteSpace(AccountingCompanyDetail.InvoiceAccrualControlAccount))
                            {
                                accSourceType = accSourceType + EnumsHelper.GetEnumNameFromKeyValue(typeof(AccountsSourceTypeAbbreviation), EnumsHelper.GetKeyValue(AccountsSourceTypeAbbreviation.Invoice)) + ",";
                            }
                        }
                        if (selectedType.Types == AccountsSourceTypeAbbreviation.Sundry)
                        {
                            if (string.IsNullOrWhiteSpace(AccountingCompanyDetail.SundryCommitControlAccount))
                            {
                                accSourceType = accSourceType + EnumsHelper.GetEnumNameFromKeyValue(typeof(AccountsSourceTypeAbbreviation), EnumsHelper.GetKeyValue(AccountsSourceTypeAbbreviation.Sundry)) + ",";
                            }
                        }
                        if (selectedType.Types == AccountsSourceTypeAbbreviation.Cash)
                        {
                            if (string.IsNullOrWhiteSpace(AccountingCompanyDetail.VesselCashCommitControlAccount))
                            {
                                accSourceType = accSourceType + EnumsHelper.GetEnumNameFromKeyValue(typeof(AccountsSourceTypeAbbreviation), EnumsHelper.GetKeyValue(AccountsSourceTypeAbbreviation.Cash)) + ",";
                            }
                        }
                    }
                }

                if (!string.IsNullOrWhiteSpace(accSourceType))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, $"The control account is not available for {accSourceType.Trim(',')}.");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Requires rows, a selection, an active company and a permission whose key depends on
        /// IsVessel. The keys are read again on every CanExecute query.
        /// </summary>
        private bool CanAccrueInvoices()
        {        
            if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.Any() && InvoiceAccrualDetailList.SelectedItems != null &&
                InvoiceAccrualDetailList.SelectedItems.Any() && (IsVessel ? VMService.ModuleService.GetSecurityKey("AccountMaintenance", "75D499C5-473C-4F7C-8ECE-7606948870D5").Permission : VMService.ModuleService.GetSecurityKey("AccountMaintenance", "75B1B488-3095-40BD-9C70-44D4B80C7500").Permission)
                && AccountingCompanyDetail != null && !AccountingCompanyDetail.IsInactive)
                return true;

            return false;
        }

        /// <summary>
        /// Picks the dialog by the loaded company's AccountingCompanyType, not by IsVessel, so
        /// AccountingCompanyDetail must have loaded before a row can be opened.
        /// </summary>
        private void ShowInvoiceDetail(AccrualInvoiceDetailViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                if (AccountingCompanyDetail.AccountingCompanyType == AccountingCompanyType.Entity)
                {
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, _coyId, selectedItem.Voucher, selectedItem.InvoiceHeaderId);
                }
                else
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, _coyId, selectedItem.Voucher, selectedItem.InvoiceHeaderId);
                }
            }
        }

        private void UpdateAccrualDates()
        {
            // Opens the update dialog with a null argument.
            VMService.ModuleNavigationService.AccountMaintenance.UpdateAccrualDatesDialogView(NavigationContext, null);
        }

        /// <summary>
        /// The payload string is not used. A vessel screen reloads from the current company id
        /// through a new vessel wrapper. An entity screen reloads its current parameter.
        /// </summary>
        private void RefreshPage(string accountingCompanyId)
        {
            // Skipped while no company details are loaded, so the message is ignored until a
            // Refresh with a parameter has succeeded.
            if (AccountingCompanyDetail != null)
                Refresh(IsVessel ? (object)new AccountingCompanyPreviewWrapperViewModel(new AccountingCompanyPreview() { AccountingCompanyId = AccountingCompanyDetail.AccountingCompanyId }, NavigationContext) : Parameter);
        }

        /// <summary>
        /// Releases the owned collections, commands and company details, and unregisters the
        /// message handler added in the constructor before base cleanup. Any command getter used
        /// later builds a fresh command.
        /// </summary>
        public override void Cleanup()
        {
            if (_invoiceAccrualTypes != null)
            {
                _invoiceAccrualTypes.Clear();
                _invoiceAccrualTypes = null;
            }

            if (_invoiceAccrualDetailList != null)
            {
                _invoiceAccrualDetailList.CleanupItems();
                _invoiceAccrualDetailList.Clear();
                _invoiceAccrualDetailList = null;
            }

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            if (ReportRequestIdList != null)
            {
                ReportRequestIdList.Clear();
                ReportRequestIdList = null;
            }

            _navigateVesselCommand = null;
            _searchCommand = null;
            _cancelCommand = null;
            _accrueOrdersCommand = null;
            _invoiceAccrualTypesCheckUncheckedCommand = null;
            _dryRunCommand = null;
            _sourceTypeSearchRequest = null;
            _invoiceDetailCommand = null;
            _navigatePurchaseOrderAndInvoiceAccrualCommand = null;

            if (_allActions != null)
            {
                _allActions.Cleanup();
                _allActions = null;
            }
            // The token and handler must match the Register call exactly for the subscription to
            // be removed.
            Messenger.Default.Unregister<string>(this, "Update Accrual Dates", RefreshPage);
            base.Cleanup();
        }
        #endregion Implementation
    }
}
