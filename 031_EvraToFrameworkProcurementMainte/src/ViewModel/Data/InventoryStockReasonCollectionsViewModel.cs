/*
 * Lists inventory stock reason codes, filtered by an active flag, and fills in readable debit and
 * credit account labels. Refresh loads the codes, adds them as view models, then sends every
 * distinct credit and debit account code in one accounts-service lookup. It writes
 * "code-description" labels onto the rows whose codes were found. Add and edit open a shared
 * add/edit screen and hand it the refresh callback supplied at construction, so the owner can
 * reload this list after a save. Selection changes are forwarded to the owner before the base
 * handling.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ProcurementMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class InventoryStockReasonCollectionsViewModel : BaseEntityCollection<InventoryStockReasonCodesViewModel>
    {
        private Action _onSelectedItemChanged;
        /// <summary>
        /// Owner-supplied refresh callback, passed on to the add/edit screen as
        /// "InventoryReasonListRefresh".
        /// </summary>
        private Action _action;
        private bool _isActive;
        /// <summary>
        /// Keeps the last account lookup response between refreshes. A cancelled lookup leaves the
        /// previous response in place.
        /// </summary>
        private List<AccountMasterReposonse> _accountMasterReposonses;

        public InventoryStockReasonCollectionsViewModel(INavigationContext navigationContext, Action onSelectedItemChanged, bool isactive, Action refresh)
            : base(navigationContext)
        {
            _onSelectedItemChanged = onSelectedItemChanged;
            _isActive = isactive;
            _action = refresh;
        }
        protected override void OnSelectedItemChanged()
        {
            if(_onSelectedItemChanged != null)
            {
                _onSelectedItemChanged();
            }
            base.OnSelectedItemChanged();
        }
        #region Override

        /// <summary>
        /// Busy is raised and always lowered in finally. A cancelled fetch leaves the empty list,
        /// so no rows are added and no account lookup is made.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            List<InventoryStockReasonCodes> searchResponse = new List<InventoryStockReasonCodes>();

            AddIsBusy();

            try
            {
                searchResponse = await VMService.DataService.VesselServiceCoreAPI.GetInventoryStockReasonCodes(_isActive, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (searchResponse != null && searchResponse.Any())
            {
                AddRange(searchResponse.Select(x => new InventoryStockReasonCodesViewModel(x, NavigationContext)).ToList());

                {
                    if (Items != null && Items.Any())
                    {
                        // Collects both account columns from all rows into one distinct list. This
                        // needs a single service call rather than one call per row.
                        var distinctAccIdValues = Items.SelectMany(r =>new[] { r.CrAccount, r.DrAccount }).Distinct().ToList();
                        if (distinctAccIdValues != null && distinctAccIdValues.Any())
                        {
                            await GetAccDescription(distinctAccIdValues, token);
                            if (_accountMasterReposonses != null && _accountMasterReposonses.Any())
                            {
                                foreach (var items in Items)
                                {
                                    // A label is written only when the code is non-blank and found
                                    // in the lookup. For example, CrAccount "4000" with
                                    // description "Stock" becomes "4000-Stock". Otherwise the
                                    // existing description stays.
                                    if(!(string.IsNullOrWhiteSpace(items.CrAccount)) && _accountMasterReposonses.Any(x => x.AccountCode == items.CrAccount))
                                    {
                                        items.CrAccountDesc = items.CrAccount + "-" + _accountMasterReposonses
                                            .Where(x => x.AccountCode == items.CrAccount)
                                            .Select(x => x.Description)
                                            .FirstOrDefault();
                                    }
                                    if (!(string.IsNullOrWhiteSpace(items.DrAccount)) && _accountMasterReposonses.Any(x => x.AccountCode == items.DrAccount))
                                    {
                                        items.DrAccountDesc = items.DrAccount + "-" + _accountMasterReposonses
                                            .Where(x => x.AccountCode == items.DrAccount)
                                            .Select(x => x.Description)
                                            .FirstOrDefault();
                                    }
                                }
                            } 
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Editing needs a selected row with a non-blank MlaId, which ExecuteEdit passes to the
        /// screen.
        /// </summary>
        protected override bool CanEdit()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.MlaId);
        }
        protected override void ExecuteAdd()
        {
            var navParam = new Dictionary<string, object> {
                { "Action", "Add"},
                { "InventoryReasonListRefresh", _action} };

            VMService.ModuleNavigationService.ProcurementMaintenance.NavigationToStockInventoryReasonAddEditCopy(NavigationContext, navParam);

        }
        /// <summary>
        /// Reads MlaId from SelectedItem, not from the item parameter.
        /// </summary>
        protected override void ExecuteEdit(InventoryStockReasonCodesViewModel item)
        {
            var navParam = new Dictionary<string, object> {
                { "Action", "Edit"},
                { "InventoryReasonListRefresh", _action},
                { "MlaId", SelectedItem.MlaId} };

            VMService.ModuleNavigationService.ProcurementMaintenance.NavigationToStockInventoryReasonAddEditCopy(NavigationContext, navParam);
        }
        /// <summary>
        /// Stores the response in _accountMasterReposonses instead of returning it. Refresh reads
        /// that field straight after awaiting this call.
        /// </summary>
        private async Task GetAccDescription(List<string> _accCode, CancellationToken token)
        {

            AddIsBusy();

            try
            {
                _accountMasterReposonses = await VMService.DataService.AccountsServiceCoreAPI.GetAccDescriptionByAccIds(_accCode, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion
        /// <summary>
        /// Clears both owner callbacks so this collection no longer calls back into its owner.
        /// </summary>
        public override void Cleanup()
        {
            _onSelectedItemChanged = null;
            if(_action != null)
            {
                _action = null;
            }
            base.Cleanup();
        }
    }
}
