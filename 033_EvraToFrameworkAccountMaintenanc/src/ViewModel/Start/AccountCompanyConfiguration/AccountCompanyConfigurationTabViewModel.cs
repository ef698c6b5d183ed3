/*
 * Loads, edits and saves the settings of one accounting company inside a tab. Refresh takes the
 * selected company, works out visibility and read-only mode from global settings, security
 * permissions and company status, then fetches the stored settings into
 * AccountingCompanyDetail.Entity. SaveAsync validates the entity, saves it through the accounts
 * service and, on success, notifies other tabs, reloads and shows an alert. Cancel either reloads
 * straight away or first asks the user to confirm discarding dirty edits. InitialiseAsync loads
 * the currency lookup, and every service call first replaces the tab's current cancellation token.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyConfiguration
{
    /// <summary>
    /// 
    /// AccountCompanyConfigurationTabViewModel is a tab view model.
    /// As long as IsSelected is set to true (from the tabbed navigation view) 
    /// then the accompany settings is displayed accordingly as for the TabIndex is set accordingly.
    /// Initialisation occurs when the tab is loaded as for it can contain complex behaviour in regards to the content.
    /// The Refresh method is called every time IsSelected is set to true from the tabbed navigation view
    /// 
    /// </summary>
    class AccountCompanyConfigurationTabViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        /// <summary>
        /// Created once in the constructor for the company type; Refresh swaps only its Entity, and
        /// Cleanup nulls it.
        /// </summary>
        private ConfigurationSettingsAcccompanyEntityViewModel _accountingCompanyDetail;
        /// <summary>
        /// Filled by GetCurrencies with entries whose description reads "code - description".
        /// </summary>
        private List<Lookup> _currencyList;
        /// <summary>
        /// Set only by CheckBoxEnabled; when true, CanSave returns false.
        /// </summary>
        private bool _isInReadOnlyMode;
        /// <summary>
        /// Chooses which group of permission keys CheckBoxEnabled checks: Owner or any other type.
        /// </summary>
        private VesselEntityType _coyType;
        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;
        public ConfigurationSettingsAcccompanyEntityViewModel AccountingCompanyDetail
        {
            get { return this._accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }
        public List<Lookup> CurrencyList
        {
            get { return this._currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }
        public bool IsInReadOnlyMode
        {
            get { return this._isInReadOnlyMode; }
            set { Set(() => IsInReadOnlyMode, ref _isInReadOnlyMode, value); }
        }
        public VesselEntityType CoyType
        {
            get { return this._coyType; }
            set { Set(() => CoyType, ref _coyType, value); }
        }
        /// <summary>
        /// Custom-currency-rates flag as loaded by Refresh, reset to false at the start of each
        /// Refresh; SaveAsync compares the saved value against it to decide whether to message the
        /// rates tab.
        /// </summary>
        public bool _coyAllowCustomCurrencyRatesOldValue { get; set; }
        /// <summary>
        /// Created lazily with no CanExecute predicate, so it can always run.
        /// </summary>
        public RelayCommand CancelCommand { get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); } }
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily; CanSave is only re-evaluated when RaiseCommandChanges runs.
                return _saveCommand ?? (this._saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        /// <summary>
        /// Writes the field directly so the detail exists before any Refresh; the same coyType
        /// drives both the detail and the permission checks.
        /// </summary>
        public AccountCompanyConfigurationTabViewModel(INavigationContext navigationContext, VesselEntityType coyType) : base(navigationContext, "SETTINGS", true, false)
        {
            this._accountingCompanyDetail = new ConfigurationSettingsAcccompanyEntityViewModel(this.NavigationContext, coyType);
            this.CoyType = coyType;
        }

        /// <summary>
        /// Design-time constructor; sample data is built only when IsInDesignMode is true,
        /// otherwise AccountingCompanyDetail stays null.
        /// </summary>
        public AccountCompanyConfigurationTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), string.Empty, false)
        {
            if (this.IsInDesignMode)
            {
                this.AccountingCompanyDetail = new ConfigurationSettingsAcccompanyEntityViewModel(this.NavigationContext, VesselEntityType.Owner);
                this.AccountingCompanyDetail.Entity = new AccCompanyDetail { CoyLocalCurr = "USD", CoyCurr = "USD", CoyFinYearPeriod = 18, CoyClientGrp1 = "1200", CoyClientGrp2 = "3008", CoyClientRates = true, CoyReqApproval = true };
                this.AccountingCompanyDetail.IsCustomFinancialYearEnabled = true;
            }
        }

        /// <summary>
        /// Runs as async void, so callers such as RefreshCurrent cannot await it; a null parameter
        /// leaves the tab untouched.
        /// </summary>
        public async override void Refresh(AccountingCompanyViewModel parameter)
        {
            if (parameter != null)
            {
                this._coyAllowCustomCurrencyRatesOldValue = false;
                AccountingCompanyDetail.IsEntityCompany = parameter.IsEntity;
                // Visible only for a non-entity company when global settings exist and enable
                // customised rates; a null GlobalSettings hides it.
                AccountingCompanyDetail.IsAddCustomisedRatesVisible = !parameter.IsEntity && this.VMService.ModuleService.GlobalSettings != null && this.VMService.ModuleService.GlobalSettings.IsAccountingCompanyCustomisedRates;
                CheckBoxEnabled(parameter.AccountingCompanyStatusId);
                // Clears the detail's dirty flag before loading so edits from a previous company
                // do not carry over.
                this.AccountingCompanyDetail.ClearIsDirty();

                // The placeholder id skips the fetch, so the detail keeps whatever Entity it
                // already had.
                if (parameter.AccountingCompanyId != "New Accounting Company")
                {
                    // Each load replaces the token, so this fetch uses its own token.
                    this.ReleaseCurrentCancelationToken();
                    var token = this.CreateCurrentCancelationToken();

                    AddIsBusy();
                    AccCompanyDetail accountsDetail = null;

                    try
                    {
                        // Only cancellation is caught here; it leaves accountsDetail null, so the
                        // Entity stays as it was.
                        accountsDetail = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccCompanySettingsById(parameter.AccountingCompanyId, token);
                    }
                    catch (OperationCanceledException) { }

                    RemoveIsBusy();

                    if (accountsDetail != null)
                    {
                        // Detaching before attaching keeps exactly one subscription however often
                        // Refresh runs, and the Entity assignment happens while no handler is
                        // attached.
                        this.AccountingCompanyDetail.PropertyChanged -= OnAccountCompanyDetailEntityContentsChanged;

                        this.AccountingCompanyDetail.Entity = accountsDetail;
                        this.AccountingCompanyDetail.PropertyChanged += OnAccountCompanyDetailEntityContentsChanged;
                        // Reads the first extra-info row; a null or empty list or a null flag
                        // gives false. Example: one row with a null flag gives false, one row with
                        // true gives true.
                        this._coyAllowCustomCurrencyRatesOldValue = accountsDetail.ACCCompanyExtraInfos != null && accountsDetail.ACCCompanyExtraInfos.Any() ? accountsDetail.ACCCompanyExtraInfos.FirstOrDefault().CoyAllowCustomCurrencyRates.GetValueOrDefault() : false;

                        // raise can execute changes because the property (Entity) has changed so it's necessary to determine whether the command can be executed.
                        RaiseCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Read-only unless the user holds at least one of three edit permissions for the company
        /// type. For an Inactive or Archived company this result is replaced by a single permission
        /// check. Example: an Owner user holding only the first key is editable while Active, but
        /// read-only once Archived.
        /// </summary>
        private void CheckBoxEnabled(string statusId)
        {
            if (CoyType == VesselEntityType.Owner)
            {
                IsInReadOnlyMode = !(this.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2046338-8476-486E-90B0-6EB685BCF250").Permission
                    || this.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "AD5528DC-BC28-492C-A1B0-ED8B64875F7A").Permission
                    || this.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "99696063-F3AA-4AE9-AC2F-049053FB0177").Permission);
            }
            else
            {
                IsInReadOnlyMode = !(this.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D3A85A06-7D5A-49E8-A525-C89FE20C436C").Permission
                   || this.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "0DFFF6DC-11D4-4A88-817E-CE8EFBD0DA1E").Permission
                   || this.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "A142E4FD-2121-4923-AF25-55F84CCFE2E7").Permission);

            }

            // A null or empty status keeps the result from the three-key check.
            if (!string.IsNullOrEmpty(statusId))
            {
                if (statusId == EnumsHelper.GetKeyValue<AccountingCompanyStatus>(AccountingCompanyStatus.Inactive)
                               || statusId == EnumsHelper.GetKeyValue<AccountingCompanyStatus>(AccountingCompanyStatus.Archived))
                {
                    if (CoyType == VesselEntityType.Owner)
                    {

                        IsInReadOnlyMode = !this.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "AC588927-7CAD-44C1-B576-1BE12A051B94").Permission;
                    }
                    else
                    {
                        IsInReadOnlyMode = !this.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "3842D7CE-1BC4-4FC9-9E08-88253F5A418D").Permission;
                    }
                }
            }
        }

        /// <summary>
        /// Saving needs unsaved changes in the navigation context and a tab that is not read-only.
        /// </summary>
        private bool CanSave()
        {
            return this.NavigationContext.IsDirty && !this.IsInReadOnlyMode;
        }

        private async void Save()
        {
            // Awaited so the command can call the async save; SaveAsync shows its own errors.
            await SaveAsync();
        }

        /// <summary>
        /// Does nothing when the detail is null or Validate fails, so invalid input never reaches
        /// the service.
        /// </summary>
        public async Task SaveAsync()
        {
            if (this.AccountingCompanyDetail != null && this.AccountingCompanyDetail.Validate())
            {
                // Starts false, so a cancelled save is not treated as successful: no refresh,
                // notifications or success alert follow.
                var isSaveSuccessfull = false;
                var accompanySettings = _accountingCompanyDetail.Entity;

                // Uses the same first-row rule as Refresh and is read before the call, from the
                // entity being sent.
                var coyAllowCustomCurrencyRatesNewValue = _accountingCompanyDetail.Entity != null && _accountingCompanyDetail.Entity.ACCCompanyExtraInfos != null && _accountingCompanyDetail.Entity.ACCCompanyExtraInfos.Any() ? _accountingCompanyDetail.Entity.ACCCompanyExtraInfos.FirstOrDefault().CoyAllowCustomCurrencyRates.GetValueOrDefault() : false;

                AddIsBusy();

                try
                {
                    // Replacing the token inside the try means a failure here still reaches the
                    // finally that clears the busy state.
                    this.ReleaseCurrentCancelationToken();
                    var token = this.CreateCurrentCancelationToken();

                    var res = await this.VMService.DataService.AccountsServiceCoreAPI.SaveAccCompanySettings(_accountingCompanyDetail.Entity, token);

                    // Only a non-null result counts as success; a null result skips the success
                    // steps without showing an error.
                    isSaveSuccessfull = res != null;
                }
                catch (OperationCanceledException) { }
                catch (Exception)
                {
                    // Any other exception only shows an alert; the finally still removes the busy
                    // state.
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Settings could not be saved.");
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (isSaveSuccessfull)
                {
                    // send a message to custom currency rates tab
                    if (this._coyAllowCustomCurrencyRatesOldValue != coyAllowCustomCurrencyRatesNewValue)
                    {
                        Messenger.Default.Send(coyAllowCustomCurrencyRatesNewValue, "AccountingCompanyRateTabToken");
                    }

                    // Reloads from the service; because Refresh is async void, the alert below can
                    // appear before the reload finishes.
                    this.RefreshCurrent();

                    this.VMService.DialogService.AlertOnUI(MessageType.Information, "Settings Saved successfully.");
                    // Broadcasts an update for this company's id, tagged with this navigation
                    // context's id.
                    Messenger.Default.Send(new EntityChangedMessage<string>(_accountingCompanyDetail.CoyId, ChangeTypes.Update, this.NavigationContext.ID));
                }
            }
        }

        /// <summary>
        /// Any property change on the detail re-evaluates whether Save and Cancel can run.
        /// </summary>
        private void OnAccountCompanyDetailEntityContentsChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Each command may not exist yet, because both are created lazily and Cleanup sets them to
        /// null, so each one is checked before raising.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }

            if (this._cancelCommand != null)
            {
                this._cancelCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Builds one Lookup per currency, keeping the identifier and setting the description to
        /// "identifier - description", for example "USD - Dollar". A null result leaves
        /// CurrencyList unchanged, and cancellation is swallowed.
        /// </summary>
        private async Task GetCurrencies(System.Threading.CancellationToken token)
        {
            try
            {
                var currencies = await this.VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
                if (currencies != null)
                {
                    List<Lookup> lookupList = new List<Lookup>();
                    currencies.ForEach(item => lookupList.Add(new Lookup
                    {
                        Identifier = item.Identifier,
                        Description = item.Identifier + " - " + item.Description
                    }));
                    CurrencyList = lookupList;
                }
            }
            catch(OperationCanceledException) { }
           
        }

        /// <summary>
        /// With dirty changes, only an explicit true answer discards them; false or no answer keeps
        /// the edits. Without changes, it reloads at once.
        /// </summary>
        private void Cancel()
        {
            if (this.NavigationContext != null && this.NavigationContext.IsDirty)
            {
                this.VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", (obj) =>
                {

                    if (obj.HasValue && obj.Value)
                    {
                        ClearDirtyNavigationContext();
                    }
                }
                );
            }
            else ClearDirtyNavigationContext();
        }
        /// <summary>
        /// Clears the dirty flag on the navigation context and then on the tab before reloading, so
        /// the reloaded data starts clean.
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            this.AddIsBusy();
            if (this.NavigationContext != null) this.NavigationContext.ClearIsDirty();
            this.RemoveIsBusy();

            this.ClearIsDirty();
            this.RefreshCurrent();
        }
        /// <summary>
        /// Reloads using the tab's stored Parameter, the same path Save and Cancel use.
        /// </summary>
        public void RefreshCurrent()
        {
            this.Refresh(this.Parameter); // refresh the content of the tab to what it was saved
        }
        /// <summary>
        /// Runs when the tab loads and fills the currency list once, using the same token slot that
        /// Refresh and SaveAsync replace.
        /// </summary>
        public async override Task InitialiseAsync()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            await GetCurrencies(token);
        }
        /// <summary>
        /// Copies the company detail field by field into a settings object. The three extra-info
        /// fields come from the first extra-info row and are null when that list is null or empty.
        /// accCompanyDetail must not be null.
        /// </summary>
        public AcccompanySettingDetail AccDetailToSettingMap(AccCompanyDetail accCompanyDetail)
        {
            var mappedDetail = new AcccompanySettingDetail()
            {
                CoyId = accCompanyDetail.CoyId,
                AscId = accCompanyDetail.AscId,
                CoySplitFreight = accCompanyDetail.CoySplitFreight,
                CoySledger = accCompanyDetail.CoySledger,
                CoyPoreceivedOnly = accCompanyDetail.CoyPoreceivedOnly,
                CoyPledger = accCompanyDetail.CoyPledger,
                CoyEntityApvalid = accCompanyDetail.CoyEntityApvalid,
                CoyVoyage = accCompanyDetail.CoyVoyage,
                CoyClientRates = accCompanyDetail.CoyClientRates,
                CoyClientRate = accCompanyDetail.CoyClientRate,
                CoyClientCurr = accCompanyDetail.CoyClientCurr,
                CoyEnableExcel = accCompanyDetail.CoyEnableExcel,
                CoyReqApproval = accCompanyDetail.CoyReqApproval,
                CoyReqApprovalBankVoucher = accCompanyDetail.CoyReqApprovalBankVoucher,
                CoySecured = accCompanyDetail.CoySecured,
                CoyGrpIntCmpStlmntPart = accCompanyDetail.CoyGrpIntCmpStlmntPart,
                CoyDocForVoucherSubmitRequired = accCompanyDetail.CoyDocForVoucherSubmitRequired,
                CoyPostFixtureDataLoy = accCompanyDetail.CoyPostFixtureDataLoy,
                CoyApsupplierGroup = accCompanyDetail.CoyApsupplierGroup,
                TravelType = accCompanyDetail.TravelType,
                CoyPrchLineInv = accCompanyDetail.CoyPrchLineInv,
                CoySalesInvServicePeriodDates = accCompanyDetail.CoySalesInvServicePeriodDates,
                CoyExcludeFromAutoScheduleClose = accCompanyDetail.CoyExcludeFromAutoScheduleClose,
                CoyExcludeFromDashboardsReports = (accCompanyDetail.ACCCompanyExtraInfos == null || accCompanyDetail.ACCCompanyExtraInfos.Any() == false) ? (bool?)null : accCompanyDetail.ACCCompanyExtraInfos.First().CoyExcludeFromDashboardsReports,
                CoyPayrollSubmissionStatus5 = (accCompanyDetail.ACCCompanyExtraInfos == null || accCompanyDetail.ACCCompanyExtraInfos.Any() == false) ? (bool?)null : accCompanyDetail.ACCCompanyExtraInfos.First().CoyPayrollSubmissionStatus5,
                AcePaymentFileSuffix = (accCompanyDetail.ACCCompanyExtraInfos == null || accCompanyDetail.ACCCompanyExtraInfos.Any() == false) ? (string)null : accCompanyDetail.ACCCompanyExtraInfos.First().AcePaymentFileSuffix,
                CoyClientGrp1 = accCompanyDetail.CoyClientGrp1,
                CoyClientGrp2 = accCompanyDetail.CoyClientGrp2,
                CoyCoyType = accCompanyDetail.CoyCoyType,
                CoyConsolidateDetItems = accCompanyDetail.CoyConsolidateDetItems,
                CoyExcludeVesNameInPaymentXml=accCompanyDetail.CoyExcludeVesNameInPaymentXml,
            };

                return mappedDetail;
        }
        /// <summary>
        /// When the tab is closed or the company is being removed we should cleanup all events or serious memory leaks may occur. code defensively here.
        /// </summary>
        private void CleanupTab()
        {
            if (this.AccountingCompanyDetail != null)
            {
                this.AccountingCompanyDetail.PropertyChanged -= OnAccountCompanyDetailEntityContentsChanged;
            }
        }

        /// <summary>
        /// Detaches the property-changed handler before cleaning up and dropping the detail, then
        /// empties the currency list and drops the commands before calling base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            this.CleanupTab();

            if (this.AccountingCompanyDetail != null)
            {
                this.AccountingCompanyDetail.Cleanup();
                this.AccountingCompanyDetail = null;
            }

            if (this.CurrencyList != null)
            {
                this.CurrencyList.Clear();
            }

            // With the fields null, RaiseCommandChanges does nothing; reading either command
            // property again would create a new command.
            this._saveCommand = null;
            this._cancelCommand = null;

            base.Cleanup();
        }        
    }
}
