/*
 * Drives a tab that lists the bank accounts mapped to one accounting company and lets the user map
 * more, unmap unsaved additions, save edited details or cancel. Refresh takes the selected
 * company, clears the list, then loads the mapped accounts and the company's additional info in
 * parallel under one cancellation token. The company's inactive flag and a module security key
 * then decide IsReadOnly, and every command's availability is re-evaluated. Lists of accounts sent
 * through the Messenger under this navigation context's ID are merged in as new items. Save turns
 * dirty, valid items into bank detail DTOs, sends them to the accounts service and, on success,
 * reloads and sends the parameter on through the Messenger.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselCompanyBankDetail
{
    /// <summary>
    /// Parameter, NavigationContext, the busy, dirty and cancellation-token helpers and
    /// IsInDesignMode are inherited members that this class uses but does not declare.
    /// </summary>
    public class CompanyBankDetailTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Field

        /// <summary>
        /// Stays null until GetAccountCompanyAdditionalInfo gets a result; while it is null, map
        /// and unmap are disabled and saving depends only on dirtiness.
        /// </summary>
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private SpecialisedObservableCollection<MenuItem> _bankAccountListContextMenu;
        /// <summary>
        /// Replaced by a new instance on each load in GetBankAccounts, which is why the
        /// CollectionChanged handler is attached there and not in the constructor.
        /// </summary>
        private SpecialisedObservableCollection<MappedBankAccountsMainViewModel> _bankAccounts;
        private List<Lookup> _countryList;
        private MappedBankAccountsMainViewModel _selectedBank;
        private bool _isVessel;
        private string _countryId;
        private bool _isReadOnly;
        /// <summary>
        /// _chhId and _coyId come from the last non-null Refresh parameter; _chhId goes to the
        /// mapping dialog, and _coyId is stamped onto each AccountingBank link built in Save.
        /// </summary>
        private string _chhId;
        private string _coyId;
        private RelayCommand _mapBankAccountCommand;
        private RelayCommand _unmapBankAccountCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _navigateVesselCommand;

        #endregion
        #region Property

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get
            {
                return _accountingCompanyDetail;
            }
            set
            {
                Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value);
            }
        }
        public SpecialisedObservableCollection<MenuItem> BankAccountListContextMenu
        {
            get
            {
                return _bankAccountListContextMenu;
            }
            set
            {
                Set(() => BankAccountListContextMenu, ref _bankAccountListContextMenu, value);
            }
        }
        public SpecialisedObservableCollection<MappedBankAccountsMainViewModel> BankAccounts
        {
            get
            {
                return _bankAccounts;
            }
            set
            {
                Set(() => BankAccounts, ref _bankAccounts, value);
            }
        }
        public List<Lookup> CountryList
        {
            get
            {
                return _countryList;
            }
            set
            {
                Set(() => CountryList, ref _countryList, value);
            }
        }
        public MappedBankAccountsMainViewModel SelectedBank
        {
            get
            {
                return _selectedBank;
            }
            set
            {
                // Set returns true only when the value really changes, so selecting the same item
                // again does not attach the handler a second time.
                if (Set(() => SelectedBank, ref _selectedBank, value))
                {
                    if (SelectedBank != null)
                    {
                        // Edits on the selected item re-run RaiseCommandChanges, so Save and Unmap
                        // enable as soon as a field becomes dirty.
                        SelectedBank.PropertyChanged += SelectedBankPropertyChanged;
                        RaiseCommandChanges();
                    }
                }
            }
        }
        public string CountryId
        {
            get
            {
                return _countryId;
            }
            set
            {
                Set(() => CountryId, ref _countryId, value);
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                Set(() => IsReadOnly, ref _isReadOnly, value);
            }
        }
        /// <summary>
        /// Commands are created lazily on first access, and RaiseCommandChanges skips any that have
        /// not been created yet.
        /// </summary>
        public RelayCommand MapBankAccountCommand => _mapBankAccountCommand ?? (_mapBankAccountCommand = new RelayCommand(MapBankAccount, CanMapBankAccount));
        public RelayCommand UnMapBankAccountCommand => _unmapBankAccountCommand ?? (_unmapBankAccountCommand = new RelayCommand(UnMapBankAccount, CanUnMapBankAccount));
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(SaveDetails, CanSaveDetails));
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(OnCancel));
        public RelayCommand NavigateVesselCommand => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
        #endregion
        #region Constructor

        public CompanyBankDetailTabViewModel(INavigationContext navigationContext, bool isVessel) : base(navigationContext, "BANK DETAILS", true, false)
        {
            _isVessel = isVessel;
            // The token is this context's ID, so a list is delivered to AddCompanyDetails only
            // when it is sent under the same navigation context ID.
            Messenger.Default.Register<ObservableCollection<MappedBankAccountsMainViewModel>>(this, NavigationContext.ID, AddCompanyDetails);
            // Starting value only; Refresh computes it again once the company is known, forcing it
            // on for inactive companies.
            IsReadOnly = !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "8E392472-EAD8-4363-B0C7-8B7969100C2B").Permission;
            AddBankAccountListContextMenu();
        }

        #endregion
        #region Design Time Constructor

        /// <summary>
        /// Designer-only path: when IsInDesignMode is true, it fills the list with randomised
        /// mapped accounts and selects the first one, so the view has sample data.
        /// </summary>
        public CompanyBankDetailTabViewModel() : base(global::EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Bank Details", true)
        {
            if (IsInDesignMode)
            {
                if (BankAccounts == null)
                {
                    BankAccounts = new SpecialisedObservableCollection<MappedBankAccountsMainViewModel>();
                }
                var bankaccounts = Randomizer.GetMappedBankAccountsByCoyId();
                BankAccounts.AddRange(bankaccounts.Select(ba => new MappedBankAccountsMainViewModel(ba, NavigationContext)).ToList());
                if (BankAccounts.Any())
                {
                    SelectedBank =  BankAccounts.FirstOrDefault();
                }
                SelectedBank = BankAccounts.First();
                IsReadOnly = false;
            }
        }
        #endregion
        #region Public Method

        /// <summary>
        /// The country lookup is started but not awaited, so base initialisation continues while
        /// CountryList fills in later under its own busy indicator.
        /// </summary>
        public override void Initialise()
        {
            Task cList = GetCountriesForDropdown(CancellationToken.None);
            base.Initialise();
        }

        /// <summary>
        /// Declared async void, so callers such as Save and ClearDirtyNavigationContext continue
        /// before loading ends. A null parameter, or a blank company id, skips all loading but
        /// still refreshes the commands and the base.
        /// </summary>
        public override async void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (BankAccounts != null)
            {
                // Clears the old company's rows at once, so nothing stale shows while the new load
                // runs.
                BankAccounts.Reset();
            }
            if (parameter != null)
            {
                _chhId = parameter.ChartHeaderId;
                _coyId = parameter.AccountingCompanyId;
                if (!string.IsNullOrWhiteSpace(parameter.AccountingCompanyId))
                {
                    AddIsBusy();
                    try
                    {
                        // Cancels a load still running from an earlier Refresh and creates a new
                        // token for both requests, so quickly switching companies drops the old
                        // results.
                        ReleaseCurrentCancelationToken();
                        CancellationToken token = CreateCurrentCancelationToken();
                        // Both requests run at once; each catches its own cancellation, so WhenAll
                        // normally finishes without throwing and the outer catch is a fallback.
                        await Task.WhenAll(GetBankAccounts(parameter.AccountingCompanyId, token), GetAccountCompanyAdditionalInfo(parameter.AccountingCompanyId, token));

                    }
                    catch (OperationCanceledException)
                    {

                        // NOOP
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Decided only after loading. An inactive company forces read-only. Otherwise,
                    // or when no additional info was loaded, the security key permission decides,
                    // e.g. permission false gives IsReadOnly true.
                    if (AccountingCompanyDetail != null && AccountingCompanyDetail.IsInactive)
                    {
                        IsReadOnly = true;
                    }
                    else
                    {
                        IsReadOnly = !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "8E392472-EAD8-4363-B0C7-8B7969100C2B").Permission;
                    }
                }
            }
            RaiseCommandChanges();
            base.Refresh(parameter);
        }
        /// <summary>
        /// On cancellation or a null result, the tab gets an empty list, and SelectedBank keeps
        /// whatever value it had before, since it is set only when the list has items.
        /// </summary>
        private async Task GetBankAccounts(string coyId, CancellationToken token)
        {
            
            List<MappedBankAccountsMainViewModel> bankAccountList = new List<MappedBankAccountsMainViewModel>();
            List<Contracts.DtoClasses.MappedBankAccountsMain> accountsList = null;
            try
            {
                accountsList = await 
                VMService.DataService.AccountsServiceCoreAPI.GetMappedBankAccountsByCoyId(coyId, token);
            }
            catch (OperationCanceledException)
            {
                // NOOP
            }
            if (accountsList != null)
            {
                // The (NavigationContext, dto) constructor wraps loaded records; AddCompanyDetails
                // builds new records the same way but sets IsItemNew.
                bankAccountList = accountsList.Select(ba => new MappedBankAccountsMainViewModel(NavigationContext, ba)).ToList();
            }
            
            BankAccounts =  new SpecialisedObservableCollection<MappedBankAccountsMainViewModel>(NavigationContext ,bankAccountList);
            // Needed on every new collection: adds and removals then re-evaluate Save and Unmap.
            BankAccounts.CollectionChanged += BankAccountsCollectionChanged;
            if (BankAccounts.Any())
            {
                SelectedBank = BankAccounts.First();
            }
        }
        /// <summary>
        /// On cancellation or a null result, AccountingCompanyDetail is not reset and keeps the
        /// previous company's value.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string coyId, CancellationToken token)
        {
            Contracts.Custom.Accounts.AccountingCompanyDetail companyAdditionalInfo = null;
            try
            {
                companyAdditionalInfo = await
                    VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
            }
            catch (OperationCanceledException)
            {
                // NOOP
            }
            if(companyAdditionalInfo != null)
            {
                AccountingCompanyDetail = new AccountingCompanyDetailViewModel(companyAdditionalInfo, NavigationContext);
            }
        }
        #endregion
        #region Private Method

        /// <summary>
        /// The tab parameter carries the vessel id; nothing happens when there is no parameter or
        /// no vessel id.
        /// </summary>
        private void NavigateVessel()
        {
            var vesselID = Parameter;
            if (vesselID != null && vesselID.VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(vesselID.VesselId, false, false);
            }
        }
        /// <summary>
        /// A single Unmap entry bound to UnMapBankAccountCommand, so the menu item enables and
        /// disables with CanUnMapBankAccount.
        /// </summary>
        void AddBankAccountListContextMenu()
        {
            BankAccountListContextMenu = new SpecialisedObservableCollection<MenuItem>
            {
                new MenuItem("Unmap", null, "UnMapGeometry", UnMapBankAccountCommand),
            };
        }
        /// <summary>
        /// Any property change on the selected item re-evaluates all commands.
        /// </summary>
        private void SelectedBankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgument)
        {
            RaiseCommandChanges();
        }

        private void BankAccountsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventArgument)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// The busy counter is raised for the whole call and released in finally; on cancellation
        /// CountryList keeps its earlier value.
        /// </summary>
        private async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                CountryList = await
                        VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, "", false, cancelToken);

            }
            catch (OperationCanceledException)
            {
                // NOOP
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Mapping is allowed only once the company info has loaded and the company is active.
        /// </summary>
        bool CanMapBankAccount()
        {
            return AccountingCompanyDetail != null && AccountingCompanyDetail.IsInactive == false;
        }
        /// <summary>
        /// Passes the ids already listed so the dialog knows which accounts are present; an empty
        /// list is passed when nothing is loaded.
        /// </summary>
        void MapBankAccount()
        {
            var listOfBanks = new List<string>();
            if (BankAccounts != null && BankAccounts.Any())
            {
                listOfBanks.AddRange(BankAccounts.Select(x => x.AccountCompanyId).ToList());
            }
            VMService.ModuleNavigationService.AccountMaintenance.MapBankAccountsDialogNavigation(NavigationContext, _chhId, listOfBanks);
        }

        /// <summary>
        /// Only items marked IsItemNew, as AddCompanyDetails marks its additions, can be unmapped.
        /// Removal happens only in the local list after a Yes/No confirmation, and no service call
        /// is made.
        /// </summary>
        private void UnMapBankAccount()
        {
            DialogParameters parameter = new DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = "Are you sure you want to unmap selected bank account from the list?",
                Closed = async response =>
            {
                if (response.HasValue && response.Value)
                {
                    // Checked again inside the callback, because the selection or company state
                    // may have changed while the dialog was open.
                    if (CanUnMapBankAccount())
                    {
                        var isDeleteSuccessful = false;
                        if (SelectedBank != null && BankAccounts.Any(x => x.AccountCompanyId == SelectedBank.AccountCompanyId && x.IsItemNew))
                        {
                            // The dirty flag is cleared before removal, so the discarded item is
                            // not left marked as changed.
                            SelectedBank.ClearIsDirty();
                            BankAccounts.Remove(SelectedBank);
                            // Selection moves to the first remaining item, or to null when the
                            // list is now empty.
                            SelectedBank = BankAccounts.FirstOrDefault();
                            RaiseCommandChanges();
                            isDeleteSuccessful = true;
                        }
                        if (isDeleteSuccessful)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Bank account unmapped successfully.");
                        }
                    }
                }
            }
            };
            VMService.DialogService.Confirm(parameter);
        }

        /// <summary>
        /// Requires an active company and a selected item with IsItemNew set, so loaded accounts
        /// cannot be unmapped.
        /// </summary>
        private bool CanUnMapBankAccount()
        {
            return AccountingCompanyDetail != null && AccountingCompanyDetail.IsInactive == false && SelectedBank != null && SelectedBank.IsItemNew == true;
        }
        /// <summary>
        /// Merges incoming accounts, skipping any AccountCompanyId already listed. Example: the
        /// list holds A and B and the incoming list is B, C, D; then C and D are added and C, the
        /// first one added, is selected. With incoming A only, nothing is added and the first row
        /// is selected.
        /// </summary>
        private void AddCompanyDetails(ObservableCollection<MappedBankAccountsMainViewModel> bankList)
        {
            if (bankList != null && bankList.Any() && BankAccounts != null)
            {

                var bankAccountsAddedCount = 0;
                foreach (var bank in bankList)
                {
                    if (!BankAccounts.Any(x => x.AccountCompanyId == bank.AccountCompanyId))
                    {
                        // Only id, currency and chart description are copied; the remaining bank
                        // details start empty for the user to fill in before saving.
                        var newbank = new MappedBankAccountsMainViewModel(NavigationContext, new Contracts.DtoClasses.MappedBankAccountsMain())
                        {
                            IsItemNew = true,
                            AccountCompanyId = bank.AccountCompanyId,
                            CurrencyId = bank.CurrencyId,
                            ChartDescription = bank.ChartDescription
                        };
                        BankAccounts.Add(newbank);
                        bankAccountsAddedCount++;
                        if(bankAccountsAddedCount == 1)
                        {
                            SelectedBank = BankAccounts.FirstOrDefault(x => x.AccountCompanyId == bank.AccountCompanyId);
                        }
                    }
                }
                if(bankAccountsAddedCount == 0)
                {
                    SelectedBank = BankAccounts.FirstOrDefault();
                }
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Does nothing while BankAccounts is null. A dirty context asks for confirmation before
        /// discarding changes; a clean one reloads straight away.
        /// </summary>
        void OnCancel()
        {
            if (BankAccounts != null)
            {

                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", obj =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            ClearDirtyNavigationContext();
                        }
                    });
                }
                else
                {
                    ClearDirtyNavigationContext();
                }
            }
        }
        /// <summary>
        /// Clears dirtiness on every item, the context and the tab, drops and cleans up the
        /// selection, then reloads through Refresh. Because the list is rebuilt from the service,
        /// unsaved additions disappear.
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            AddIsBusy();
            if (BankAccounts != null)
            {
                foreach (var bankAccount in BankAccounts)
                {
                    bankAccount.ClearIsDirty();
                }
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
            }
            RemoveIsBusy();
            // Runs whether or not BankAccounts was null, so the tab's own dirty flag is always
            // reset.
            ClearIsDirty();
            if (SelectedBank != null)
            {
                SelectedBank.Cleanup();
                SelectedBank = null;
            }
            Refresh(Parameter);

        }

        /// <summary>
        /// Every item must validate before anything else happens. The confirmation appears only
        /// when the navigation context is dirty; otherwise the command returns without saving.
        /// </summary>
        private void SaveDetails()
        {
            if (CanSaveDetails() && BankAccounts.ToList().All(x => x.Validate()))
            {
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    VMService.DialogService.Confirm("Are you sure you want to save bank account details?", obj =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            Save();
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Each item is validated again and IsInValid is set for the view. Only dirty, valid items
        /// become DTOs. Example: three valid items with one dirty send one DTO, while one invalid
        /// item among three leaves validCount at 2, so nothing is sent.
        /// </summary>
        private async void Save()
        {
            int validCount = 0;
            List<Contracts.DtoClasses.BankDetailMain> listOfBankDetails = new List<Contracts.DtoClasses.BankDetailMain>();
            foreach (var item in BankAccounts)
            {
                if (item.Validate())
                {
                    item.IsInValid = false;
                    validCount++;
                    if (item.IsDirty)
                    {
                        // Each DTO carries exactly one AccountingBank link that ties the item's
                        // account and BadId to the current company.
                        List<Contracts.DtoClasses.BankDetailMainTypes.AccountingBank> listOfAccountingBanks = new List<Contracts.DtoClasses.BankDetailMainTypes.AccountingBank>();
                        listOfAccountingBanks.Add(new Contracts.DtoClasses.BankDetailMainTypes.AccountingBank()
                        {
                            AccId = item.AccountCompanyId,
                            BadId = item.BadId,
                            CoyId = _coyId
                        });
                        listOfBankDetails.Add(new Contracts.DtoClasses.BankDetailMain()
                        {
                            BadId = item.BadId,
                            Address = item.Address,
                            BankAccountNo = item.BenificiaryAccountNumber,
                            BankDesciption = item.Description,
                            BankIban = item.Iban,
                            BankName = item.Name,
                            BankPaymentType = new Contracts.DtoClasses.BankDetailMainTypes.BankPaymentType()
                            {
                                IptId = EnumsHelper.GetKeyValue<InvoicePaymentTypeEnum>(item.SelectedPaymentType.Value)
                            },
                            AccountingBanks = new List<Contracts.DtoClasses.BankDetailMainTypes.AccountingBank>(listOfAccountingBanks),
                            BeneficiaryName = item.BenificiaryName,
                            Country = item.CountryId,
                            CurrencyId = item.CurrencyId,
                            OtherDetails = item.OtherDetails,
                            PostCode = item.PostCode,
                            SortCode = item.SortCode,
                            State = item.State,
                            SwiftCode = item.SwiftCode,
                            Town = item.Town,
                            Type = item.Type,
                            BranchCode = item.BranchCode,
                            ClientAccId = item.ClientAccId
                        });
                    }
                }
                else
                {
                    item.IsInValid = true;
                }
            }
            // Saving requires every item to be valid. Even then, the service is called only when
            // at least one DTO was built; otherwise result stays false and nothing further
            // happens.
            if (validCount == BankAccounts.Count)
            {
                var result = false;
                // Releases any earlier token before getting the one used for the save request.
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    if (listOfBankDetails != null && listOfBankDetails.Any())
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveMappedBankAccountsDetails(listOfBankDetails,token);

                    }
                }
                catch (OperationCanceledException)
                {

                    // Noop
                }
                finally
                {
                    RemoveIsBusy();
                }
                // On success, dirtiness is cleared, data is reloaded and the user is told. Refresh
                // is not awaited, so the alert and the Messenger send can happen before reloading
                // ends.
                if (result)
                {
                    ClearIsDirty();
                    Refresh(Parameter);
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Bank details saved successfully.");
                    // Sends the parameter through the Messenger under this context's ID.
                    Messenger.Default.Send(Parameter, NavigationContext.ID);
                }
            }

        }
        /// <summary>
        /// An inactive company blocks saving. Otherwise any dirtiness enables it: on the tab, the
        /// selected item, the collection itself, or any single item.
        /// </summary>
        bool CanSaveDetails()
        {
            if (AccountingCompanyDetail != null && AccountingCompanyDetail.IsInactive == true)
            {
                return false;
            }
            else
            {
                return IsDirty || (SelectedBank != null && SelectedBank.IsDirty) || (BankAccounts != null && BankAccounts.IsDirty || (BankAccounts != null && BankAccounts.Any() && BankAccounts.Where(x => x.IsDirty).Any()));

            }
        }

        /// <summary>
        /// Each command is refreshed only if it already exists; NavigateVesselCommand has no
        /// CanExecute and is not included.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if (_unmapBankAccountCommand != null)
            {
                _unmapBankAccountCommand.RaiseCanExecuteChanged();
            }
            if (_mapBankAccountCommand != null)
            {
                _mapBankAccountCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region IDisposable Support

        /// <summary>
        /// Detaches the collection handler and the Messenger registration, so those sources no
        /// longer reach this instance. It also clears and drops the collections, cleans up the
        /// selection, menu and company detail, and drops the commands before base cleanup.
        /// </summary>
        public override void Cleanup()
        {

            if (_countryList != null)
            {
                _countryList.Clear();
                _countryList = null;
            }

            if (_bankAccounts != null)
            {
                _bankAccounts.CollectionChanged -= BankAccountsCollectionChanged;
                _bankAccounts.Clear();
                _bankAccounts = null;
            }
            if (_selectedBank != null)
            {
                _selectedBank.Cleanup();

                _selectedBank = null;
            }
            if (_bankAccountListContextMenu != null)
            {
                _bankAccountListContextMenu.Cleanup();
                _bankAccountListContextMenu = null;
            }
            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            _navigateVesselCommand = null;
            _mapBankAccountCommand = null;
            _unmapBankAccountCommand = null;
            _saveCommand = null;
            _cancelCommand = null;
            Messenger.Default.Unregister<ObservableCollection<MappedBankAccountsMainViewModel>>(this, NavigationContext.ID, AddCompanyDetails);
            base.Cleanup();
        }

        #endregion


    }
}
