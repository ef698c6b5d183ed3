/*
 * Drives a filter side panel in which the user picks either a node in an entity/company filter
 * tree or an accounting company from a lookup, and reports the choice through SelectedTreeItem and
 * the ApplyFilterAction callback. Initialise creates the tree and the lookup, but the tree is only
 * loaded the first time IsEntityCompanyOpen changes. Picking an accounting-company tree node
 * clears the lookup. Picking a lookup entry deselects the tree node and wraps the company in a new
 * filter item. Both paths end in RaiseFilterChange, which invokes the callback and closes the
 * tree. A company given to SetAccountingCompany reaches the lookup only when the tree next raises
 * CollectionRangeChanged.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.EntityFilters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory
{
    public class EntityInventorySideListViewModel : BaseFilterViewModel
    {
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        /// <summary>
        /// Only this constructor calls Initialise, so only instances built with a real navigation
        /// context have a tree and a lookup.
        /// </summary>
        public EntityInventorySideListViewModel(INavigationContext context) : base(context)
        {
            Initialise();
        }

        /// <summary>
        /// Design-time constructor: it skips Initialise, so EntityCompany and
        /// AccountingCompanyLookup stay null.
        /// </summary>
        public EntityInventorySideListViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {

        }

        public EntityCompanyFilters EntityCompany
        {
            get { return _entityCompany; }
        }

        public bool IsEntityCompanyOpen
        {
            get { return _isEntityCompanyOpen; }
            set
            {
                // Set returns true only when the value actually changes, so re-assigning the same
                // open state does not re-run the tree check.
                if (Set(() => IsEntityCompanyOpen, ref _isEntityCompanyOpen, value))
                {
                    OnIsEntityCompanyOpenChanged();
                }
            }
        }

        public EntityCompanyFilterItem SelectedTreeItem
        {
            get { return _selectedTreeItem; }
            set { Set(() => SelectedTreeItem, ref _selectedTreeItem, value); }
        }

        /// <summary>
        /// Runs the caller's callback before closing the tree; with no callback assigned, the tree
        /// still closes.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            if (ApplyFilterAction != null)
                ApplyFilterAction.Invoke();
            IsEntityCompanyOpen = false;
        }

        /// <summary>
        /// Public field rather than a notifying property; Cleanup nulls it so later selections
        /// invoke nothing.
        /// </summary>
        public System.Action ApplyFilterAction;

        private string _coyId;
        private string _coyName;
        /// <summary>
        /// Sets the accounting company to preselect in the lookup.
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="coyName"></param>
        public void SetAccountingCompany(String coyId, string coyName)
        {
            // The values are only stored here; they take effect in OnCollectionRangedChanged, and
            // only when both are non-blank.
            _coyId = coyId;
            _coyName = coyName;
        }

        private void Initialise()
        {
            _entityCompany = new EntityCompanyFilters(NavigationContext);
            // Tree selections are handled by CompanyOnValueChanged, and tree reloads by
            // OnCollectionRangedChanged.
            _entityCompany.ValueChanged += CompanyOnValueChanged;

            _entityCompany.CollectionRangeChanged += OnCollectionRangedChanged;

            // The lookup calls back into AccountingCompanyLookup_SelectedItemChanged on selection,
            // which is how lookup picks become filters.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
        }

        private void OnCollectionRangedChanged(object sender, NotifyCollectionRangeChangedEventArgs<FilterItemTree<UserMenuItem>> eventArgs)
        {
            // After a reload, an existing tree selection is mirrored into SelectedTreeItem without
            // raising a filter change, and the lookup is cleared first so the two sources do not
            // both show a choice.
            if (_entityCompany != null && _entityCompany.SelectedItem != null && _entityCompany.SelectedItem.Entity != null)
            {
                AccountingCompanyLookup.SelectedItem = null;
                // The cast assumes the tree's items are EntityCompanyFilterItem; any other item
                // type would throw InvalidCastException.
                SelectedTreeItem = (EntityCompanyFilterItem)_entityCompany.SelectedItem;
            }

            // The preset company runs after the tree branch, so a stored company ends up in the
            // lookup even when a tree node was just mirrored.
            if (!String.IsNullOrWhiteSpace(_coyId) && !String.IsNullOrWhiteSpace(_coyName))
            {
                // The preview carries only the stored id and name.
                AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel(new AccountingCompanyPreview
                {
                    AccountingCompanyId = _coyId,
                    AccountingCompanyName = _coyName
                }, NavigationContext);
            }
        }

        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // The lookup's entry must have an Entity, because its id and name feed the synthesised
            // filter item.
            if (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null && AccountingCompanyLookup.SelectedItem.Entity != null)
            {
                if (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null && EntityCompany != null && EntityCompany.SelectedItem != null)
                {
                    // Deselects the tree node so only the lookup choice appears active.
                    EntityCompany.SelectedItem.IsSelected = false;
                }

                // The lookup pick is wrapped with a null parent and the AccountingComp type,
                // giving consumers the same shape as an accounting-company tree node.
                SelectedTreeItem = new EntityCompanyFilterItem(NavigationContext, null, new UserMenuItem
                {
                    DisplayText = AccountingCompanyLookup.SelectedItem.Entity.AccountingCompanyName,
                    Identifier = AccountingCompanyLookup.SelectedItem.Entity.AccountingCompanyId,
                    UserMenuItemType = UserMenuItemType.AccountingComp
                }, true);

                RaiseFilterChange();
            }
        }

        private void OnIsEntityCompanyOpenChanged()
        {
            // Loads the tree once; later open or close changes find it initialised and do nothing.
            if (_entityCompany != null && !_entityCompany.IsInitialised)
            {
                EntityCompany.Initialise();
            }
        }

        private void CompanyOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            // Only accounting-company nodes apply a filter; selecting any other node type changes
            // neither SelectedTreeItem nor the callback.
            if (_entityCompany != null && _entityCompany.SelectedItem != null && _entityCompany.SelectedItem.Entity != null && _entityCompany.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.AccountingComp)
            {
                AccountingCompanyLookup.SelectedItem = null;
                SelectedTreeItem = (EntityCompanyFilterItem)_entityCompany.SelectedItem;
                RaiseFilterChange();
            }
        }

        public override void Cleanup()
        {
            ApplyFilterAction = null;

            // The lookup is the only child that gets its own Cleanup call; the tree reference and
            // the selection are just dropped.
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            _entityCompany = null;
            _selectedTreeItem = null;
            base.Cleanup();
        }

        /// <summary>
        /// Public backing field of AccountingCompanyLookup; Cleanup writes it directly, so no
        /// change notification is raised there.
        /// </summary>
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private EntityCompanyFilters _entityCompany;
        private bool _isEntityCompanyOpen;
        private EntityCompanyFilterItem _selectedTreeItem;

    }
}
