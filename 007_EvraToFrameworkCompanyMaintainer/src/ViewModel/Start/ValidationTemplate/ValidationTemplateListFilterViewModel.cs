/*
 * Builds the status filter menu for the validation template list and reports changes through a
 * callback supplied by the owner. The menu is created lazily on the first read of
 * TemplateFilterMenuActions. That read loads statuses from StaticHelperData and fills Status with
 * an "All" entry plus one checkbox per status, all starting checked. Checkbox handlers keep the
 * "All" entry and the single statuses in step, and the multi-selection's own callback goes through
 * RaiseFilterChange to the owner's action. Cleanup drops the callback and releases the menu and
 * the status list.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.ValidationTemplate
{
    public class ValidationTemplateListFilterViewModel : BaseFilterViewModel
    {
        #region "Private Member variables"
        private StaticHelperData _helperData;
        private List<Lookup> _statusList;
        /// <summary>
        /// Supplied by the owner and invoked on every filter change; it is set to null in Cleanup,
        /// so later changes reach nobody.
        /// </summary>
        private Action _applyFilterAction;
        /// <summary>
        /// Stays null until TemplateFilterMenuActions is first read, because only SetStatuses
        /// assigns it.
        /// </summary>
        private MenuItemMultiSelection _status;
        private MenuItem _templateFilterMenuActions;
        #endregion

        #region "Public Properties"
        public MenuItemMultiSelection Status
        {
            get { return _status; }
            set { Set(() => Status, ref _status, value); }
        }
        public MenuItem TemplateFilterMenuActions
        {
            // Builds the menu on the first read and caches it; later reads return the same
            // instance until Cleanup resets the field.
            get { return _templateFilterMenuActions ?? (_templateFilterMenuActions = CreateValidationTemplateFilterMenu()); }
        }
        #endregion

        #region "Constructor"
        public ValidationTemplateListFilterViewModel(INavigationContext context
                                                        , Action applyFilterAction)
                                                        : base(context)
        {
            _applyFilterAction = applyFilterAction;
        }
        #endregion

        #region "Private Methods"
        /// <summary>
        /// The helper data must exist before SetStatuses, which reads the statuses from it; the
        /// status selection is then wrapped in a root menu with a single item.
        /// </summary>
        private MenuItem CreateValidationTemplateFilterMenu()
        {
            _helperData = new StaticHelperData();
            SetStatuses();
            var menu = new MenuItem();
            menu.Items.Add(_status);
            return menu;
        }
        private void SetStatuses()
        {
            _statusList = new List<Lookup>();
            _statusList.AddRange(_helperData.GetStatuses());

            if (_statusList != null)
            {
                // The multi-selection's callback forwards each selection change to
                // RaiseFilterChange, and the checked "All" entry from CreateAllStatuses is passed
                // in as its multi-select item.
                _status = new MenuItemMultiSelection("Status", item =>
                {
                    RaiseFilterChange();
                }, CreateAllStatuses())
                {
                    DisplaySize = DisplaySize.Large,
                    Icon = "FilterGeometry"
                };

                foreach (var item in _statusList)
                {
                    // Each status checkbox carries its Lookup as Entity and starts checked.
                    // Checking one re-checks the first multi-select item once no status is left
                    // unchecked. For example, with three statuses, unchecking one calls
                    // UnSelectMulti; checking it again leaves all three checked, so the first
                    // multi-select item is checked again.
                    _status.Items.Add(new MenuItemCheckbox<Lookup>(item.Description, null, (menuItem, b) =>
                    {
                        if (_status != null)
                        {
                            if (b)
                            {
                                if (!_status.Items.Any(x => !x.IsChecked))
                                {
                                    var menuItemMultiSelectItem = _status.MultiSelectItems.FirstOrDefault();
                                    if (menuItemMultiSelectItem != null)
                                    {
                                        menuItemMultiSelectItem.Check();
                                    }
                                }
                            }
                            else
                            {
                                _status.UnSelectMulti();
                            }
                        }

                    })
                    {
                        Entity = item,
                        IsChecked = true
                    });
                }

                // Every status starts checked, so this is false when at least one status was
                // loaded and true only for an empty status list.
                _status.IsZeroItemsSelected = !_status.Items.Any(x => x.IsChecked);
            }
        }
        /// <summary>
        /// The "All" entry is checked at creation so its state matches the status checkboxes, which
        /// also start checked.
        /// </summary>
        private MenuItemCheckbox CreateAllStatuses()
        {
            var item = CreateMultiCheckBoxItemForCompanyCategory("All", _statusList);
            item.Check();
            return item;
        }
        private MenuItemCheckbox CreateMultiCheckBoxItemForCompanyCategory(string name, List<Lookup> statusList)
        {
            // On check, the other multi-select items are unchecked. Each status whose Lookup is in
            // Entity is then checked and the rest are unchecked. On uncheck, every status is
            // unchecked.
            return new MenuItemCheckbox<List<Lookup>>(name, null, (menuItem, isChecked) =>
            {
                var menuItems = _status.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                var items = _status.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                var entity = ((MenuItemCheckbox<List<Lookup>>)menuItem).Entity;
                if (isChecked)
                {
                    foreach (var child in items)
                    {
                        child.UnCheck();
                    }
                    foreach (var child in menuItems)
                    {
                        if (entity.Contains(child.Entity))
                        {
                            child.Check();
                        }
                        else
                        {
                            child.UnCheck();
                        }
                    }
                }
                else
                {
                    foreach (var child in menuItems)
                    {
                        child.UnCheck();
                    }
                }
            })
            {
                // A copy of _statusList taken at creation, so checking "All" covers every status
                // loaded at that point.
                Entity = _statusList.ToList()
            };
        }
        #endregion

        #region "Protected Override Method"
        /// <summary>
        /// Runs the owner's action; the null-conditional call makes any change raised after Cleanup
        /// do nothing.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            _applyFilterAction?.Invoke();
        }

        #endregion

        /// <summary>
        /// The action is cleared first, so any filter change raised while the menu items are
        /// cleaned up invokes nothing.
        /// </summary>
        public override void Cleanup()
        {
            if (_applyFilterAction != null)
            {
                _applyFilterAction = null;
            }
            if (_templateFilterMenuActions != null)
            {
                _templateFilterMenuActions.Cleanup();
                _templateFilterMenuActions = null;
            }
            if (_status != null)
            {
                _status.Cleanup();
                _status = null;
            }
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }
            base.Cleanup();
        }
    }
}
