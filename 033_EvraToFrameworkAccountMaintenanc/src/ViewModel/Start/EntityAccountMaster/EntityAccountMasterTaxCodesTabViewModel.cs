/*
 * Lets the user view and change the automatic ledger accounts of one accounting company: five
 * purchasing tax codes, a withholding tax code, a suspense account and a stock account. Refresh
 * (and so each save or cancel) drops the current detail model, loads the company's extra info from
 * the accounts service, then creates or reuses one chart-account lookup per code and shows the
 * stored code and description in it. Picking an item in a lookup writes its AccountId back into
 * ExtraInfoDetail. Save runs only while the navigation context is dirty, sends the whole entity,
 * and then reloads the tab whatever the outcome.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountMaster
{
    /// <summary>
    /// Tab view model keyed by an AccountingCompanyViewModel parameter; Parameter supplies both the
    /// company id used to load data and the chart header id used to filter every lookup.
    /// </summary>
    public class EntityAccountMasterTaxCodesTabViewModel :
        TabItemViewModel<AccountingCompanyViewModel>
    {
        #region Lookups

        /// <summary>
        /// Backing fields for the eight lookups are created on the first InitialiseLookups call and
        /// kept across refreshes; only Cleanup releases them and sets them to null.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel tax1CodeLookup;
        public ChartDetailAccountLookupControlViewModel Tax1CodeLookup
        {
            get => tax1CodeLookup;

            set => Set(() => Tax1CodeLookup, ref tax1CodeLookup, value);
        }

        private ChartDetailAccountLookupControlViewModel tax2CodeLookup;

        public ChartDetailAccountLookupControlViewModel Tax2CodeLookup
        {
            get => tax2CodeLookup;

            set => Set(() => Tax2CodeLookup, ref tax2CodeLookup, value);
        }

        private ChartDetailAccountLookupControlViewModel tax3CodeLookup;
        public ChartDetailAccountLookupControlViewModel Tax3CodeLookup
        {
            get => tax3CodeLookup;

            set => Set(() => Tax3CodeLookup, ref tax3CodeLookup, value);
        }

        private ChartDetailAccountLookupControlViewModel tax4CodeLookup;

        public ChartDetailAccountLookupControlViewModel Tax4CodeLookup
        {
            get => tax4CodeLookup;

            set => Set(() => Tax4CodeLookup, ref tax4CodeLookup, value);
        }

        private ChartDetailAccountLookupControlViewModel tax5CodeLookup;

        public ChartDetailAccountLookupControlViewModel Tax5CodeLookup
        {
            get => tax5CodeLookup;

            set => Set(() => Tax5CodeLookup, ref tax5CodeLookup, value);
        }

        private ChartDetailAccountLookupControlViewModel withholdingCodeLookup;

        public ChartDetailAccountLookupControlViewModel WithholdingCodeLookup
        {
            get => withholdingCodeLookup;

            set => Set(() => WithholdingCodeLookup, ref withholdingCodeLookup, value);
        }

        private ChartDetailAccountLookupControlViewModel suspenseAccountLookup;
        public ChartDetailAccountLookupControlViewModel SuspenseAccountLookup
        {
            get => suspenseAccountLookup;

            set => Set(() => SuspenseAccountLookup, ref suspenseAccountLookup, value);
        }

        /// <summary>
        /// Holds the loaded extra info being edited; the lookup callbacks write into it and Save
        /// sends its Entity, so while it is null edits are dropped and Save does nothing.
        /// </summary>
        private AccountingCompanyExtraInfoResponseViewModel extraInfoDetail;

        public AccountingCompanyExtraInfoResponseViewModel ExtraInfoDetail
        {
            get => extraInfoDetail;

            set => Set(() => ExtraInfoDetail, ref extraInfoDetail, value);
        }

        public bool CanUserEditLookups
        {
            get
            {
                // The permission is read from the module service's security key on every get and
                // is not cached, so a binding sees the current value each time it reads.
                return VMService.ModuleService.GetSecurityKey("AccountMaintenance", "0885951F-7118-4B15-A96F-97CA6BCC015C").Permission;
            }
        }
        /// <summary>
        /// Unlike the other seven lookups, this one gets the stock filter, which restricts it to
        /// accounts valid for stock.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel stockAccountLookup;
        public ChartDetailAccountLookupControlViewModel StockAccountLookup
        {
            get => stockAccountLookup;

            set => Set(() => StockAccountLookup, ref stockAccountLookup, value);
        }

        #endregion  Lookups

        private RelayCommand saveCommand;
        public RelayCommand SaveCommand
        {
            // Created lazily on first access; until then RaiseCommandChanges has nothing to
            // notify. Its CanExecute is CanExecuteSave, so the button is enabled only while the
            // navigation context is dirty.
            get { return saveCommand ?? (saveCommand = new RelayCommand(ExecuteSave, CanExecuteSave)); }
        }

        private RelayCommand cancelCommand;
        public RelayCommand CancelCommand
        {
            // Cancel is always executable; ExecuteCancel decides whether to ask for confirmation
            // first.
            get { return cancelCommand ?? (cancelCommand = new RelayCommand(ExecuteCancel)); }
        }

        /// <summary>
        /// Runtime constructor; the tab header is the upper-cased title. No data is loaded here,
        /// Refresh does the loading.
        /// </summary>
        public EntityAccountMasterTaxCodesTabViewModel(INavigationContext context) : base(context, "Auto Accounts".ToUpper(), true, false)
        {
        }

        /// <summary>
        /// Parameterless constructor for the designer; it uses the design navigation context.
        /// </summary>
        public EntityAccountMasterTaxCodesTabViewModel() : base(Default.NavigationContext.DesignContext(), "Auto Accounts".ToUpper(), false)
        {
            if (IsInDesignMode)
            {
                // Sample detail model filled only in design mode so the designer shows values for
                // tax codes 1 and 3.
                ExtraInfoDetail = new AccountingCompanyExtraInfoResponseViewModel(new AccountingCompanyExtraInfoResponse()
                {
                    CoyId = "GLW",
                    PurchasingTax1 = "101BSA03",
                    PurchasingTax3 = "105BOS03",
                    PurchasingTax1Description = "BANK OF SCOTLAND-ABERDEEN GBP",
                    PurchasingTax3Description = "T.DEPOSIT BK OF SCOTLAND - GBP"
                }, Default.NavigationContext.DesignContext(), false);
            }
        }
        /// <summary>
        /// The parameter argument is not used directly; InitialiseData reads the tab's Parameter
        /// property. Save and Cancel call this with Parameter to reload from the service.
        /// </summary>
        public override void Refresh(AccountingCompanyViewModel parameter)
        {
            InitialiseData();
        }
        /// <summary>
        /// Makes the view re-query SaveCommand's CanExecute; called after each load and on every
        /// property change of the detail model.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (saveCommand != null)
            {
                saveCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// async void: callers such as Refresh return before the load finishes, and the lookups are
        /// built only after the fetch has completed.
        /// </summary>
        private async void InitialiseData()
        {
            // Clean Up Context Model References
            if (ExtraInfoDetail != null)
            {
                // Unhooks and discards the previous detail model first, so edits from an earlier
                // load are never carried into the new one.
                CleanUpExtraInfoModels();
            }
            if (Parameter != null)
            {
                // Skipped when Parameter is null, and the fetch returns without a model on a blank
                // id, failure or cancel; in those cases ExtraInfoDetail stays null and the lookups
                // show no selection.
                await GetEntityAccountingCompanyExtraInfoAsync(Parameter.AccountingCompanyId);
            }
            // Runs after the fetch so the lookups can be seeded with the values just loaded.
            InitialiseLookups();
            RaiseCommandChanges();
        }
        private void InitialiseLookups()
        {
            #region Tax 1 Code
            // Each lookup is created only once. Its callback is the handler that writes the
            // matching ExtraInfoDetail field, and the last argument is the name passed to the
            // lookup.
            if (Tax1CodeLookup == null)
            {
                Tax1CodeLookup = new ChartDetailAccountLookupControlViewModel(
                    NavigationContext,
                    Tax1CodeLookup_SelectedItemChanged,
                nameof(Tax1CodeLookup)
                );
            }

            // The filter is set again on every refresh, even for a reused lookup, because the
            // chart header id comes from the current Parameter.
            AccountLookUpSetFilter(Tax1CodeLookup);
            #endregion
            #region Tax 2 Code
            if (Tax2CodeLookup == null)
            {
                Tax2CodeLookup = new ChartDetailAccountLookupControlViewModel(
                    NavigationContext,
                    Tax2CodeLookup_SelectedItemChanged,
                nameof(Tax2CodeLookup)
                );
            }

            AccountLookUpSetFilter(Tax2CodeLookup);
            #endregion
            #region Tax 3 Code
            if (Tax3CodeLookup == null)
            {
                Tax3CodeLookup = new ChartDetailAccountLookupControlViewModel(
                    NavigationContext,
                    Tax3CodeLookup_SelectedItemChanged,
                nameof(Tax3CodeLookup)
                );
            }

            AccountLookUpSetFilter(Tax3CodeLookup);
            #endregion
            #region Tax 4 Code
            if (Tax4CodeLookup == null)
            {
                Tax4CodeLookup = new ChartDetailAccountLookupControlViewModel(
                    NavigationContext,
                    Tax4CodeLookup_SelectedItemChanged,
                nameof(Tax4CodeLookup)
                );
            }

            AccountLookUpSetFilter(Tax4CodeLookup);
            #endregion
            #region Tax 5 Code
            if (Tax5CodeLookup == null)
            {
                Tax5CodeLookup = new ChartDetailAccountLookupControlViewModel(
                    NavigationContext,
                    Tax5CodeLookup_SelectedItemChanged,
                nameof(Tax5CodeLookup)
                );
            }

            AccountLookUpSetFilter(Tax5CodeLookup);
            #endregion
            #region Withholding Tax 
            if (WithholdingCodeLookup == null)
            {
                WithholdingCodeLookup = new ChartDetailAccountLookupControlViewModel(
                    NavigationContext,
                    WithholdingTaxCodeLookup_SelectedItemChanged,
                nameof(WithholdingCodeLookup)
                );
            }

            AccountLookUpSetFilter(WithholdingCodeLookup);
            #endregion
            #region Suspense account
            if (SuspenseAccountLookup == null)
            {
                // Named "AccountCodeLookup" instead of the property name; the stock lookup below
                // likewise uses "StockAccountCodeLookup".
                SuspenseAccountLookup = new ChartDetailAccountLookupControlViewModel(
                    NavigationContext,
                    SuspenseAccountLookup_SelectedItemChanged,
                "AccountCodeLookup"
                );
            }

            AccountLookUpSetFilter(SuspenseAccountLookup);
            #endregion
            #region Stock account
            if (StockAccountLookup == null)
            {
                StockAccountLookup = new ChartDetailAccountLookupControlViewModel(
                    NavigationContext,
                    StockAccountLookup_SelectedItemChanged,
                "StockAccountCodeLookup"
                );
            }

            // Stock lookup gets its own filter; the other seven share AccountLookUpSetFilter.
            StockAccountLookUpSetFilter(StockAccountLookup);
            #endregion

            // Set Selected Items
            if (ExtraInfoDetail != null)
            {
                // Shows the stored code and description in each lookup without searching the
                // chart. Example: PurchasingTax1 and PurchasingTax1Description set on the loaded
                // model appear together as Tax1CodeLookup's selected item.
                SetSelectedItem(Tax1CodeLookup, ExtraInfoDetail.PurchasingTax1Description, ExtraInfoDetail.PurchasingTax1);
                SetSelectedItem(Tax2CodeLookup, ExtraInfoDetail.PurchasingTax2Description, ExtraInfoDetail.PurchasingTax2);
                SetSelectedItem(Tax3CodeLookup, ExtraInfoDetail.PurchasingTax3Description, ExtraInfoDetail.PurchasingTax3);
                SetSelectedItem(Tax4CodeLookup, ExtraInfoDetail.PurchasingTax4Description, ExtraInfoDetail.PurchasingTax4);
                SetSelectedItem(Tax5CodeLookup, ExtraInfoDetail.PurchasingTax5Description, ExtraInfoDetail.PurchasingTax5);
                SetSelectedItem(WithholdingCodeLookup, ExtraInfoDetail.WithholdingTaxDescription, ExtraInfoDetail.WithholdingTax);
                SetSelectedItem(SuspenseAccountLookup, ExtraInfoDetail.SuspenseAccountDescription, ExtraInfoDetail.SuspenseAccount);
                SetSelectedItem(StockAccountLookup, ExtraInfoDetail.StockAccountDescription, ExtraInfoDetail.StockAccount);
            }
        }
        /// <summary>
        /// Builds a display item only from the code and description passed in; a null code still
        /// produces an item, whose AccountId is null.
        /// </summary>
        private void SetSelectedItem(ChartDetailAccountLookupControlViewModel CLookup, string desc, string acc)
        {

            CLookup.SelectedItem = new ChartAccountDetailResponseViewModel(
                new Contracts.Custom.Accounts.ChartAccountDetailResponse()
                {
                    ChartDescription = desc,
                    AccountId = acc
                },
                NavigationContext
            );

        }
        /// <summary>
        /// Lookup callback: stores the chosen AccountId in PurchasingTax1, or null when the
        /// selection is cleared. Nothing is written while ExtraInfoDetail is null, for example
        /// during a load.
        /// </summary>
        private void Tax1CodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (ExtraInfoDetail != null)
            {
                ExtraInfoDetail.PurchasingTax1 = selectedItem?.AccountId;
            }
        }
        /// <summary>
        /// Same pattern as the Tax 1 handler, writing PurchasingTax2.
        /// </summary>
        private void Tax2CodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (ExtraInfoDetail != null)
            {
                ExtraInfoDetail.PurchasingTax2 = selectedItem?.AccountId;
            }
        }
        /// <summary>
        /// Same pattern, writing PurchasingTax3.
        /// </summary>
        private void Tax3CodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (ExtraInfoDetail != null)
            {
                ExtraInfoDetail.PurchasingTax3 = selectedItem?.AccountId;
            }
        }
        /// <summary>
        /// Same pattern, writing PurchasingTax4.
        /// </summary>
        private void Tax4CodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (ExtraInfoDetail != null)
            {
                ExtraInfoDetail.PurchasingTax4 = selectedItem?.AccountId;
            }
        }
        /// <summary>
        /// Same pattern, writing PurchasingTax5.
        /// </summary>
        private void Tax5CodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (ExtraInfoDetail != null)
            {
                ExtraInfoDetail.PurchasingTax5 = selectedItem?.AccountId;
            }
        }
        /// <summary>
        /// Same pattern, writing WithholdingTax.
        /// </summary>
        private void WithholdingTaxCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (ExtraInfoDetail != null)
            {
                ExtraInfoDetail.WithholdingTax = selectedItem?.AccountId;
            }
        }
        /// <summary>
        /// Same pattern, writing SuspenseAccount.
        /// </summary>
        private void SuspenseAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (ExtraInfoDetail != null)
            {
                ExtraInfoDetail.SuspenseAccount = selectedItem?.AccountId;
            }
        }
        /// <summary>
        /// Same pattern, writing StockAccount.
        /// </summary>
        private void StockAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (ExtraInfoDetail != null)
            {
                ExtraInfoDetail.StockAccount = selectedItem?.AccountId;
            }
        }

        /// <summary>
        /// Filter for the tax, withholding and suspense lookups: active ledger accounts of the
        /// current chart header, with ZP-discarded and exclude-bank-accounts both set to false.
        /// </summary>
        private void AccountLookUpSetFilter(ChartDetailAccountLookupControlViewModel account)
        {
            account.Filter = new Contracts.Custom.Accounts.ChartAccountDetailRequest
            {
                ChartHeaderId = Parameter?.ChartHeaderId,
                // Ledger accounts
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.LedgerAccounts),
                // Not showing any inactive accounts in this lookup
                FetchOnlyActiveAccounts = true,
                // NonZP
                IsZPDiscarded = false,
                IsExcludeBankAccounts = false
            };
        }
        /// <summary>
        /// Stock filter: active ledger accounts of the current chart header that are valid for
        /// stock; the ZP and bank-account flags are not set here.
        /// </summary>
        private void StockAccountLookUpSetFilter(ChartDetailAccountLookupControlViewModel account)
        {
            account.Filter = new Contracts.Custom.Accounts.ChartAccountDetailRequest
            {
                ChartHeaderId = Parameter?.ChartHeaderId,
                // Ledger accounts
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.LedgerAccounts),
                // Not showing any inactive accounts in this lookup
                FetchOnlyActiveAccounts = true,
                IsValidForStock = true
            };
        }
        #region SERVICES

        #region GET
        /// <summary>
        /// Loads the company's extra info and sets ExtraInfoDetail. Not awaited past the first load
        /// of a changing Parameter, so the token handling below matters when loads overlap.
        /// </summary>
        private async Task GetEntityAccountingCompanyExtraInfoAsync(string coyId)
        {
            // A null or blank id leaves ExtraInfoDetail untouched and makes no call.
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                AccountingCompanyExtraInfoResponse result = null;
                // Releases the previous token before creating a new one so an earlier load still
                // in flight can be cancelled; the cancelled call then returns quietly through the
                // OperationCanceledException branch.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Busy indicator paired with RemoveIsBusy in finally, so it is cleared on success,
                // cancel and error alike.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAccountingCompanyExtraInfo(coyId, token);
                }
                catch (OperationCanceledException)
                {
                    // A cancelled load sets no model and shows no message; the newer load fills
                    // the tab.
                    return;
                }
                catch (Exception)
                {
                    // Any other failure shows an error and leaves ExtraInfoDetail null, so the
                    // lookups show nothing and ExecuteSave does nothing.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to load Auto Accounts.");
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null result still gives an empty detail model, so the tab stays editable for a
                // company without stored extra info.
                if (result != null)
                {
                    //Initialize model
                    ExtraInfoDetail = new AccountingCompanyExtraInfoResponseViewModel(result, NavigationContext);
                }
                else
                {
                    //Initialize to a new instance                   
                    ExtraInfoDetail = new AccountingCompanyExtraInfoResponseViewModel(NavigationContext);
                }
                // Every property change of the detail model re-queries Save's CanExecute;
                // CleanUpExtraInfoModels removes this handler.
                ExtraInfoDetail.PropertyChanged += ExtraInfoDetail_PropertyChanged;
            }
        }
        private void ExtraInfoDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            RaiseCommandChanges();
        }


        #endregion

        #region SAVE

        /// <summary>
        /// Re-checks CanExecuteSave, because the command can be invoked directly, then requires a
        /// loaded entity that passes Validate before saving.
        /// </summary>
        private void ExecuteSave()
        {
            if (CanExecuteSave() &&
                ExtraInfoDetail != null &&
                ExtraInfoDetail.Entity != null && ExtraInfoDetail.Validate())
            {                
                // Fire and forget: the discard drops the task, and SaveAsync reports its own
                // outcome through dialogs.
                _ = SaveAsync(ExtraInfoDetail.Entity);               
            }
        }
        /// <summary>
        /// Saves the entity, reports the result, reloads the tab and broadcasts a change message.
        /// The same Entity object held by ExtraInfoDetail is sent, and no refetched copy is
        /// requested.
        /// </summary>
        private async Task SaveAsync(AccountingCompanyExtraInfoResponse entity)
        {
            // A blank CoyId means no company is attached to the entity, so nothing is sent and the
            // user is asked to refresh.
            if (!string.IsNullOrWhiteSpace(entity.CoyId))
            {
                UpdateResponse<AccountingCompanyExtraInfoResponse> response = null;
                try
                {
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    // Any exception, cancellation included, is swallowed by the empty catch and
                    // leaves response null, which is then reported as a save failure.
                    response = await VMService.DataService.AccountsServiceCoreAPI.SaveEntityAccountingCompanyTaxCodes(
                        new SaveEntityAccountingCompanyTaxCodesRequest
                        {
                            TaxCodeRequest = entity,
                            RefetchAfterSave = false
                        },
                        CreateCurrentCancelationToken());
                }
                catch (Exception) { }
                finally
                {
                    RemoveIsBusy();
                }

                // After success or failure the edited model is discarded, search texts are cleared
                // and Refresh reloads the stored values, so a failed save also loses the user's
                // edits. The message is sent in both cases.
                if (response != null && response.OperationSuccess)
                {
                    // Show a success message
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Auto Accounts saved successfully.");
                }
                else
                {
                    // Show a failure
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save Auto Accounts.");
                }
                // Cleanup invalidated models
                CleanUpExtraInfoModels();
                // Clear lookup searches
                ClearSearchTextOfLookups();
                // Refresh tab
                Refresh(Parameter);
                // Broadcasts an Updated change for this company id with the navigation context id,
                // through MVVM Light's default messenger.
                Messenger.Default.Send(new EntityChangedMessage<string>(entity.CoyId, ChangeTypes.Updated, NavigationContext.ID));
            }
            else
            {
                // No company selected, show an error
                VMService.DialogService.Alert(new DialogParameters
                {
                    Content = "Failed to save tax codes. Please refresh the tab and retry."
                });
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Dirty state is the only save condition; a null navigation context disables saving.
        /// </summary>
        private bool CanExecuteSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        /// <summary>
        /// Confirms only when there are unsaved changes; otherwise it reloads at once.
        /// </summary>
        private void ExecuteCancel()
        {
            if (CanExecuteSave()) // edit mode
            {
                VMService.DialogService.Confirm(
                    "Are you sure you want to cancel the current operation? Unsaved data will be lost.",
                    (obj) =>
                    {
                        // The dialog result is a nullable bool, so a closed dialog (no value) is
                        // treated the same as No.
                        if (obj.HasValue && obj.Value)
                        {
                            Cancel();
                        }
                    });
            }
            else
            {
                Cancel();
            }
        }
        /// <summary>
        /// Discards the edited model and reloads the saved values from the service.
        /// </summary>
        private void Cancel()
        {
            CleanUpExtraInfoModels();
            Refresh(Parameter);
        }
        #region Cleanup

        /// <summary>
        /// Tear-down: unhooks and drops the detail model, cleans up and nulls each lookup, drops
        /// both commands, then runs the base cleanup. Fields are written directly, so no change
        /// notifications are raised.
        /// </summary>
        public override void Cleanup()
        {
            CleanUpExtraInfoModels();

            // Lookup Clean Ups
            if (tax1CodeLookup != null)
            {
                tax1CodeLookup.Cleanup();
                tax1CodeLookup = null;
            }
            if (tax2CodeLookup != null)
            {
                tax2CodeLookup.Cleanup();
                tax2CodeLookup = null;
            }
            if (tax3CodeLookup != null)
            {
                tax3CodeLookup.Cleanup();
                tax3CodeLookup = null;
            }
            if (tax4CodeLookup != null)
            {
                tax4CodeLookup.Cleanup();
                tax4CodeLookup = null;
            }
            if (tax5CodeLookup != null)
            {
                tax5CodeLookup.Cleanup();
                tax5CodeLookup = null;
            }
            if (withholdingCodeLookup != null)
            {
                withholdingCodeLookup.Cleanup();
                withholdingCodeLookup = null;
            }
            if (suspenseAccountLookup != null)
            {
                suspenseAccountLookup.Cleanup();
                suspenseAccountLookup = null;
            }
            if (stockAccountLookup != null)
            {
                stockAccountLookup.Cleanup();
                stockAccountLookup = null;
            }

            // Command Clean Ups
            saveCommand = null;
            // Both commands are recreated lazily by their getters if they are read again.
            cancelCommand = null;


            // Call base cleanup
            base.Cleanup();
        }

        /// <summary>
        /// Detaches the PropertyChanged handler before cleaning up, so a discarded model can no
        /// longer re-query the Save command. The backing field is cleared directly, without a
        /// change notification for ExtraInfoDetail.
        /// </summary>
        private void CleanUpExtraInfoModels()
        {
            if (extraInfoDetail != null)
            {
                extraInfoDetail.PropertyChanged -= ExtraInfoDetail_PropertyChanged;
                extraInfoDetail.Cleanup();
                extraInfoDetail = null;
            }
        }

        /// <summary>
        /// Clears each existing lookup's search state after a save; lookups not yet created are
        /// skipped.
        /// </summary>
        private void ClearSearchTextOfLookups()
        {
            if (tax1CodeLookup != null)
            {
                tax1CodeLookup.Clear();
            }
            if (tax2CodeLookup != null)
            {
                tax2CodeLookup.Clear();
            }
            if (tax3CodeLookup != null)
            {
                tax3CodeLookup.Clear();
            }
            if (tax4CodeLookup != null)
            {
                tax4CodeLookup.Clear();
            }
            if (tax5CodeLookup != null)
            {
                tax5CodeLookup.Clear();
            }
            if (withholdingCodeLookup != null)
            {
                withholdingCodeLookup.Clear();
            }
            if (suspenseAccountLookup != null)
            {
                suspenseAccountLookup.Clear();
            }
            if (stockAccountLookup != null)
            {
                stockAccountLookup.Clear();
            }
        }
        #endregion
    }
}
