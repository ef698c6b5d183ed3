/*
 * Drives the add, edit and copy form for one inventory reason code. RefreshAsync reads a parameter
 * dictionary, builds debit and credit account lookups filtered to the company's chart, fills the
 * main model from any selected item, then loads two attribute lists at once and ticks them from
 * stored bitmask sums. Ticking an item or choosing an account re-evaluates SaveCommand, which is
 * enabled only while the navigation context is dirty. Save turns the ticked bit values back into
 * sums, sends the entity, and on success refreshes the caller's list and closes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.InventoryReasonCode
{
    public class InventoryReasonAddEditCopyViewModel : BaseNavigationViewModel
    {
     
        #region Fields    

        /// <summary>
        /// Callback taken from the "InventoryReasonListRefresh" entry; it is called with an empty
        /// string only after a successful save.
        /// </summary>
        private Action<string> _refreshList;
        /// <summary>
        /// Company wrapper from the "Parameter" entry: its ChartHeaderId filters both lookups and
        /// its AccountingCompanyId becomes CoyId on save.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _accountingCompanyParameter;
        private InventoryHistoryReasonViewModel _selectedInventory;
        private SpecialisedObservableCollection<TableAttributeViewModel> _inventoryReasonHistoryList;
        private SpecialisedObservableCollection<TableAttributeViewModel> _inventoryReasonAttributeList;
        private InventoryHistoryReasonMainViewModel _inventoryHistoryReasonMain;
        private ChartDetailAccountLookupControlViewModel _accountLookupDR;
        private ChartDetailAccountLookupControlViewModel _accountLookupCR;
        /// <summary>
        /// Bitmask sums: _attributeSum is decoded to tick the INVENTORY_HISTORYREASON list, and
        /// _ihattributeSum the INVENTORY_HISTORY list; both are rebuilt from the ticked items in
        /// Save.
        /// </summary>
        private long _attributeSum;
        private long _ihattributeSum;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<TableAttributeViewModel> InventoryReasonHistoryList
        {
            get
            { return _inventoryReasonHistoryList; }
            set { Set(() => InventoryReasonHistoryList, ref _inventoryReasonHistoryList, value); }
        }

        public SpecialisedObservableCollection<TableAttributeViewModel> InventoryReasonAttributeList
        {
            get
            { return _inventoryReasonAttributeList; }
            set { Set(() => InventoryReasonAttributeList, ref _inventoryReasonAttributeList, value); }
        }

        public InventoryHistoryReasonMainViewModel InventoryHistoryReasonMain
        {
            get
            { return _inventoryHistoryReasonMain; }
            set
            {
                // Set returns true only when the reference actually changes, so commands are
                // re-evaluated only on a real replacement.
                if (Set(() => InventoryHistoryReasonMain, ref _inventoryHistoryReasonMain, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public ChartDetailAccountLookupControlViewModel AccountLookupDR
        {
            get { return _accountLookupDR; }
            set { Set(() => AccountLookupDR, ref _accountLookupDR, value); }

        }

        public ChartDetailAccountLookupControlViewModel AccountLookupCR
        {
            get { return _accountLookupCR; }
            set { Set(() => AccountLookupCR, ref _accountLookupCR, value); }

        }

        public long Attributesum
        {
            get
            { return _attributeSum; }
            set { Set(() => Attributesum, ref _attributeSum, value); }
        }

        public long IhAttributesum
        {
            get
            { return _ihattributeSum; }
            set { Set(() => IhAttributesum, ref _ihattributeSum, value); }
        }
        #endregion

        #region Constructor

        public InventoryReasonAddEditCopyViewModel() : base(null, null, null)
        {

        }
        #endregion

        #region Command

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; until then RaiseCommandChanges has nothing to
                // notify.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The order of steps matters: the sums must be copied from the selected item before the
        /// lists load, because each load decodes its sum to decide which items start ticked.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var parameterDictionary = parameter as Dictionary<string, object>;

            // "Parameter", "Action" and "InventoryReasonListRefresh" are read with the indexer, so
            // a missing key throws; only "SelectedItem" is checked before use.
            _accountingCompanyParameter = parameterDictionary["Parameter"] as AccountingCompanyPreviewWrapperViewModel;

            // Both lookup callbacks write into InventoryHistoryReasonMain, which is created below
            // before any SelectedItem is assigned.
            AccountLookupCR = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, OnCRAccountLookupChanged, "CREDIT");

            AccountLookupCR.Filter = new ChartAccountDetailRequest
            {
                ChartHeaderId = _accountingCompanyParameter.ChartHeaderId,
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.AllAccount),
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = false
            };


            AccountLookupDR = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, OnDRAccountLookupChanged, "DEBIT");

            AccountLookupDR.Filter = new ChartAccountDetailRequest
            {
                ChartHeaderId = _accountingCompanyParameter.ChartHeaderId,
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.AllAccount),
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = false
            };

            this.Title = parameterDictionary["Action"] as string;

            // A fresh main model is made on every refresh, so fields from an earlier refresh are
            // not carried over.
            InventoryHistoryReasonMain = new InventoryHistoryReasonMainViewModel(this.NavigationContext, false);


            if (parameterDictionary.ContainsKey("SelectedItem"))
            {
                _selectedInventory = parameterDictionary["SelectedItem"] as InventoryHistoryReasonViewModel;

                if (_selectedInventory != null && _selectedInventory.IhrId != null)
                {
                    // Only "Edit" copies code, description and IhrId; under any other title the
                    // saved entity carries no IhrId from the selection, while accounts and
                    // attribute sums are still copied.
                    if (Title == "Edit")
                    {
                        InventoryHistoryReasonMain.IhrCode = _selectedInventory.IhrCode;
                        InventoryHistoryReasonMain.IhrDescription = _selectedInventory.IhrDescription;
                        InventoryHistoryReasonMain.IhrId = _selectedInventory.IhrId;
                    }

                    if (_selectedInventory.CrAccId != null)
                    {
                       
                        // The lookup is seeded with a response built only from the stored account
                        // id and description, not fetched from the server.
                        AccountLookupCR.SelectedItem = new ChartAccountDetailResponseViewModel( new ChartAccountDetailResponse
                        { AccountId = _selectedInventory.CrAccId, ChartDescription = _selectedInventory.CrAccDesc }, NavigationContext);
                    }
                    if (_selectedInventory.DrAccId != null)
                    {
                        AccountLookupDR.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse
                        { AccountId = _selectedInventory.DrAccId, ChartDescription = _selectedInventory.DrAccDesc }, this.NavigationContext);
                    }
                    Attributesum = _selectedInventory.Attribute;
                    IhAttributesum = _selectedInventory.IhAttribute;
                }
            }

            _refreshList = parameterDictionary["InventoryReasonListRefresh"] as Action<string>;

            // Gives both loads a fresh token; each load catches cancellation itself and falls back
            // to an empty list.
            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();

            await Task.WhenAll(
                GetInventoryReasonAttributeList(cancelToken),
                GetInventoryReasonHistoryList(cancelToken)
                );


            // Only when adding are items with BitValue 1 ticked by default; both lists are
            // non-null after the loads, since each load assigns a collection on every path where
            // it returns normally.
            if (InventoryReasonAttributeList != null && Title=="Add")
            {
                 InventoryReasonAttributeList.Where(x => x.BitValue == 1).ToList().ForEach(x =>
                 {

                     x.IsSelected = true;

                 });
            }

            // The change handler is attached only after all seeding above, so those assignments do
            // not go through it.
            InventoryHistoryReasonMain.PropertyChanged += OnInventoryHistoryReasonMainChanged;
            InventoryHistoryReasonMain.SetStartMarkDirty();
        }

        /// <summary>
        /// The null check avoids creating the command just to notify it.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void OnInventoryHistoryReasonMainChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// A null selection clears DrAccId, so removing the account in the lookup removes it from
        /// the entity as well.
        /// </summary>
        private void OnDRAccountLookupChanged(ChartAccountDetailResponseViewModel obj)
        {
            if (obj != null)
            {
                InventoryHistoryReasonMain.DrAccId = obj.AccountId;
            }
            else
            {
                InventoryHistoryReasonMain.DrAccId = null;
            }

            RaiseCommandChanges();
        }

        private void OnCRAccountLookupChanged(ChartAccountDetailResponseViewModel obj)
        {
            if (obj != null)
            {
                InventoryHistoryReasonMain.CrAccId = obj.AccountId;
            }
            else
            {
                InventoryHistoryReasonMain.CrAccId = null;
            }

            RaiseCommandChanges();
        }



        /// <summary>
        /// Loads the reason attributes sorted by AttributeName; if the call is cancelled or returns
        /// nothing, the list becomes an empty collection and no item is ticked.
        /// </summary>
        private async Task GetInventoryReasonAttributeList(CancellationToken cancelToken)
        {
            List<TableAttribute> _inventoryReasonAttribute = null;
            AddIsBusy();

            try
            {
                _inventoryReasonAttribute = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("INVENTORY_HISTORYREASON", cancelToken);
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
                InventoryReasonAttributeList = new SpecialisedObservableCollection<TableAttributeViewModel>(NavigationContext,
                   _inventoryReasonAttribute.Select(x => new TableAttributeViewModel(x, NavigationContext, false)).OrderBy(x=>x.AttributeName).ToList());

                // An item starts ticked when its BitValue is among the values decoded from
                // Attributesum.
                List<long> values = StaticMethods.GetBinaryValuesFromActualValue(Attributesum);

                if (InventoryReasonAttributeList != null)
                {
                    InventoryReasonAttributeList.ToList().ForEach(x =>
                    {
                        x.IsSelected = values.Contains(x.BitValue);
                        // The bit value is compared as a string with the enum's key value; if the
                        // recount-reason attribute starts ticked, an account code becomes
                        // required.
                        if (x.IsSelected && x.BitValue.ToString() == EnumsHelper.GetKeyValue(InventotyHistoryReasonAttribute.InventoryRecountReasonCode))
                        {
                            InventoryHistoryReasonMain.IsAccountCodeRequired = true;
                        }
                        // The handler is attached after the first IsSelected assignment, so
                        // ticking items while loading does not mark the form dirty.
                        x.PropertyChanged += OnInventoryReasonAttributeSelectionChanged;
                    });
                }
            }
            else
            {
                InventoryReasonAttributeList = new SpecialisedObservableCollection<TableAttributeViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Any property change on an attribute item marks the form dirty. Ticking or unticking the
        /// recount-reason attribute turns IsAccountCodeRequired on or off to match.
        /// </summary>
        private void OnInventoryReasonAttributeSelectionChanged(object sender, PropertyChangedEventArgs e)
        {
            AddIsDirty();
            RaiseCommandChanges();
            TableAttributeViewModel attributeItem = sender as TableAttributeViewModel;
            if (attributeItem.BitValue.ToString() == EnumsHelper.GetKeyValue(InventotyHistoryReasonAttribute.InventoryRecountReasonCode))
            {
                InventoryHistoryReasonMain.IsAccountCodeRequired = attributeItem.IsSelected ;
            }
        }

        /// <summary>
        /// Same pattern as the reason attribute load, but for INVENTORY_HISTORY, with no sorting
        /// and no account-code rule.
        /// </summary>
        private async Task GetInventoryReasonHistoryList(CancellationToken cancelToken)
        {
            List<TableAttribute> inventoryReasonHistory = null;
            AddIsBusy();

            try
            {
                inventoryReasonHistory = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("INVENTORY_HISTORY", cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (inventoryReasonHistory != null && inventoryReasonHistory.Any())
            {
                // Items with bit values 32 and 16 are removed, so they can never be ticked; the
                // IhAttributesum rebuilt in Save therefore never contains those bits, even if the
                // loaded sum did.
                inventoryReasonHistory = inventoryReasonHistory.Where(x=>x.BitValue!=32 && x.BitValue!=16).ToList();

                InventoryReasonHistoryList = new SpecialisedObservableCollection<TableAttributeViewModel>(NavigationContext,
                    inventoryReasonHistory.Select(x => new TableAttributeViewModel(x, NavigationContext, false)).ToList());

                List<long> values = StaticMethods.GetBinaryValuesFromActualValue(IhAttributesum);

                if (InventoryReasonHistoryList != null)
                {
                    InventoryReasonHistoryList.ToList().ForEach(x =>
                    {
                        x.IsSelected = values.Contains(x.BitValue);
                        x.PropertyChanged += OnInventoryReasonHistorySelectionChanged;
                    });
                }
            }
            else
            {
                InventoryReasonHistoryList = new SpecialisedObservableCollection<TableAttributeViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Marks dirty and re-evaluates Save; history items have no effect on whether an account is
        /// required.
        /// </summary>
        private void OnInventoryReasonHistorySelectionChanged(object sender, PropertyChangedEventArgs e)
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Nothing happens unless the main model validates. Both sums are rebuilt from the ticked
        /// bit values and narrowed to int before being written to the entity.
        /// </summary>
        private async void Save()
        {
            if (InventoryHistoryReasonMain.Validate())
            {
                Attributesum = StaticMethods.GetActualValueFromBinaryValues(InventoryReasonAttributeList.Where(y => y.IsSelected).Select(x => x.BitValue).ToList());

                IhAttributesum = StaticMethods.GetActualValueFromBinaryValues(InventoryReasonHistoryList.Where(y => y.IsSelected).Select(x => x.BitValue).ToList());

                InventoryHistoryReasonMain.CoyId = _accountingCompanyParameter.AccountingCompanyId;
                InventoryHistoryReasonMain.Attribute = (int)Attributesum;
                InventoryHistoryReasonMain.IhAttribute = (int)IhAttributesum;

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Holds the result of the call; it is replaced by whatever the API returns, which
                // may be null.
                var response = new UpdateResponse<string>();

                AddIsBusy();

                try
                {
                    response = await VMService.DataService.PurchasingDataserviceAPI.SaveInventoryReasonCode(InventoryHistoryReasonMain.Entity, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty or whitespace Result means success: an information alert, a refresh of
                // the caller's list, then the form closes. A non-empty Result is shown as the
                // error text. A null response shows a generic failure.
                if (response != null && string.IsNullOrWhiteSpace(response.Result))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Inventory Reason Code Saved Successfully.");
                    if (_refreshList != null)
                    {
                        _refreshList("");
                    }
                    CloseAfterSave();
                }
                else if (response != null && !string.IsNullOrWhiteSpace(response.Result))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, response.Result);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Inventory Reason Code Save Failed");
                }
            }
        }

        /// <summary>
        /// Save is enabled only when a navigation context exists and reports unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Cleans up the child view models and drops every reference, then clears the command so a
        /// later RaiseCommandChanges skips it, and calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountingCompanyParameter != null)
            {
                _accountingCompanyParameter = null;
            }

            if (_selectedInventory != null)
            {
                _selectedInventory = null;
            }

            if (_inventoryHistoryReasonMain != null)
            {
                _inventoryHistoryReasonMain.Cleanup();
                _inventoryHistoryReasonMain = null;
            }
            if (_inventoryReasonHistoryList != null)
            {
                _inventoryReasonHistoryList.Cleanup();
                _inventoryReasonHistoryList = null;
            }

            if (_inventoryReasonAttributeList != null)
            {
                _inventoryReasonAttributeList.Cleanup();
                _inventoryReasonAttributeList = null;
            }

            if (_accountLookupCR != null)
            {
                _accountLookupCR.Cleanup();
                _accountLookupCR = null;
            }
            if (_accountLookupDR != null)
            {
                _accountLookupDR.Cleanup();
                _accountLookupDR = null;
            }

            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
