using System;
using System.Collections;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.EntityFilters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.EntityNavigationTree
{
    /// <summary>
    /// The side list of the entity pages: the user's entity company tree and an accounting company
    /// lookup. The node picked in the tree, or a node made from the company picked in the lookup,
    /// opens in the page's detail (as an EntityCompanyFilterItem); picking in one clears the other.
    /// </summary>
    public class EntitySideNavigationTreeViewModel : BaseViewModel, INavigationChildCollection, ISideList
    {
        #region Fields

        private EntityCompanyFilters _entityCompany;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private bool _isEntityCompanyOpen = true;

        #endregion

        #region Events

        public event Action<object> SelectionChanged;

        #endregion

        #region Constructors

        public EntitySideNavigationTreeViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            _entityCompany = new EntityCompanyFilters(navigationContext);
            _entityCompany.ValueChanged += EntityCompanyOnValueChanged;
            _accountingCompanyLookup = new AccountingCompanyLookupControlViewModel(navigationContext, AccountingCompanyLookup_SelectedItemChanged);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The entity company tree.
        /// </summary>
        public EntityCompanyFilters EntityCompany => _entityCompany;

        /// <summary>
        /// The accounting company lookup; an owner may put its own lookup here.
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        /// <summary>
        /// Whether the entity company tree is shown open; opening it reads the tree if it has not
        /// been read.
        /// </summary>
        public bool IsEntityCompanyOpen
        {
            get { return _isEntityCompanyOpen; }
            set
            {
                if (Set(() => IsEntityCompanyOpen, ref _isEntityCompanyOpen, value) && value)
                {
                    InitialiseTree();
                }
            }
        }

        public int Count => _entityCompany != null ? _entityCompany.Count : 0;

        object INavigationChildCollection.this[int index] => _entityCompany[index];

        #endregion

        #region INavigationChild

        public void Initialise()
        {
        }

        /// <summary>
        /// Reads the entity company tree again.
        /// </summary>
        public void Refresh()
        {
            _entityCompany?.Initialise();
        }

        /// <summary>
        /// Reads the tree when it has not been read; a menu item as parameter is selected.
        /// </summary>
        public void Refresh(object parameter)
        {
            InitialiseTree();

            var menuItem = parameter as UserMenuItem;
            if (menuItem != null)
            {
                _entityCompany?.SelectFilterByMenuItem(menuItem);
            }
        }

        public void Add(object item)
        {
            var filterItem = item as FilterItemTree<UserMenuItem>;
            if (filterItem != null)
            {
                _entityCompany?.Add(filterItem);
            }
        }

        public void Clear()
        {
            _entityCompany?.Clear();
        }

        bool INavigationChildCollection.Contains(object item)
        {
            var filterItem = item as FilterItemTree<UserMenuItem>;
            return filterItem != null && _entityCompany != null && _entityCompany.Contains(filterItem);
        }

        void INavigationChildCollection.Remove(object item)
        {
            var filterItem = item as FilterItemTree<UserMenuItem>;
            if (filterItem != null)
            {
                _entityCompany?.Remove(filterItem);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _entityCompany != null ? _entityCompany.GetEnumerator() : ((IEnumerable)new object[0]).GetEnumerator();
        }

        #endregion

        #region Selection

        private void InitialiseTree()
        {
            if (_entityCompany != null && !_entityCompany.IsInitialised)
            {
                _entityCompany.Initialise();
            }
        }

        private void EntityCompanyOnValueChanged(object sender, EventArgs<IFilterItem> e)
        {
            var selected = _entityCompany?.SelectedItem as EntityCompanyFilterItem;
            if (selected != null && selected.Entity != null)
            {
                if (AccountingCompanyLookup != null)
                {
                    AccountingCompanyLookup.SelectedItem = null;
                }

                SelectionChanged?.Invoke(selected);
            }
        }

        /// <summary>
        /// A company picked in the lookup deselects the tree's node and opens as a company node
        /// labelled "name - id".
        /// </summary>
        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            if (selectedItem == null || selectedItem.Entity == null)
            {
                return;
            }

            if (_entityCompany != null && _entityCompany.SelectedItem != null)
            {
                _entityCompany.SelectedItem.SetSelectedWithoutRaise(false);
            }

            SelectionChanged?.Invoke(new EntityCompanyFilterItem(NavigationContext, null, new UserMenuItem
            {
                DisplayText = selectedItem.AccountingCompanyName + " - " + selectedItem.AccountingCompanyId,
                Identifier = selectedItem.AccountingCompanyId,
                UserMenuItemType = UserMenuItemType.AccountingCompany
            }, true));
        }

        #endregion

        public override void Cleanup()
        {
            SelectionChanged = null;

            if (_entityCompany != null)
            {
                _entityCompany.ValueChanged -= EntityCompanyOnValueChanged;
                _entityCompany.Cleanup();
                _entityCompany = null;
            }

            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            base.Cleanup();
        }
    }
}
