/*
 * Builds a "FILTERS" ribbon group with two multi-selection menus, Category and Company Type. Each
 * menu has an "All" checkbox in MultiSelectItems and one checkbox per lookup in Items. Ticking
 * boxes rewrites the id lists inside Filter.Filter. RaiseRibbonFilterChanges or RaiseFilterChange
 * then wraps a clone of that filter in a new start parameter, stores it on the current view and
 * hands it to the matching callback. The constructor builds the menus and then fills them. Refresh
 * swaps in a new parameter and rebuilds both menus. Cleanup releases the menus and empties the
 * lookup lists.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.CompanyMaintainer.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator
{
    public class MDMValidatorSideListFilter : BaseFilterViewModel
    {
        #region fields
        /// <summary>
        /// These hold the lookup rows behind each menu; the constructor replaces a null list with
        /// an empty one, so later code can enumerate them.
        /// </summary>
        List<Lookup> _companyTypeList,_categoryList;
        MenuItemMultiSelection _companyTypes,_categories;
        CompanyMaintainerStartParameter _filter;
        MenuItemGroup _additionalFilters;
        /// <summary>
        /// The first callback serves ribbon menu changes, and the second serves the base class's
        /// RaiseFilterChange.
        /// </summary>
        Action<CompanyMaintainerStartParameter> _applyFilterAction,_applyLocalFilterAction;
        #endregion

        #region properties
        #region filter
        public CompanyMaintainerStartParameter Filter
        {
            get { return _filter; }
        }
        #endregion
        #region AdditionalFilters
        public MenuItemGroup AdditionalFilters
        {
            get { return _additionalFilters; }
        }
        #endregion
        #region vettingnavigationcommand
        RelayCommand _vettingInProgressCommand;
        public RelayCommand VettingInProgressCommand
        {
            get { return _vettingInProgressCommand ?? (_vettingInProgressCommand = new RelayCommand(NavigateVettingInProgress)); }

        }
        #endregion
        #endregion

        #region Constructor
        public MDMValidatorSideListFilter(INavigationContext navigationContext, CompanyMaintainerStartParameter filter, Action<CompanyMaintainerStartParameter> applyFilterAction,Action<CompanyMaintainerStartParameter> applyLocalFilterAction,List<Lookup> categoryList,List<Lookup> companyTypeList):base(navigationContext)
        {
            // These are stored by reference, so the caller's Lookup lists and parameter object are
            // the ones this class later reads and clears.
            _filter = filter;
            _applyFilterAction = applyFilterAction;
            _applyLocalFilterAction = applyLocalFilterAction;
            _categoryList = categoryList;
            _companyTypeList = companyTypeList;
            if (_categoryList == null)
            {
                _categoryList = new List<Lookup>();
            }
            if(_companyTypeList == null)
            {
                _companyTypeList = new List<Lookup>();
            }
            // Runs last, after both lookup lists are guaranteed non-null, because FillFilters
            // enumerates them.
            Initialise();
        }
        #endregion

        #region methods
        void Initialise()
        {
            CreateAdditionalFilters();
            FillFilters();
        }
        void CreateAdditionalFilters()
        {
            _additionalFilters = new MenuItemGroup("FILTERS");
            // The _categories argument is evaluated before the field is assigned, so this All item
            // gets a null selection and its handler does nothing. FillFilters, called next by
            // Initialise, clears MultiSelectItems and adds an All item bound to the real menu.
            _categories = new MenuItemMultiSelection("Category", (selectedItem) =>
            {
                // The menu callback first writes the checked ids into the filter and only then
                // publishes it, so the callback sees the new ids.
                UpdateFilterFromFilters(_categories, CompanyValidationFilterEnum.Category);
                RaiseRibbonFilterChanges();
            }, CreateAllFilter(_categories, null, _categoryList, CompanyValidationFilterEnum.Category))
            { DisplaySize = DisplaySize.Thirds, Icon = "FilterGeometry", EllipseSize = 17 };
            _companyTypes = new MenuItemMultiSelection("Company Type", (selectedItem) =>
            {
                UpdateFilterFromFilters(_companyTypes, CompanyValidationFilterEnum.CompanyType);
                RaiseRibbonFilterChanges();
            }, CreateAllFilter(_companyTypes, null, _companyTypeList, CompanyValidationFilterEnum.CompanyType))
            { DisplaySize = DisplaySize.Thirds, Icon = "FilterGeometry", EllipseSize = 17 };
            // Company Type is added before Category, which sets their order in the group.
            _additionalFilters.Items.Add(_companyTypes);
            _additionalFilters.Items.Add(_categories);
        }

        private void UpdateFilterFromFilters(MenuItemMultiSelection selection, CompanyValidationFilterEnum companyValidationFilterEnum)
        {
            if (Filter != null && selection != null)
            {
                // isAllSelected is computed over every item, while checkedItems keeps only the
                // Lookup checkboxes and maps them to their Lookup entities.
                bool isAllSelected = !selection.Items.Any(x => !x.IsChecked);
                List<Lookup> checkedItems = selection.Items.OfType<MenuItemCheckbox<Lookup>>().Where(x => x.IsChecked).Select(x => x.Entity).ToList();
                if(checkedItems!=null && checkedItems.Any() && Filter != null && Filter.Filter!=null)
                {
                    switch (companyValidationFilterEnum)
                    {
                        case CompanyValidationFilterEnum.Category:
                            // Category always stores the checked ids, even when all are checked.
                            // With three categories all ticked, all three ids are stored.
                            Filter.Filter.CategoryIds = checkedItems.Select(x =>x.Identifier).ToList();
                            break;
                        case CompanyValidationFilterEnum.CompanyType:
                            // For Company Type, all ticked gives an empty list. If two of three
                            // are ticked, those two ids are stored.
                            Filter.Filter.CompanyTypeIds = isAllSelected ? new List<string>() : checkedItems.Select(x=>x.Identifier).ToList();
                            break;
                    }
                }
                else if (Filter.Filter != null)
                {
                    switch (companyValidationFilterEnum)
                    {
                        case CompanyValidationFilterEnum.Category:
                            Filter.Filter.CategoryIds =  new List<string>();
                            break;
                        case CompanyValidationFilterEnum.CompanyType:
                            Filter.Filter.CompanyTypeIds =  new List<string>();
                            break;
                    }

                }
                
            }
        }
        MenuItemCheckbox CreateAllFilter(MenuItemMultiSelection selection, List<Lookup> filterList, List<Lookup> fetchedFilteredList, CompanyValidationFilterEnum companyValidationFilterEnum)
        {
            

            // filterList is null and fetched has rows, so fetched is used. Fetched null or empty
            // gives an empty list. Otherwise the given filterList is kept, so FillFilters, which
            // passes the same list twice, keeps that list.
            if (filterList == null && fetchedFilteredList != null && fetchedFilteredList.Any())
            {
                filterList = fetchedFilteredList;
            }
            else if (fetchedFilteredList == null || (fetchedFilteredList != null && !fetchedFilteredList.Any()))
            {
                filterList = new List<Lookup>();
            }
            // The All item's Entity holds every lookup it stands for, and its handler later uses
            // that list to tick the matching boxes.
            var allItem = CreateMultiCheckBoxItem("All", selection, filterList.ToArray());
            switch (companyValidationFilterEnum)
            {
                // Only VettingStatus leaves All unticked, and neither menu here uses it, so both
                // start with All ticked.
                case CompanyValidationFilterEnum.VettingStatus:
                    break;
                default:
                    allItem.Check();
                    break;
            }
            return allItem;
        }
        MenuItemCheckbox CreateMultiCheckBoxItem(string name, MenuItemMultiSelection filterSelection, params Lookup[] filters)
        {
            MenuItemCheckbox<List<Lookup>> item = new MenuItemCheckbox<List<Lookup>>(name, null, (menuItem, isChecked) =>
            {
                if (filterSelection != null)
                {
                    List<MenuItemCheckbox<Lookup>> menuItemsCheckBox = filterSelection.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                    // The All item is excluded so that unticking the other multi-select items
                    // cannot untick it.
                    List<MenuItem> multiSelectItemList = filterSelection.MultiSelectItems.Where(x => !object.Equals(x, menuItem)).ToList();
                    List<Lookup> lookupList = (menuItem as MenuItemCheckbox<List<Lookup>>).Entity;
                    if (isChecked)
                    {
                        foreach (MenuItem itemToUncheck in multiSelectItemList)
                        {
                            itemToUncheck.UnCheck();
                        }
                        // Lookup boxes found in the All item's list are ticked and the rest
                        // unticked; lookupList.Contains decides membership using Lookup's
                        // equality.
                        foreach (var menuItemCheckbox in menuItemsCheckBox)
                        {
                            if (lookupList.Contains(menuItemCheckbox.Entity))
                            {
                                menuItemCheckbox.Check();
                            }
                            else
                            {
                                menuItemCheckbox.UnCheck();
                            }
                        }
                    }
                    else
                    {
                        // Unticking All clears every lookup box in the menu.
                        foreach (var menuItemCheckbox in menuItemsCheckBox)
                        {
                            menuItemCheckbox.UnCheck();
                        }
                    }
                }
            })
            { Entity = filters.ToList() };
            return item;
        }

        public void Refresh(CompanyMaintainerStartParameter filter)
        {
            // The new parameter replaces the old one before the menus are rebuilt and published,
            // so the apply callback receives a wrapper around this filter.
            _filter = filter;
            FillFilters();
            RaiseRibbonFilterChanges();
        }
        public void FillFilters()
        {
            // Both menus are emptied of lookup and All items before rebuilding, so repeated calls
            // do not duplicate entries.
            if (_categories != null)
            {
                _categories.Items.Clear();
                _categories.MultiSelectItems.Clear();
            }
            if (_companyTypes != null)
            {
                _companyTypes.Items.Clear();
                _companyTypes.MultiSelectItems.Clear();
            }
            // All items go into MultiSelectItems before the lookup boxes are added to Items.
            _categories.MultiSelectItems.Add(CreateAllFilter(_categories, _categoryList, _categoryList, CompanyValidationFilterEnum.Category));
            _companyTypes.MultiSelectItems.Add(CreateAllFilter(_companyTypes, _companyTypeList, _companyTypeList, CompanyValidationFilterEnum.CompanyType));
            FillFilterItems(_categoryList, _categories, CompanyValidationFilterEnum.Category);
            FillFilterItems(_companyTypeList, _companyTypes, CompanyValidationFilterEnum.CompanyType);
            
        }
        public MenuItemMultiSelection FillFilterItems(List<Lookup> itemList, MenuItemMultiSelection menuItem, CompanyValidationFilterEnum companyValidationFilterEnum)
        {
            
            if (itemList != null && itemList.Any())
            {
                itemList.ForEach(x =>
                {
                    // Each lookup box starts ticked. Its handler calls UnSelectMulti on the menu
                    // and then rewrites the filter ids; it does not call either apply callback
                    // itself.
                    menuItem.Items.Add(new MenuItemCheckbox<Lookup>(x.Description, null, (item, b) =>
                    {
                        if (menuItem != null)
                        {
                            menuItem.UnSelectMulti();
                        }
                        UpdateFilterFromFilters(menuItem, companyValidationFilterEnum);
                    })
                    { Entity = x, IsChecked = true });
                });
                // Boxes are added ticked, so this is false whenever the list has rows. With an
                // empty list the menu is returned unchanged.
                menuItem.IsZeroItemsSelected = !menuItem.Items.Any(x => x.IsChecked);
            }
            return menuItem;
        }
        void NavigateVettingInProgress()
        {
            // The target list reads these keys: a flag marking the request as coming from this
            // page, and the key value of the VettingInProgress status.
            var input = new Dictionary<string, object>
            {
                { "IsRequestFromMDMPage", true },
                { "SelectedStatus", CompanyVettingStatusEnum.VettingInProgress.GetKeyValue() },
            };

            VMService.ModuleNavigationService.CompanyMaintainerNavigation.NavigateCompanyVettingListView(input);
        }

        void RaiseRibbonFilterChanges()
        {
            if (_applyFilterAction != null)
            {
                if(Filter != null)
                {
                    // The cloned inner filter moves into a fresh CompanyMaintainerStartParameter,
                    // so the object given to Refresh or the constructor stops being updated. Only
                    // Filter is set on the new object.
                    var filter = Filter.CloneFilter();
                    _filter = new CompanyMaintainerStartParameter();
                    Filter.Filter = filter;
                }
              
                if (NavigationContext != null && NavigationContext.CurrentView != null)
                {
                    // The current view receives the new parameter before the callback runs.
                    this.NavigationContext.CurrentView.SetParameter(this.Filter);
                }
                // When Filter is null, the callback receives null.
                _applyFilterAction(Filter);
            }
        }

        protected override void RaiseFilterChange()
        {
            if (_applyLocalFilterAction != null)
            {
                if (Filter != null)
                {
                    // This mirrors RaiseRibbonFilterChanges but runs for base-class filter changes
                    // and calls the local apply callback instead.
                    var filter = Filter.CloneFilter();
                    _filter = new CompanyMaintainerStartParameter();
                    Filter.Filter = filter;
                }

                if (NavigationContext != null && NavigationContext.CurrentView != null)
                {
                    this.NavigationContext.CurrentView.SetParameter(this.Filter);
                }
                _applyLocalFilterAction(Filter);
            }
        }

        protected override void RaiseSearchCommandChanges()
        {
            // The command exists only after VettingInProgressCommand has been read, so nothing is
            // raised before then.
            if (_vettingInProgressCommand != null)
            {
                _vettingInProgressCommand.RaiseCanExecuteChanged();
            }
            base.RaiseSearchCommandChanges();
        }
        #endregion

        #region Clean-up
        public override void Cleanup()
        {
            _applyFilterAction = null;
            _filter = null;
            _vettingInProgressCommand = null;
            if (_categories != null)
            {
                _categories.Cleanup();
                _categories = null;
            }
            if(_categoryList != null)
            {
                // These lists are the caller's own instances unless null was passed to the
                // constructor, so Clear also empties them for the caller.
                _categoryList.Clear();
                _categoryList = null;
            }
            if (_companyTypes != null)
            {
                _companyTypes.Cleanup();
                _companyTypes = null;
            }
            if(_companyTypeList != null)
            {
                _companyTypeList.Clear();
                _companyTypeList = null;
            }
            if(_additionalFilters != null)
            {
                // The group is cleaned up after its two menus have been cleaned up and released.
                _additionalFilters.Cleanup();
                _additionalFilters = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
