/*
 * Sends vessel accounting companies to an exchange revaluation batch, either as a dry run or as a
 * commit. The side-list filter is given GetAllCompany as its callback. That callback settles
 * whether the chosen company is inactive, then loads AllCompanyList from the accounts service.
 * GetVesselCompanyList then builds the displayed VesselCompanyList from it according to the All or
 * Selected filter, carrying over the previous selection. Selection changes are copied back onto
 * AllCompanyList and re-evaluate DryRunCommand, which stays disabled while _isCoyInactive is set.
 * DryRun checks validation and customised-rate companies, then PerformDryRunOrCommit posts the
 * request, with any alternate rates returned from the rates dialog, and reloads the list.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.View;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselExchangeRevaluation
{
    /// <summary>
    /// This is the ViewModel for the vessel exchange revaluation start view
    /// </summary>
    public class VesselExchangeRevaluationStartViewModel : BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// Setting this calls CompanyListSelectedItem on every assignment, even when the value is
        /// unchanged, so the alternate-rate icons on selected companies are redrawn each time.
        /// </summary>
        public bool IsAlternateRateVisible
        {
            get { return _isAlternateRateVisible; }
            set
            {
                Set(() => IsAlternateRateVisible, ref _isAlternateRateVisible, value);
                CompanyListSelectedItem();
            }
        }

        /// <summary>
        /// Holds the alternate rates last returned by the rates dialog. It is handed back to that
        /// dialog as its Entity, and when non-empty its rates are copied into each revaluation
        /// request.
        /// </summary>
        public AlternativeRatesEditableViewModel CurrencyRatesPassedList
        {
            get { return _currencyRatesPassedList; }
            set
            {
                Set(() => CurrencyRatesPassedList, ref _currencyRatesPassedList, value);
            }
        }

        /// <summary>
        /// The list the user sees and selects from. GetVesselCompanyList replaces it with a new
        /// collection instead of editing it in place.
        /// </summary>
        public SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> VesselCompanyList
        {
            get { return _vesselCompanyList; }
            set { Set(() => VesselCompanyList, ref _vesselCompanyList, value); }
        }
        /// <summary>
        /// Every company returned by the last load. Its selection is kept in step with the
        /// displayed one, and the Selected filter reads it.
        /// </summary>
        public SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> AllCompanyList
        {
            get { return _allCompanyList; }
            set { Set(() => AllCompanyList, ref _allCompanyList, value); }
        }
        public VesselAccountingCompanyStartItemsFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }
        /// <summary>
        /// Holds the filter names "All" and "Selected", which GetVesselCompanyList compares against
        /// as exact strings.
        /// </summary>
        public List<string> CompanyFilterList
        {
            get { return _companyFilterList; }
            set { Set(() => CompanyFilterList, ref _companyFilterList, value); }
        }
        public string SelectedCompanyFilter
        {
            get { return _selectedCompanyFilter; }
            set
            {
                // GetVesselCompanyList runs only when Set reports a real change, so assigning the
                // same filter again does not rebuild the list.
                if (Set(() => SelectedCompanyFilter, ref _selectedCompanyFilter, value))
                {
                    GetVesselCompanyList();
                }
            }
        }

        public DateTime? RevaluationDate
        {
            get { return _revaluationDate; }
            set
            {
                // OnRevaluationDateChanged may assign this property again. The month-end date it
                // assigns passes its own check, so the nested set stops after one step.
                if (Set(ref _revaluationDate, value))
                {
                    OnRevaluationDateChanged(value);
                }
            }
        }

        /// <summary>
        /// Returns "Day" when the user has rerun permission and "Month" otherwise. It has no
        /// backing field, which is why Initialise raises its change by hand.
        /// </summary>
        public string RerunDateSelectionMode
        {
            get
            {
                return AllowRerun ? "Day" : "Month";
            }
        }

        public DateTime RevalEndDate
        {
            get { return _revalEndDate; }
            set
            {
                Set(() => RevalEndDate, ref _revalEndDate, value);
            }
        }

        /// <summary>
        /// Read from the module security service on every access, with no caching. It decides both
        /// the date selection mode and the CanReRun flag sent with each request.
        /// </summary>
        public bool AllowRerun
        {
            get
            {
                return VMService.ModuleService.GetSecurityKey("AccountMaintenance", "4922DEDE-943B-44CD-911F-73125F9BE879").Permission;
            }
        }

        /// <summary>
        /// This stores the command to start all calculation
        /// </summary>
        public RelayCommand<bool> DryRunCommand
        {
            // Created on first access. The bool argument becomes the request's IsCommit flag, so
            // one command serves both dry run and commit.
            get
            {
                return _dryRunCommand ??
                   (_dryRunCommand = new RelayCommand<bool>(DryRun, CanDryRun));
            }
        }

        /// <summary>
        /// Command for opening the revaluation batch status dialog
        /// </summary>
        public RelayCommand RevalBatchStatusCommand
        {
            get
            {
                return _revalBatchStatusCommand ??
                   (_revalBatchStatusCommand = new RelayCommand(RevalBatchStatus));
            }
        }
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ??
                   (_refreshCommand = new RelayCommand(RefreshPage));
            }
        }
        public RelayCommand AlternativeRateCommand
        {
            get
            {
                return _alternativeRateCommand ??
                   (_alternativeRateCommand = new RelayCommand(NavigateToAlternativeRates));
            }
        }
        public RelayCommand NavigateOverviewCommand
        {
            get
            {
                return _navigateOverviewCommand ??
                   (_navigateOverviewCommand = new RelayCommand(NavigateToOverview));
            }
        }
        #endregion

        #region Fields
        private bool _isAlternateRateVisible;
        private AlternativeRatesEditableViewModel _currencyRatesPassedList;
        private SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> _vesselCompanyList;
        private SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> _allCompanyList;
        private VesselAccountingCompanyStartItemsFilterViewModel _sideListFilter;
        private List<string> _companyFilterList;
        private string _selectedCompanyFilter;
        private DateTime? _revaluationDate;
        private DateTime _revalEndDate;
        /// <summary>
        /// Set by CheckCoyActiveInactive and GetAccountCompanyAdditionalInfo and cleared by
        /// RefreshPage. While it is true, CanDryRun disables DryRunCommand.
        /// </summary>
        private bool _isCoyInactive;
        private RelayCommand<bool> _dryRunCommand;
        private RelayCommand _revalBatchStatusCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _alternativeRateCommand;
        private RelayCommand _navigateOverviewCommand;
        public bool IsDryRun = true;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs the VesselExchangeRevaluationStartViewModel
        /// </summary>
        public VesselExchangeRevaluationStartViewModel()
            : base("Vessel Exchange Revaluation", "Vessel Exchange Revaluation"
                 , new ResourceIcon("AlternateRateGeometry"))
        {
            if (IsInDesignMode)
            {
                SelectedCompanyFilter = CompanyFilterList.FirstOrDefault();
            }
        }
        #endregion

        #region Methods

        protected override void Initialise()
        {
            EntityAccountingCompanyStartParameter accountingCompanyParameter = new EntityAccountingCompanyStartParameter();

            // The filter names must exist before SelectedCompanyFilter is assigned, because that
            // assignment triggers GetVesselCompanyList.
            CompanyFilterList = new List<string>();
            CompanyFilterList.Add("All");
            CompanyFilterList.Add("Selected");

            AddValidationRules();

            // AllCompanyList is still null at this point, so choosing "All" builds no list yet. It
            // only fixes the mode for later loads.
            SelectedCompanyFilter = CompanyFilterList.FirstOrDefault();
            // Initialise sets it to seven days after the current time.
            RevalEndDate = DateTime.Now.AddDays(7);

            // The filter receives GetAllCompany as a callback that takes the start parameter, and
            // this is how later company loads reach this view model.
            SideListFilter = new VesselAccountingCompanyStartItemsFilterViewModel(NavigationContext, accountingCompanyParameter, GetAllCompany);

            // RerunDateSelectionMode is raised only after the permission can be read.
            RaisePropertyChanged(() => RerunDateSelectionMode);
        }

        /// <summary>
        /// Loads companies with a plain AccountingCompany menu item and awaits that load before the
        /// base class refreshes. It does not touch _isCoyInactive or the selection.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            var accountingCompanyfilterType = new UserMenuItem();
            accountingCompanyfilterType.UserMenuItemType = UserMenuItemType.AccountingCompany;

            await GetAllCompanyList(accountingCompanyfilterType);

            base.Refresh(parameter);
        }

        /// <summary>
        /// The inactive check finishes before the list is fetched, so _isCoyInactive already
        /// matches the menu item by the time the new list is built.
        /// </summary>
        private async void GetAllCompany(EntityAccountingCompanyStartParameter menuItem)
        {
            await CheckCoyActiveInactive(menuItem);
            await GetAllCompanyList(menuItem.Filter.MenuItem);
        }

        /// <summary>
        /// Starts from active. A CoyList item that carries a CoyId identifier gets its state from
        /// the service, and an InactiveCompaniesList item counts as inactive without a call. Any
        /// other item type stays active.
        /// </summary>
        private async Task CheckCoyActiveInactive(EntityAccountingCompanyStartParameter menuItem)
        {
            _isCoyInactive = false;

            if (menuItem.Filter.MenuItem.UserMenuItemType == UserMenuItemType.CoyList)
            {
                if (menuItem.Filter.MenuItem.OtherIdentifiers != null && menuItem.Filter.MenuItem.OtherIdentifiers.ContainsKey("CoyId"))
                {
                    await GetAccountCompanyAdditionalInfo((string)menuItem.Filter.MenuItem.OtherIdentifiers["CoyId"]);
                }
            }
            else if (menuItem.Filter.MenuItem.UserMenuItemType == UserMenuItemType.InactiveCompaniesList)
            {
                _isCoyInactive = true;
            }
        }

        /// <summary>
        /// A null result or a cancelled call leaves _isCoyInactive as it was. AddIsBusy is paired
        /// with RemoveIsBusy in finally, so the busy state is undone on every exit.
        /// </summary>
        public async Task GetAccountCompanyAdditionalInfo(string AccountingCompanyId)
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();

            try
            {
                var newEntity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(AccountingCompanyId, token);
                if (newEntity != null)
                {
                    _isCoyInactive = newEntity.IsInactive;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void RaiseCommandChanges()
        {
            // Of the commands here, only DryRunCommand has a CanExecute predicate, so it is the
            // only one re-evaluated before the base raises its own.
            if (_dryRunCommand != null) _dryRunCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        private void NavigateToAlternativeRates()
        {
            // The dialog receives the current rates under "Entity" and GetCurrencyAndRateData
            // under "ActionToBePerformed" as the callback for its result.
            var parameter = new Dictionary<string, object>();
            parameter.Add("Entity", CurrencyRatesPassedList);
            parameter.Add("ActionToBePerformed", new Action<object>(GetCurrencyAndRateData));
            VMService.ModuleNavigationService.AccountMaintenance.AlternativeRateDialogView(NavigationContext, parameter);
        }

        /// <summary>
        /// Called to Get CurrencyList and Rate data and pass to IsAlternate
        /// </summary>
        /// <param name="Data"></param>
        public void GetCurrencyAndRateData(object Data)
        {
            // A null result leaves the previous rates and icon state untouched. Otherwise the
            // rates are copied into a fresh collection.
            if (Data != null)
            {
                CurrencyRatesPassedList = new AlternativeRatesEditableViewModel(NavigationContext);
                CurrencyRatesPassedList.AddRange((AlternativeRatesEditableViewModel)Data);
                // An empty result still replaces the old rates. Clearing every rate in the dialog
                // therefore hides the icons and drops alternate rates from later requests, and
                // setting IsAlternateRateVisible re-runs CompanyListSelectedItem either way.
                if (CurrencyRatesPassedList != null && CurrencyRatesPassedList.Any())
                {
                    IsAlternateRateVisible = true;
                }
                else
                {
                    IsAlternateRateVisible = false;
                }
            }

        }


        /// <summary>
        /// Unlike the overridden Refresh, this clears the inactive flag and the current selection
        /// before reloading. GetVesselCompanyList therefore has no old selection to carry over.
        /// </summary>
        private async void RefreshPage()
        {
            _isCoyInactive = false;

            var accountingCompanyfilterType = new UserMenuItem();
            accountingCompanyfilterType.UserMenuItemType = UserMenuItemType.AccountingCompany;

            if (VesselCompanyList != null)
            {
                if (VesselCompanyList.SelectedItems != null)
                {
                    VesselCompanyList.SelectedItems.Clear();
                }
            }

            await GetAllCompanyList(accountingCompanyfilterType);

            // Raised after the load so DryRunCommand picks up the cleared inactive flag.
            RaiseCommandChanges();
        }
        private void OnRevaluationDateChanged(DateTime? value)
        {
            // Without rerun permission, a chosen date is moved to the last day of its month. For
            // example, the 14th of a 30-day month becomes the 30th, while the 30th itself is kept.
            // Null dates and users with rerun permission are left alone.
            if (!AllowRerun)
            {
                if (value.HasValue)
                {

                    var daysInSelectedMonth = DateTime.DaysInMonth(value.Value.Year, value.Value.Month);

                    if (daysInSelectedMonth != value.Value.Day)
                    {
                        RevaluationDate = new DateTime(value.Value.Year, value.Value.Month, DateTime.DaysInMonth(value.Value.Year, value.Value.Month));
                    }
                }
            }
        }
        private void RevalBatchStatus()
        {
            VMService.ModuleNavigationService.AccountMaintenance.RevalBatchStatusDialog(NavigationContext, true);
        }
        /// <summary>
        /// Fetches the companies the user may revalue for the given menu item and replaces
        /// AllCompanyList with new preview view models. A null result keeps the old AllCompanyList.
        /// </summary>
        private async Task GetAllCompanyList(UserMenuItem menuItem)
        {
            AccountingCompanySearchRequest searchRequest = new AccountingCompanySearchRequest() { IsQuickSearch = false, IsCalledForLookup = false };
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                AddIsBusy();
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetExchangeRevalCoysByUser(menuItem, token);
                RemoveIsBusy();
                if (result != null)
                {
                    // Each service result is wrapped in a new preview view model bound to this
                    // navigation context.
                    var vesselList = result.Select(ba => new AccountingCompanyPreviewViewModel(ba, NavigationContext)).ToList();
                    AllCompanyList = new SpecialisedObservableCollection<AccountingCompanyPreviewViewModel>(NavigationContext, vesselList);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // This runs outside the try block, so the displayed list is rebuilt even when the
            // fetch is cancelled.
            GetVesselCompanyList();
        }
        /// <summary>
        /// Rebuilds the displayed list from AllCompanyList. The old list's selection is copied
        /// first, then the old list is cleaned up and dropped. If AllCompanyList is null or empty,
        /// or the filter is neither "All" nor "Selected", VesselCompanyList is left null.
        /// </summary>
        private void GetVesselCompanyList()
        {
            var currentlySelected = new SpecialisedObservableCollection<AccountingCompanyPreviewViewModel>();

            if (VesselCompanyList != null)
            {
                if (VesselCompanyList.SelectedItems != null && VesselCompanyList.SelectedItems.Any())
                {
                    currentlySelected.AddRange(VesselCompanyList.SelectedItems);
                }

                VesselCompanyList.Cleanup();
                VesselCompanyList = null;
            }

            if (AllCompanyList != null && AllCompanyList.Any())
            {
                if (SelectedCompanyFilter == "All")
                {
                    // In All mode every loaded company is shown and the copied selection is marked
                    // again.
                    VesselCompanyList = new SpecialisedObservableCollection<AccountingCompanyPreviewViewModel>();
                    VesselCompanyList.AddRange(AllCompanyList.Select(x => x).ToList());
                    // The mirroring handler is assigned before the old selection is re-marked, and
                    // CompanyListSelectedItem is added only afterwards. If re-marking raises the
                    // change callback, only the mirroring handler sees it.
                    VesselCompanyList.OnSelectedItemsChanged = OnVesselCompanyListSelectedItemsChanged;

                    if (currentlySelected != null)
                    {
                        VesselCompanyList.MarkSelectedItems(currentlySelected);
                    }

                    VesselCompanyList.OnSelectedItemsChanged += CompanyListSelectedItem;
                }
                else if (SelectedCompanyFilter == "Selected")
                {
                    // In Selected mode only the companies selected in AllCompanyList are shown.
                    // All of them are then marked selected, since this mode lists nothing else.
                    VesselCompanyList = new SpecialisedObservableCollection<AccountingCompanyPreviewViewModel>();
                    if (AllCompanyList != null && AllCompanyList.SelectedItems != null && AllCompanyList.SelectedItems.Any())
                    {
                        VesselCompanyList.AddRange(AllCompanyList.SelectedItems);
                    }
                    // The icon handler is not attached in this mode, so icons here change only
                    // when IsAlternateRateVisible is assigned.
                    VesselCompanyList.OnSelectedItemsChanged = OnVesselCompanyListSelectedItemsChanged;
                    VesselCompanyList.MarkSelectedItems(VesselCompanyList);
                }
            }
        }

        /// <summary>
        /// Shows the alternate rate icon on the selected companies when alternate rates are set
        /// </summary>
        public void CompanyListSelectedItem()
        {
            // Hides the icon on every company first, then shows it on the selected ones only while
            // alternate rates are set. Deselected companies therefore lose the icon.
            if (VesselCompanyList != null)
            {
                VesselCompanyList.ForEach(x => x.IsIconVisible = false);
                if (VesselCompanyList.SelectedItems != null && VesselCompanyList.SelectedItems.Any())
                {
                    if (IsAlternateRateVisible)
                    {
                        VesselCompanyList.SelectedItems.ForEach(x => x.IsIconVisible = true);
                    }
                }
            }

        }
        private void OnVesselCompanyListSelectedItemsChanged()
        {
            // Copies the displayed selection onto AllCompanyList, which Selected mode reads when
            // it rebuilds. The copy is skipped when the displayed list is empty, but the command
            // state is re-evaluated in every case.
            if (VesselCompanyList != null && VesselCompanyList.Any() && VesselCompanyList.SelectedItems != null)
            {
                if (AllCompanyList != null && AllCompanyList.Any())
                {
                    AllCompanyList.MarkSelectedItems(VesselCompanyList.SelectedItems);
                }

            }

            RaiseCommandChanges();

        }

        /// <summary>
        /// Method for dry run
        /// </summary>
        private async void DryRun(bool isCommit)
        {
            // The validation includes the rule from AddValidationRules, so a missing revaluation
            // date stops the run here with nothing sent.
            if (Validate())
            {
                ReleaseCurrentCancelationToken();
                // PerformDryRunOrCommit later asks for the current token instead of creating its
                // own.
                var cancellationToken = CreateCurrentCancelationToken();

                // With no selection, the id list is null or empty. The check then makes no service
                // call and returns null, so the customised-rate logic is skipped and
                // PerformDryRunOrCommit reports the missing selection.
                var accCompanyApplicableRates = await CheckIsAccCompanyRateApplicable(VesselCompanyList?.SelectedItems?.Select(x => x.AccountingCompanyId).ToList(), cancellationToken);

                List<string> mimeviaVessels = null;
                int countOfMimeviaVess = 0;
                var isForMimeviaVessel = false;

                if (accCompanyApplicableRates != null && accCompanyApplicableRates.Any())
                {
                    // Keeps the ids of selected companies whose IsAccCompanyRateApplicable is
                    // true, treating a null flag as false. Distinct stops a company returned twice
                    // from being counted twice.
                    mimeviaVessels = accCompanyApplicableRates.Where(x => VesselCompanyList.SelectedItems.Any(y => y.AccountingCompanyId == x.CoyId) && x.IsAccCompanyRateApplicable.HasValue ? x.IsAccCompanyRateApplicable.Value : false).Select(x => x.CoyId).Distinct().ToList();
                    countOfMimeviaVess = mimeviaVessels != null ? mimeviaVessels.Count() : 0;
                }

                // Customised-rate companies must run on their own: mixing them with ordinary
                // companies is refused and names the customised ones. A selection made up only of
                // customised companies goes through with IsForMimeviaVessel set, e.g. 3 selected
                // with 3 customised is allowed, 3 selected with 2 customised is refused.
                if (countOfMimeviaVess > 0 && countOfMimeviaVess != VesselCompanyList.SelectedItems.Count)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert, "Exchange Revaluation for Mimevia Vessels should be performed separately!\r\nVessels using customized rates: " + string.Join(", ", mimeviaVessels));
                }
                else
                {
                    // This branch is also reached with no customised companies, in which case the
                    // flag stays false and the run is an ordinary one.
                    if (countOfMimeviaVess > 0 && countOfMimeviaVess == VesselCompanyList.SelectedItems.Count)
                    {
                        isForMimeviaVessel = true;
                    }

                    // With alternate rates set, the run waits for confirmation. Choosing "No" or
                    // closing the dialog gives a choice other than true, so nothing is sent.
                    if (CurrencyRatesPassedList != null && CurrencyRatesPassedList.Any())
                    {
                        VMService.DialogService.Confirm(new DialogParameters()
                          {
                              Content = "Alternate rates will be applied in Exchange Revaluation Process. Do you want to proceed?",
                              CancelButtonContent = "No",
                              OkButtonContent = "Yes",
                              Closed = delegate (bool? choice)
                              {
                                  if (Equals(choice, true))
                                  {
                                      PerformDryRunOrCommit(isCommit, isForMimeviaVessel);
                                  }
                              }
                          });
                    }
                    else
                    {
                        PerformDryRunOrCommit(isCommit, isForMimeviaVessel);
                    }
                }
            }

        }

        private bool CanDryRun(bool isCommit)
        {
            // The commit flag is not consulted, so dry run and commit are enabled or disabled
            // together.
            return !_isCoyInactive;
        }

        /// <summary>
        /// Builds one request that covers every selected company. It carries the date, the commit
        /// flag, the vessel company type, the rerun permission and the customised-rate flag, plus
        /// any alternate rates as currency and rate pairs. A false result shows a generic failure,
        /// any other exception shows its message, and a cancellation is silent.
        /// </summary>
        private async void PerformDryRunOrCommit(bool isCommit, bool isForMimeviaVessel)
        {
            if (RevaluationDate.HasValue && VesselCompanyList != null && VesselCompanyList.SelectedItems != null && VesselCompanyList.SelectedItems.Any())
            {
                if (RevaluationDate.HasValue)
                {
                    var currentrevaluationDate = RevaluationDate.Value;

                    var request = new ExchangeRevalRequest();
                    request.CoyIds = VesselCompanyList.SelectedItems.Select(x => x.AccountingCompanyId).ToList();
                    request.RevalDate = currentrevaluationDate;
                    request.IsCommit = isCommit;
                    request.CoyType = EnumsHelper.GetKeyValue(VesselEntityType.Vessel);
                    request.CanReRun = AllowRerun;
                    request.IsForMimeviaVessel = isForMimeviaVessel;

                    if (CurrencyRatesPassedList != null && CurrencyRatesPassedList.Any())
                    {
                        request.AlternateRates = CurrencyRatesPassedList.Select(x => new ExchangeRevalAlternateRateRequest() { Currency = x.CurrencyId, Rate = x.Rate }).ToList();
                    }
                    var cancellationToken = GetCurrentCancellationToken();

                    try
                    {
                        // The busy state is undone in finally whatever the outcome, including the
                        // reload on success.
                        AddIsBusy();

                        bool success = await VMService.DataService.AccountsServiceCoreAPI.ProcessExchangeRevalBatch(request, cancellationToken);
                        if (success)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Exchange revaluation request successfully sent for processing.");

                            var accountingCompanyfilterType = new UserMenuItem();
                            accountingCompanyfilterType.UserMenuItemType = UserMenuItemType.AccountingCompany;

                            if (VesselCompanyList != null)
                            {
                                // The displayed list is dropped before the reload, so
                                // GetVesselCompanyList finds no old selection and the rebuilt list
                                // starts unselected.
                                VesselCompanyList.Cleanup();
                                VesselCompanyList = null;
                            }

                            // Reloads with the side-list filter's menu item, or with a plain
                            // AccountingCompany item when that is null, so the list matches what
                            // the side list shows.
                            await GetAllCompanyList(SideListFilter.Filter.Filter.MenuItem ?? accountingCompanyfilterType);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Alert, "Failed");
                        }

                    }
                    catch (OperationCanceledException) { }
                    catch (Exception ex)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Alert, ex.Message);
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, "Please select atleast one accounting company");
            }
        }


        private void AddValidationRules()
        {
            // A null message means the property is valid. The only rule here requires a
            // revaluation date to be set.
            AddPropertyValidation(() => RevaluationDate, () =>
            {
                if (!RevaluationDate.HasValue) return "Revaluation date is missing.";
                return null;
            });
        }

        private void NavigateToOverview()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigatePeriodEndProcessOverviewStartView(NavigationContext);
        }

        /// <summary>
        /// Returns null without calling the service for a null or empty id list, and also when the
        /// call is cancelled. DryRun treats null as having no customised-rate companies.
        /// </summary>
        private async Task<List<AccCompanyApplicableRateRes>> CheckIsAccCompanyRateApplicable(List<string> coyIds, CancellationToken token)
        {
            List<AccCompanyApplicableRateRes> accCompanyApplicableRates = null;

            if (coyIds != null && coyIds.Any())
            {
                AddIsBusy();

                try
                {
                    accCompanyApplicableRates = await VMService.DataService.AccountsServiceCoreAPI.IsAccountingCompanyRateApplicable(coyIds, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return accCompanyApplicableRates;
        }

        public override void Cleanup()
        {
            // Cleans up and drops each owned collection and filter before the base cleanup. The
            // command fields are nulled, so the getters would create new commands if read again.
            if (_allCompanyList != null)
            {
                _allCompanyList.Cleanup();
                _allCompanyList = null;
            }
            if (_vesselCompanyList != null)
            {
                _vesselCompanyList.Cleanup();
                _vesselCompanyList = null;
            }

            if (_companyFilterList != null)
            {
                _companyFilterList.Clear();
                _companyFilterList = null;
            }

            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }

            if (_currencyRatesPassedList != null)
            {
                _currencyRatesPassedList.Cleanup();
                _currencyRatesPassedList = null;
            }
            _revaluationDate = null;
            _dryRunCommand = null;
            _refreshCommand = null;
            _revalBatchStatusCommand = null;
            _dryRunCommand = null;
            _navigateOverviewCommand = null;
            _alternativeRateCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
