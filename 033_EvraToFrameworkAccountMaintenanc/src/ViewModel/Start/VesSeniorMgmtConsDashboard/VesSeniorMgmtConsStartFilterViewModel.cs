/*
 * Holds the filter state for the vessel senior management start dashboard and pushes it to the
 * owner through the callback given at construction. The target item comes from one of two sources:
 * a vessel filter tree, filled only when its panel is first opened, or a vessel lookup. Picking
 * from either source clears the search text, writes the chosen menu item into Filter.Filter and
 * drops the other source's selection so only one is active. Search text is stored in the same
 * Filter.Filter object. Cleanup detaches the tree's event and releases both sources, the callback
 * and the filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesSeniorMgmtConsDashboard
{
    public class VesSeniorMgmtConsStartFilterViewModel : BaseFilterViewModel
    {
        /// <summary>
        /// Called with the shared Filter object on every change; once Cleanup sets it to null,
        /// RaiseFilterChange does nothing.
        /// </summary>
        private Action<EntityAccountingCompanyStartParameter> _applyFilterAction;
        private EntityAccountingCompanyStartParameter _filter;

        private VesselFilters _vessels;
        private bool _isVesselsOpen;
        private VesselLookupControlViewModel _vesselLookup;

        public EntityAccountingCompanyStartParameter Filter => _filter;

        public VesselFilters Vessels => _vessels;

        public bool IsVesselsOpen
        {
            get => _isVesselsOpen;
            set
            {
                // The tree is initialised only when Set reports an actual change, so setting the
                // same value again does no work.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        public VesselLookupControlViewModel VesselLookup
        {
            get => _vesselLookup;
            set => Set(() => VesselLookup, ref _vesselLookup, value);
        }

        public VesSeniorMgmtConsStartFilterViewModel(INavigationContext navigationContext, EntityAccountingCompanyStartParameter filter, Action<EntityAccountingCompanyStartParameter> applyFilterAction, UserMenuItemType[] userMenuItemTypesExclude) : base(navigationContext)
        {
            _filter = filter;
            _applyFilterAction = applyFilterAction;
            // RemovePendingAccountingCompanies is passed in here so the tree can prune nodes it
            // loads.
            _vessels = new VesselFilters(navigationContext, true, RemovePendingAccountingCompanies, userMenuItemTypesExclude);
            _vessels.ValueChanged += VesselsOnValueChanged;

            VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, false, false, false, true);
        }

        protected override void OnSearch(string searchText)
        {
            if (Filter != null && Filter.Filter != null) { Filter.Filter.SearchString = searchText; }
        }

        protected override void OnClearSearch()
        {
            if (Filter != null && Filter.Filter != null) { Filter.Filter.SearchString = ""; }
            base.OnClearSearch();
        }

        protected override void RaiseFilterChange()
        {
            _applyFilterAction?.Invoke(Filter);
        }

        private void RemovePendingAccountingCompanies(FilterItemTree<UserMenuItem> currentNode)
        {
            if (currentNode.Items != null)
            {
                // Matches direct children whose status entry, keyed by the AscId field name,
                // equals the key of Pending or RejectedButEditable. An entry that is not a string
                // reads as null and is kept. The matches are copied with ToList so removal does
                // not change the collection while it is still being enumerated.
                var accountingCompaniesToRemove = currentNode.Items.Where(v =>
                                              v.Entity.OtherIdentifiers != null &&
                                              v.Entity.OtherIdentifiers.ContainsKey(DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.AscId.Name) &&
                                              (v.Entity.OtherIdentifiers[DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.AscId.Name] as string == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Pending) ||
                                               v.Entity.OtherIdentifiers[DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.AscId.Name] as string == EnumsHelper.GetKeyValue(AccountingCompanyStatus.RejectedButEditable))).ToList();
                accountingCompaniesToRemove.ForEach(v => currentNode.Items.Remove(v));
            }
        }

        private void OnIsVesselsOpenChanged()
        {
            // The tree loads on first open only; later opens reuse what was loaded.
            if (_vessels != null && !_vessels.IsInitialised)
            {
                _vessels.Initialise();
            }
        }

        private void VesselsOnValueChanged(object sender, EventArgs<Common.Model.IFilterItem> eventArgs)
        {
            if(Vessels != null)
            {
                SearchText = string.Empty;

                if (Filter?.Filter != null)
                {
                    // A tree with nothing selected clears the menu item to null.
                    Filter.Filter.MenuItem = Vessels.SelectedItem?.Entity;
                }
                if (VesselLookup != null)
                {
                    // VesselLookup_SelectedItemChanged returns early for a null item, so clearing
                    // the lookup here does not raise a second filter change.
                    VesselLookup.SelectedItem = null;
                }
                RaiseFilterChange();
            }
        }

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (selectedItem != null)
            {
                // A null argument is ignored entirely, which lets clearing the lookup from the
                // tree handler pass through silently.
                SearchText = string.Empty;

                // The company id is read from the selectedItem argument.
                var userData = new Dictionary<string, object>
                {
                    { "CoyId",  selectedItem.Entity?.AccountingCompanyId},
                };

                if(Vessels != null && Vessels.SelectedItem != null)
                {
                    // Deselecting the tree item keeps the tree and the lookup from both showing a
                    // choice.
                    Vessels.SelectedItem.IsSelected = false;
                }

                if (Filter?.Filter != null)
                {
                    // DisplayText joins vessel name and company id; a vessel "Alpha" with company
                    // "C01" gives "Alpha - C01". A lookup item without an entity clears the menu
                    // item.
                    Filter.Filter.MenuItem = selectedItem.Entity == null ? null : new UserMenuItem()
                    {
                        DisplayText = selectedItem.Entity.VesselName + " - " + selectedItem.Entity.AccountingCompanyId,
                        Identifier = selectedItem.Entity.VesselId,
                        UserMenuItemType = UserMenuItemType.VerticalAccounts,
                        OtherIdentifiers = userData
                    };
                }
                
                RaiseFilterChange();
            }
        }


        public override void Cleanup()
        {
            if (_vessels != null)
            {
                // Detaching before Cleanup keeps the tree from calling back into this object while
                // it is being torn down.
                _vessels.ValueChanged -= VesselsOnValueChanged;
                _vessels.Cleanup();
                _vessels = null;
            }
            
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }

            _applyFilterAction = null;
            _filter = null;
            base.Cleanup();
        }
    }
}
