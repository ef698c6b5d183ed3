/*
 * Drives a side filter panel that lets the user narrow results either by picking a node in an
 * entity-company tree or by choosing an accounting company from a lookup. The two sources exclude
 * each other: a tree selection clears the lookup, and a lookup selection deselects the tree node.
 * Either way, SelectedTreeItem ends up holding the current choice and the owner's
 * ApplyFilterAction is invoked. The runtime constructor wires the tree events and the lookup
 * callback. Cleanup unhooks and releases them.
 */
using System;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using VStables = EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.EntityFilters;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO
{
    public class EntityInvoiceOverviewSideViewModel : BaseFilterViewModel
    {
        #region Variables
        /// <summary>
        /// Supplied by the owning view; while it is null, filter changes are raised but have no
        /// effect.
        /// </summary>
        public Action ApplyFilterAction;
        private EntityCompanyFilters _entityCompany;
        private bool _isEntityCompanyOpen;
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        /// <summary>
        /// Holds whichever selection is active: the tree's own item, or an item built from the
        /// lookup's accounting company.
        /// </summary>
        private EntityCompanyFilterItem _selectedTreeItem;
        #endregion

        #region Properties

        /// <summary>
        /// Entity Company filter
        /// </summary>
        public EntityCompanyFilters EntityCompany
        {
            get { return _entityCompany; }
        }

        public bool IsEntityCompanyOpen
        {
            get { return _isEntityCompanyOpen; }
            set
            {
                // The open-change hook runs only when the value actually changes, so re-setting
                // the same state does nothing.
                if (Set(() => IsEntityCompanyOpen, ref _isEntityCompanyOpen, value))
                {
                    OnIsEntityCompanyOpenChanged();
                }
            }
        }

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        public EntityCompanyFilterItem SelectedTreeItem
        {
            get { return _selectedTreeItem; }
            set
            {
                Set(() => SelectedTreeItem, ref _selectedTreeItem, value);
            }
        }
        #endregion

        #region Construction and destruction
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        public EntityInvoiceOverviewSideViewModel(INavigationContext context) : base(context)
        {
            // Only the runtime constructor wires anything up. A design-time instance has no tree
            // filter and no lookup, which is why the handlers and Cleanup check for null.
            Initialise();
        }

        /// <summary>
        /// Design Time Constructor
        /// </summary>
        public EntityInvoiceOverviewSideViewModel()
            : base(NavigationContext.DesignContext())
        {
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Fire the action that was passed in
        /// </summary>
        protected override void RaiseFilterChange()
        {
            // The null-conditional call drops changes raised before the owner assigns the action
            // or after Cleanup has cleared it.
            ApplyFilterAction?.Invoke();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Initialise the view
        /// </summary>
        private void Initialise()
        {
            _entityCompany = new EntityCompanyFilters(NavigationContext);
            _entityCompany.ValueChanged += CompanyOnValueChanged;
            // Both tree events share one rule: adopt the tree's item and clear the lookup.
            _entityCompany.CollectionRangeChanged += OnCollectionRangedChanged;

            // The lookup reports each selection change through this callback rather than through
            // an event.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(this.NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            // The tree is initialised at construction instead of waiting for the panel to be
            // opened; the IsInitialised guard keeps later opens from repeating it.
            OnIsEntityCompanyOpenChanged();
        }

        private void OnCollectionRangedChanged(object sender, NotifyCollectionRangeChangedEventArgs<FilterItemTree<VStables.UserMenuItem>> eventArgs)
        {
            // The lookup is cleared only when the tree's selected node carries an entity, but the
            // filter change is raised in every case.
            if (_entityCompany != null && _entityCompany.SelectedItem != null && _entityCompany.SelectedItem.Entity != null)
            {
                AccountingCompanyLookup.SelectedItem = null;
                SelectedTreeItem = (EntityCompanyFilterItem)_entityCompany.SelectedItem;
            }
            RaiseFilterChange();
        }

        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // Branch one applies when the lookup holds a company entity; branch two applies when
            // the lookup is empty or the tree node is no longer selected. A lookup item without an
            // entity, while a tree node is still selected, raises nothing.
            if (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null && AccountingCompanyLookup.SelectedItem.Entity != null)
            {
                if (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null && EntityCompany != null && EntityCompany.SelectedItem != null)
                {
                    // Deselects the tree node so that both sources never appear active at once.
                    EntityCompany.SelectedItem.IsSelected = false;
                }
                // Builds a stand-alone filter item with no parent; for a company named North with
                // id 01, the display text is "North - 01" and the identifier is "01".
                SelectedTreeItem = new EntityCompanyFilterItem(NavigationContext, null, new VStables.UserMenuItem { DisplayText = AccountingCompanyLookup.SelectedItem.Entity.AccountingCompanyName + " - " + AccountingCompanyLookup.SelectedItem.Entity.AccountingCompanyId, Identifier = AccountingCompanyLookup.SelectedItem.Entity.AccountingCompanyId, UserMenuItemType = EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.AccountingCompany }, true);
                RaiseFilterChange();
            }
            else if (AccountingCompanyLookup != null && EntityCompany != null && (AccountingCompanyLookup.SelectedItem == null || (EntityCompany.SelectedItem != null && !EntityCompany.SelectedItem.IsSelected)))
            {
                // Falls back to the tree's own root-level entry by selecting the menu item whose
                // type is EntityCompanyTree.
                EntityCompany.SelectFilterByMenuItem(new VStables.UserMenuItem { UserMenuItemType = EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.EntityCompanyTree });
                SelectedTreeItem = (EntityCompanyFilterItem)EntityCompany.SelectedItem;
                RaiseFilterChange();
            }
        }

        private void OnIsEntityCompanyOpenChanged()
        {
            // Makes initialisation idempotent, whether it comes from construction or from opening
            // the panel.
            if (_entityCompany != null && !_entityCompany.IsInitialised)
            {
                EntityCompany.Initialise();
            }
        }

        /// <summary>
        /// Capture entity Company selection change event to refresh results
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void CompanyOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            if (_entityCompany != null && _entityCompany.SelectedItem != null && _entityCompany.SelectedItem.Entity != null)
            {
                AccountingCompanyLookup.SelectedItem = null;
                SelectedTreeItem = (EntityCompanyFilterItem)_entityCompany.SelectedItem;
            }
            RaiseFilterChange();
        }
        #endregion

        /// <summary>
        /// Stop any class events.
        /// </summary>
        public override void Cleanup()
        {
            if (ApplyFilterAction != null)
            {
                // Clearing the action first stops any event raised during teardown from reaching
                // the owner.
                ApplyFilterAction = null;
            }

            if (_entityCompany != null)
            {
                // Handlers are detached before the tree's own Cleanup, so a release-time change
                // cannot call back into this instance.
                _entityCompany.ValueChanged -= CompanyOnValueChanged;
                _entityCompany.CollectionRangeChanged -= OnCollectionRangedChanged;
                _entityCompany.Cleanup();
                _entityCompany = null;
            }
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            if (_selectedTreeItem != null)
            {
                // The active selection is also released, whichever source it came from.
                _selectedTreeItem.Cleanup();
                _selectedTreeItem = null;
            }


        }
    }
}
