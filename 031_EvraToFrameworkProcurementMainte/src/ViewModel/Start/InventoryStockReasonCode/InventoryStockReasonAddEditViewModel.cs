/*
 * Drives an add/edit screen for an inventory stock reason: a name, a description, an active flag,
 * a set of attribute flags stored as one number, and optional credit and debit accounts.
 * RefreshAsync reads the navigation parameters and builds the two account lookups. When an id is
 * given, it loads the saved reason and its account descriptions, and it always loads the attribute
 * list, ticking the flags found in the stored number. A ticked IsSubAccount attribute makes both
 * accounts required, and un-ticking it clears both lookups. Edits mark the navigation context
 * dirty, which enables SaveCommand. SaveAsync packs the ticked flags back into one number,
 * validates, sends the request and, on success, closes the screen and calls the caller's
 * list-refresh callback.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.InventoryStockReasonCode
{
    using GalaSoft.MvvmLight.Command;
    using System.Threading;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Helpers;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance;
    using EvraTo.Framework.Common.Model.Icons;
    using Model = EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;

    public class InventoryStockReasonAddEditViewModel : BaseNavigationViewModel
    {
      
        #region Variables

        /// <summary>
        /// Callback passed in by the opener under "InventoryReasonListRefresh"; invoked only after
        /// a successful save.
        /// </summary>
        private Action _refreshList;
        /// <summary>
        /// Account code/description pairs returned by GetAccDescription; used only to fill the
        /// account names shown in the lookups when an existing reason is loaded.
        /// </summary>
        private List<AccountMasterReposonse> _accountMasterReposonses;
        private List<string> _accCode;
        /// <summary>
        /// True when the IsSubAccount attribute is ticked; the credit and debit validation rules
        /// read this field directly when they run.
        /// </summary>
        private bool _isAccMAnditory;
        /// <summary>
        /// Id of the reason being edited; when blank nothing is loaded and the save request is sent
        /// without an id.
        /// </summary>
        private string _mlaId;
        private SpecialisedObservableCollection<TableAttributeViewModel> _inventoryReasonAttributeList;
        private AccountLibraryLookupControlViewModel _accountLookupDR;
        private ReasonCodeResponse _reasonCodeResponse;
        private AccountLibraryLookupControlViewModel _accountLookupCR;
        private long? _attributeSum;
        private bool? _isactive;
        private string _mlaName;
        private string _mlaDesc;
        private string _mlaCRAccount;
        private string _mlaDRAccount;
        private RelayCommand _saveCommand;

        #endregion

        #region Property

        /// <summary>
        /// IsAccMAnditory
        /// </summary>
        public bool IsAccMAnditory
        {
            get
            { return _isAccMAnditory; }
            // Set's result is ignored, so the clearing below runs on every assignment of false,
            // including repeats, and also when Set raises no change.
            set
            { Set(() => IsAccMAnditory, ref _isAccMAnditory, value);
                // Once accounts are no longer required, both lookup selections are dropped, so a
                // reason without the sub-account attribute is not saved with stale accounts.
                if (!IsAccMAnditory)
                {
                    // The lookups are null before the first RefreshAsync and after Cleanup, hence
                    // the guards.
                    if (AccountLookupCR != null && AccountLookupCR.SelectedItem != null)
                    {
                        AccountLookupCR.SelectedItem = null;
                    }
                    if (AccountLookupDR != null && AccountLookupDR.SelectedItem != null)
                    {
                        AccountLookupDR.SelectedItem = null;
                    }
                }

                    }
        }

        /// <summary>
        /// Inventory Reason Attribute List
        /// </summary>
        public SpecialisedObservableCollection<TableAttributeViewModel> InventoryReasonAttributeList
        {
            get
            {
                return _inventoryReasonAttributeList;
            }
            set
            {
                Set(() => InventoryReasonAttributeList, ref _inventoryReasonAttributeList, value);
            }
        }
        /// <summary>
        /// Account Lookup Debit
        /// </summary>
        public AccountLibraryLookupControlViewModel AccountLookupDR
        {
            get
            {
                return _accountLookupDR;
            }

            set
            {
                Set(() => AccountLookupDR, ref _accountLookupDR, value);
            }
        }

        /// <summary>
        /// Account Lookup Credit
        /// </summary>
        public AccountLibraryLookupControlViewModel AccountLookupCR
        {
            get
            {
                return _accountLookupCR;
            }

            set
            {
                Set(() => AccountLookupCR, ref _accountLookupCR, value);
            }
        }

        /// <summary>
        /// Attribute Count
        /// </summary>
        public long? Attributesum
        {
            // Holds the attribute flags as one combined number: filled from the loaded reason,
            // split into ticked items when the attribute list loads, and rebuilt from the ticked
            // items on save.
            get { return _attributeSum; }
            set { Set(() => Attributesum, ref _attributeSum, value); }
        }

        /// <summary>
        /// Is Active
        /// </summary>
        public bool? IsActive
        {
            get { return _isactive; }
            set
            {
                // Any real change, including a change to null, marks the screen dirty and
                // re-evaluates SaveCommand.
                if (Set(() => IsActive, ref _isactive, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Mla Name
        /// </summary>
        public string MlaName
        {
            get
            {
                return _mlaName;
            }

            set
            {

                // A change marks the screen dirty only when the new name is not blank; clearing
                // the name leaves the dirty state as it was.
                if (Set(() => MlaName, ref _mlaName, value))
                {
                    if (!string.IsNullOrWhiteSpace(MlaName))
                    {
                        AddIsDirty();
                        RaiseCommandChanges();


                    }
                }
            }
        }
        /// <summary>
        /// Mla Description
        /// </summary>
        public string MlaDesc
        {
            get
            {
                return _mlaDesc;
            }
            set
            {
                // Same rule as MlaName: only a non-blank new description marks the screen dirty.
                if (Set(() => MlaDesc, ref _mlaDesc, value))
                {
                    if (!string.IsNullOrWhiteSpace(MlaDesc))
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Mla CR Account
        /// </summary>
        public string MlaCRAccount
        {
            get
            {
                return _mlaCRAccount;
            }
            // In this class the value is assigned only by OnCRAccountLookupChanged, which also
            // takes care of the dirty marking.
            set
            {
                Set(() => MlaCRAccount, ref _mlaCRAccount, value);
            }
        }
        /// <summary>
        /// Mla DR Account
        /// </summary>
        public string MlaDRAccount
        {
            get
            {
                return _mlaDRAccount;
            }
            // In this class the value is assigned only by OnDRAccountLookupChanged, which also
            // takes care of the dirty marking.
            set
            {
                Set(() => MlaDRAccount, ref _mlaDRAccount, value);
            }
        }

        /// <summary>
        /// Save
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; RaiseCommandChanges skips the refresh until then.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }


        #endregion

        #region Constructor
        /// <summary>
        /// Inventory Stock Reason Add Edit View model
        /// </summary>
        public InventoryStockReasonAddEditViewModel() : base()
        {

        }
        #endregion

        #region Methods
        /// <summary>
        /// This method is used to refresh the asynchronously
        /// </summary>
        /// <param name="parameter">take parameter as a object</param>
        public override async Task RefreshAsync(object parameter)
        {
            // The expected keys are "Action" (window title), "InventoryReasonListRefresh"
            // (callback) and "MlaId" (id to edit); each one is optional.
            var parameterDictionary = parameter as Dictionary<string, object>;
            // The lookups are rebuilt on every refresh and before loading, because
            // GetInventoryReasonCode assigns their SelectedItem.
            AccountLookupCR = new AccountLibraryLookupControlViewModel(NavigationContext, OnCRAccountLookupChanged);
            AccountLookupDR = new AccountLibraryLookupControlViewModel(NavigationContext, OnDRAccountLookupChanged);
            if (parameterDictionary.ContainsKey("Action"))
            {
                Title = parameterDictionary["Action"] as string;
            }
            if (parameterDictionary.ContainsKey("InventoryReasonListRefresh"))
            {
                _refreshList = parameterDictionary["InventoryReasonListRefresh"] as Action;
            }
            if (parameterDictionary.ContainsKey("MlaId"))
            {
                _mlaId = parameterDictionary["MlaId"] as string;
            }
            // Calling the below method with a CancellationToken to cancel any previous calls (if operational)
            ReleaseCurrentCancelationToken();

            // The same token is shared by every service call in the load chain, so a later refresh
            // cancels all of them.
            var cancelToken = CreateCurrentCancelationToken();

            await GetInventoryReasonCode(cancelToken);



            // Loading assigns properties whose setters mark the screen dirty, so the flag is reset
            // afterwards; otherwise Save would be enabled on an unchanged record.
            ClearIsDirty();
            // Rules are registered only after loading, so the loaded values are what they first
            // see.
            CreateValidationRules();
            RaiseCommandChanges();
        }
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                // Makes the UI ask CanSave again after each change to the dirty state.
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Command Methods
        /// <summary>
        /// Save
        /// </summary>
        private void Save()
        {
            // RelayCommand takes a synchronous action, so the save task is started here and not
            // awaited.
            var saveTask = SaveAsync();
        }

        /// <summary>
        /// Is Save Allowed
        /// </summary>
        private bool CanSave()
        {
            // Save is enabled only by unsaved edits; field validation is checked later, inside
            // SaveAsync.
            return NavigationContext != null && NavigationContext.IsDirty;
        }


        #endregion

        #region Helper Methods
       
        /// <summary>
        /// Save Async
        /// </summary>
        private async Task SaveAsync()
        {
            // Rebuilds the combined attribute number from the BitValue of every ticked item, so
            // the saved value matches the ticks on screen.
            Attributesum = StaticMethods.GetActualValueFromBinaryValues(InventoryReasonAttributeList.Where(y => y.IsSelected).Select(x => x.BitValue).ToList());
            // Recomputed before Validate so the account-required rules see the current ticks; if
            // this turns false, the setter also clears both lookup selections.
            IsAccMAnditory = InventoryReasonAttributeList.Where(y => y.IsSelected).Select(x => x.BitValue).Contains(Convert.ToInt64(EnumsHelper.GetKeyValue(InventoryReasonAttribute.IsSubAccount)));
            // ReSharper disable once PossibleInvalidOperationException
            if (Validate())
            {
                var request = new SaveInventoryStockReasonRequest();
                if (!string.IsNullOrWhiteSpace(_mlaId))
                {
                    request.MlaId = _mlaId;
                }
                // A null IsActive is saved as false.
                request.IsActive = IsActive.GetValueOrDefault();
                request.MlaName = MlaName;
                request.MlaDesc = MlaDesc;
                // ReSharper disable once PossibleInvalidOperationException
                request.Attribute = System.Convert.ToInt32(Attributesum.GetValueOrDefault());
                request.CrAccount = MlaCRAccount;
                request.DrAccount = MlaDRAccount;
                UpdateResponse<bool> SaveReason = null;

                // Calling the Service within a cancellation token (if cancelled during the operation, we return any malformed result)
                ReleaseCurrentCancelationToken();

                // Cancels any load still running before the save starts.
                var cancelToken = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    // If the call is cancelled, SaveReason stays null and the code falls through
                    // to the failure message below.
                    SaveReason = await VMService.DataService.VesselPMSService.SaveInventoryStockReasonCode(request, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (SaveReason != null && SaveReason.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(Model.MessageType.Success, "Inventory Stock Reason Save Sucessfully.");
                    // The order is: clear the dirty flag, close the screen, then refresh the
                    // opener's list.
                    ClearIsDirty();
                    CloseAfterSave();
                    if (_refreshList != null)
                    {
                        _refreshList();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Model.MessageType.Success, "Inventory Stock Reason Save failed.");
                }
            }
        }

        /// <summary>
        /// Get Inventory Reason Code
        /// </summary>
        /// <param name="cancelToken">cancel taken as object</param>
        /// <returns></returns>
        private async Task GetInventoryReasonCode(CancellationToken cancelToken)
        {
            // Only an existing reason is fetched; in add mode the method goes straight to loading
            // the attribute list.
            if (!string.IsNullOrWhiteSpace(_mlaId))
            {
                _reasonCodeResponse = new ReasonCodeResponse();
                AddIsBusy();

                try
                {
                    _reasonCodeResponse = await VMService.DataService.VesselPMSService.GetInvReasonCodeByMlaId(_mlaId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // On cancellation the awaited assignment never completes, so the empty response
                // created above is the one that is read.
                if (_reasonCodeResponse != null)
                {
                    _accCode = new List<string>();
                    // These setters mark the screen dirty; RefreshAsync clears that once loading
                    // ends.
                    MlaName = _reasonCodeResponse.MlaName;
                    MlaDesc = _reasonCodeResponse.MlaDescription;
                    // Must be set before GetInventoryReasonAttributeList runs, because the
                    // attribute ticks are taken from this value.
                    Attributesum = _reasonCodeResponse.Attribute;
                    IsActive = _reasonCodeResponse.IsActive;
                    // Only non-blank codes are collected: credit first, then debit, so the list
                    // holds zero, one or two codes.
                    if (!string.IsNullOrWhiteSpace(_reasonCodeResponse.CrAccount))
                    {
                        _accCode.Add(_reasonCodeResponse.CrAccount);
                    }
                    if (!string.IsNullOrWhiteSpace(_reasonCodeResponse.DrAccount))
                    {
                        _accCode.Add(_reasonCodeResponse.DrAccount);
                    }
                    if (_accCode != null && _accCode.Any())
                    {
                        await GetAccDescription(_accCode, cancelToken);
                        // Both lookups are filled as soon as any description comes back. Each gets
                        // its own code even if that code is blank, with the name taken from the
                        // first matching description, or null when there is none.
                        if (_accountMasterReposonses != null && _accountMasterReposonses.Any() && AccountLookupCR != null && AccountLookupDR != null)
                        {
                            AccountLookupCR.SelectedItem = new AccountMasterSearchResponseViewModel
                            {
                                Entity = new EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.AccountMasterSearchResponse
                                {
                                    AccountCode = _reasonCodeResponse.CrAccount,
                                    AccountName = _accountMasterReposonses.Where(x => x.AccountCode == _reasonCodeResponse.CrAccount).Select(x => x.Description).FirstOrDefault()
                                }
                            };
                            AccountLookupDR.SelectedItem = new AccountMasterSearchResponseViewModel
                            {
                                Entity = new EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.AccountMasterSearchResponse
                                {
                                    AccountCode = _reasonCodeResponse.DrAccount,
                                    AccountName = _accountMasterReposonses.Where(x => x.AccountCode == _reasonCodeResponse.DrAccount).Select(x => x.Description).FirstOrDefault()
                                }
                            };
                        }
                    }
                }


            }
            // Runs in both add and edit mode, and always after the reason fields are loaded.
            await GetInventoryReasonAttributeList(cancelToken);
        }

        /// <summary>
        /// Get Acc descripton Using Acc Code
        /// </summary>
        /// <param name="_accCode">Acc Code as a list</param>
        /// <param name="token">Cancel token as a object</param>
        private async Task GetAccDescription(List<string> _accCode, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Writes the shared field read by GetInventoryReasonCode; if cancelled, the field
                // keeps whatever value it had before.
                _accountMasterReposonses = await VMService.DataService.AccountsServiceCoreAPI.GetAccDescriptionByAccIds(_accCode, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Get Attribute List For Inventory Reason
        /// </summary>
        /// <param name="cancelToken">cancel token as object</param>
        /// <returns></returns>
        private async Task GetInventoryReasonAttributeList(CancellationToken cancelToken)
        {
            List<TableAttribute> _inventoryReasonAttribute = null;
            AddIsBusy();

            try
            {
                // Attribute definitions are looked up by the table name
                // "InventoryReasonAttribute".
                _inventoryReasonAttribute = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(
                    "InventoryReasonAttribute", cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_inventoryReasonAttribute != null && _inventoryReasonAttribute.Any())
            {
                // The items are listed in AttributeName order, not in service order.
                InventoryReasonAttributeList =
                    new SpecialisedObservableCollection<TableAttributeViewModel>(NavigationContext,
                        _inventoryReasonAttribute.Select(
                            x => new TableAttributeViewModel(x, NavigationContext, false)).ToList().OrderBy(x => x.AttributeName).ToList());
                var attribute = Attributesum.GetValueOrDefault();
                // Splits the stored number into its bit values; an item is ticked when its
                // BitValue is one of them, and a null sum ticks nothing.
                var values = StaticMethods.GetBinaryValuesFromActualValue(attribute);
                if (InventoryReasonAttributeList != null)
                {
                    InventoryReasonAttributeList.ToList().ForEach(x =>
                    {
                        x.IsSelected = values.Contains(x.BitValue);
                        // The handler is attached only after the initial tick is set, so loading
                        // does not mark the screen dirty.
                        x.PropertyChanged += OnInventoryReasonAttributeSelectionChanged;
                    });
                    // Sets whether accounts are required from the loaded ticks before the
                    // validation rules are created.
                    IsAccMAnditory = InventoryReasonAttributeList.Where(y => y.IsSelected).Select(x => x.BitValue).Contains(Convert.ToInt64(EnumsHelper.GetKeyValue(InventoryReasonAttribute.IsSubAccount)));
                }
            }
            else
            {
                // An empty collection rather than null, so SaveAsync can still query the list when
                // the service returns nothing or is cancelled.
                InventoryReasonAttributeList =
                    new SpecialisedObservableCollection<TableAttributeViewModel>(NavigationContext);
            }


        }
        /// <summary>
        /// Runs on any property change of any attribute item, not only IsSelected, and each time it
        /// marks the screen dirty.
        /// </summary>
        private void OnInventoryReasonAttributeSelectionChanged(object sender, PropertyChangedEventArgs e)
        {
            if (InventoryReasonAttributeList!=null && InventoryReasonAttributeList.Any())
            {
                // Ticking IsSubAccount makes accounts required at once; un-ticking it clears both
                // lookups through the IsAccMAnditory setter.
                IsAccMAnditory = InventoryReasonAttributeList.Where(y => y.IsSelected).Select(x => x.BitValue).Contains(Convert.ToInt64(EnumsHelper.GetKeyValue(InventoryReasonAttribute.IsSubAccount)));
            }

            AddIsDirty();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Debit Account on Change
        /// </summary>
        /// <param name="selectedItem">account as object</param>
        private void OnDRAccountLookupChanged(AccountMasterSearchResponseViewModel selectedItem)
        {
            // A missing selection, or one with a blank code, is stored as null, so the debit
            // account reads as empty during validation.
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AccountCode))
            {
                MlaDRAccount = selectedItem.AccountCode;
            }
            else
            {
                MlaDRAccount = null;
            }
            AddIsDirty();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Credit Account On Change
        /// </summary>
        /// <param name="selectedItem">account as object</param>
        private void OnCRAccountLookupChanged(AccountMasterSearchResponseViewModel selectedItem)
        {
            // Mirrors the debit handler: a blank or missing selection stores null for the credit
            // account.
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AccountCode))
            {
                MlaCRAccount = selectedItem.AccountCode;
            }
            else
            {
                MlaCRAccount = null;
            }
            AddIsDirty();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Create Validation Rules
        /// </summary>
        private void CreateValidationRules()
        {

            // Each rule returns an error message, or null when the property is valid.
            AddPropertyValidation(() => MlaName, () =>
            {
                if (MlaName == null || string.IsNullOrWhiteSpace(MlaName))
                {
                    return "Reason Name Missing";
                }
                return null;
            });
            AddPropertyValidation(() => MlaDesc, () =>
            {
                if (MlaDesc == null || string.IsNullOrWhiteSpace(MlaDesc))
                {
                    return "Reason Description Missing";
                }
                return null;
            });
            // The required check comes first; the equal-accounts check runs only when both codes
            // are non-blank. For example, credit "A" and debit "A" fail with the same-account
            // message.
            AddPropertyValidation(() => MlaCRAccount, () =>
            {
                if (_isAccMAnditory && string.IsNullOrWhiteSpace(MlaCRAccount))
                {
                    return "Credit Account cannot be empty";
                }
                else if(!string.IsNullOrWhiteSpace(MlaCRAccount) && !string.IsNullOrWhiteSpace(MlaDRAccount) && MlaDRAccount == MlaCRAccount)
                {
                    return "Debit And Credit Account Cannot be Same";
                }
                return null;
            });
            // Repeats the equal-accounts check, so when both codes match, the message appears on
            // the debit field as well as the credit field.
            AddPropertyValidation(() => MlaDRAccount, () =>
            {
                if (_isAccMAnditory && string.IsNullOrWhiteSpace(MlaDRAccount))
                {
                    return "Debit Account cannot be empty";
                }
                else if (!string.IsNullOrWhiteSpace(MlaCRAccount) && !string.IsNullOrWhiteSpace(MlaDRAccount) && MlaDRAccount == MlaCRAccount)
                {
                    return "Debit And Credit Account Cannot be Same";
                }
                return null;
            });
        }

        /// <summary>
        /// This method gets called when an instance of the ViewModel is nulified
        /// </summary>
        public override void Cleanup()
        {
            //We need to ensure that all references are released so that the garbage collector 
            //does not leave any data floating around in the ViewModel

            if (_inventoryReasonAttributeList != null)
            {
                // The lookups and the attribute list have their own Cleanup, which runs before
                // their references are dropped.
                _inventoryReasonAttributeList.Cleanup();
                _inventoryReasonAttributeList = null;
            }
            if (_accountLookupDR!=null)
            {
                _accountLookupDR.Cleanup();
                _accountLookupDR = null;
            }
            if (_accountLookupCR!=null)
            {
                _accountLookupCR.Cleanup();
                _accountLookupCR = null;
            }
            if (_refreshList!=null)
            {
                _refreshList = null;
            }
            if (_reasonCodeResponse!=null)
            {
                _reasonCodeResponse = null;
            }
            if (_accountMasterReposonses != null)
            {
                _accountMasterReposonses.Clear();
                _accountMasterReposonses = null;
            }
            // Dropping the command means a later access of SaveCommand builds a new one.
            _saveCommand = null;

            // The base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }
        #endregion
    }
}
