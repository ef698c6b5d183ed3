/*
 * Builds the ribbon filter menus for the company side list: a FILTERS group holding Company Type,
 * Category and Vetting Status multi-selections filled from the lookup lists given at construction.
 * Checking boxes writes the checked lookup identifiers into Filter.Filter, and
 * RaiseRibbonFilterChange then re-wraps the filter and hands it to the ribbon callback. Clicking a
 * vetting-status count runs FilterSideListCommand instead, which sets the requested status,
 * re-checks the Vetting Status boxes and calls the local callback. The constructor must store
 * every list before Initialise runs, because the menus are built from those lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.CompanyMaintainer.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation
{
    public class CompanyMaintainerSideListFilter : BaseFilterViewModel
    {
        #region Fields

        /// <summary>
        /// Chooses which vetting statuses a count click pre-checks, and hides the Credit Control
        /// toggle when true.
        /// </summary>
        private bool _isFromSignOffPage;
        /// <summary>
        /// Toggle created only when the security check in CreateCreditControlAction passes; its
        /// IsChecked mirrors IsCreditControl at creation.
        /// </summary>
        private MenuItemToggleButton _approversView;
        private List<Lookup> _companyTypeList;
        /// <summary>
        /// Identifiers of vetting statuses to pre-check the next time the Vetting Status boxes are
        /// filled; SetFilterForCountOnUI resets it to empty after each use.
        /// </summary>
        private List<string> _selectedVettingStatus;
        private List<Lookup> _categoryList;
        private List<Lookup> _companyStatusList;
        private MenuItemMultiSelection _companyTypes;
        private MenuItemMultiSelection _companyStatuses;
        private MenuItemMultiSelection _categories;
        /// <summary>
        /// Edited in place by UpdateFilterFromFilters and FilterSideList, and swapped for a new
        /// parameter object by both Raise methods.
        /// </summary>
        private CompanyMaintainerStartParameter _filter;
        private MenuItemGroup _additionalFilters;
        private MenuItem _creditControlActions;
        private bool _isCreditControl;
        /// <summary>
        /// Called for ribbon changes; the local action below is called for side-list count clicks
        /// and RaiseFilterChange.
        /// </summary>
        private Action<CompanyMaintainerStartParameter> _applyFilterAction;
        private Action<CompanyMaintainerStartParameter> _applyLocalFilterAction;
        private RelayCommand<CompanyVettingStatusEnum> _filterSideListCommand;

        #endregion

        #region Properties

        public CompanyMaintainerStartParameter Filter
        {
            get { return _filter; }
        }

        public MenuItemGroup AdditionalFilters
        {
            get { return _additionalFilters; }
        }

        public MenuItem CreditControlActions
        {
            // Built on first access only, so the permission and sign-off checks run once per
            // instance.
            get { return _creditControlActions ?? (_creditControlActions = CreateCreditControlAction()); }
        }

        public bool IsCreditControl
        {
            get { return _isCreditControl; }
            set { Set(() => IsCreditControl, ref _isCreditControl, value); }
        }

        public RelayCommand<CompanyVettingStatusEnum> FilterSideListCommand
        {
            get { return _filterSideListCommand ?? (_filterSideListCommand = new RelayCommand<CompanyVettingStatusEnum>(FilterSideList)); }
        }

        #endregion

        #region Construct

        public CompanyMaintainerSideListFilter(INavigationContext navigationContext, CompanyMaintainerStartParameter filter,
            Action<CompanyMaintainerStartParameter> applyFilterAction, Action<CompanyMaintainerStartParameter> applyLocalFilterAction, List<Lookup> categoryList, List<Lookup> companyTypeList,
            List<Lookup> companyStatusList, List<string> selectedVettingStatus, bool isFromSignOffPage, bool isCreditControl) : base(navigationContext)
        {
            _filter = filter;
            _applyFilterAction = applyFilterAction;
            _applyLocalFilterAction = applyLocalFilterAction;
            _categoryList = categoryList;
            _companyStatusList = companyStatusList;
            _companyTypeList = companyTypeList;
            _selectedVettingStatus = selectedVettingStatus;
            _isFromSignOffPage = isFromSignOffPage;
            // Set through the property so the change notification fires, unlike the plain field
            // assignments above.
            IsCreditControl = isCreditControl;
            // Runs last because the menus read the category, status, type and vetting-status lists
            // assigned above.
            Initialise();
        }

        #endregion
        private void Initialise()
        {
            // Must come before FillFilters, which dereferences the three menus without null checks
            // when it adds items.
            CreateAdditionalFilters();
            FillFilters();
        }

        private void CreateAdditionalFilters()
        {
            _additionalFilters = new MenuItemGroup("FILTERS");         
            // Arguments are evaluated before the assignment, so _categories is still null when
            // CreateAllFilter runs here; FillFilters then adds an All item built with the menu
            // itself.
            _categories = new MenuItemMultiSelection("Category", item =>
            {
                UpdateFilterFromFilters(_categories, CompanyValidationFilterEnum.Category);
                RaiseRibbonFilterChange();
            }, CreateAllFilter(_categories, null, _categoryList, CompanyValidationFilterEnum.Category))
            {
                DisplaySize = DisplaySize.OneAndHalf,
                Icon = "FilterGeometry",
                EllipseSize = 17
            };

            _companyStatuses = new MenuItemMultiSelection("Vetting Status", item =>
            {
                UpdateFilterFromFilters(_companyStatuses, CompanyValidationFilterEnum.VettingStatus);
                RaiseRibbonFilterChange();
            }, CreateAllFilter(_companyStatuses, null, _companyStatusList, CompanyValidationFilterEnum.VettingStatus))
            {
                DisplaySize = DisplaySize.OneAndHalf,
                Icon = "FilterGeometry",
                EllipseSize =17
            };

            _companyTypes = new MenuItemMultiSelection("Company Type", item =>
            {
                UpdateFilterFromFilters(_companyTypes, CompanyValidationFilterEnum.CompanyType);
                RaiseRibbonFilterChange();
            }, CreateAllFilter(_companyTypes, null, _companyTypeList, CompanyValidationFilterEnum.CompanyType))
            {
                DisplaySize = DisplaySize.OneAndHalf,
                Icon = "FilterGeometry",
                EllipseSize = 17
            };

            _additionalFilters.Items.Add(_companyTypes);
            _additionalFilters.Items.Add(_categories);
            _additionalFilters.Items.Add(_companyStatuses);
        }
        private void UpdateFilterFromFilters(MenuItemMultiSelection selection, CompanyValidationFilterEnum companyValidationFilterEnum)
        {
            if (Filter != null && selection != null)
            {
                // True when no item is unchecked, so an empty menu also counts as all selected.
                var isAllSelected = !selection.Items.Any(x => !x.IsChecked);
                // Gathers the Lookup entity of every checked per-lookup checkbox; the All item is
                // skipped by the type filter.
                var selectedFleets = selection.Items.OfType<MenuItemCheckbox<Lookup>>().Where(x => x.IsChecked)
                    .Select(x => x.Entity).ToList();

                if (selectedFleets != null && selectedFleets.Any() && Filter != null && Filter.Filter != null)
                {
                    switch (companyValidationFilterEnum)
                    {
                        case CompanyValidationFilterEnum.Category:
                            Filter.Filter.CategoryIds = selectedFleets.Select(x => x.Identifier).ToList();
                            break;
                        case CompanyValidationFilterEnum.VettingStatus:
                            Filter.Filter.CompanyStatusIds = selectedFleets.Select(x => x.Identifier).ToList();
                            break;
                        case CompanyValidationFilterEnum.CompanyType:
                            // Only Company Type sends an empty list when everything is checked:
                            // with types A, B, C all checked it sends [], with only B checked it
                            // sends [B], while Category with all three checked sends all three
                            // identifiers.
                            Filter.Filter.CompanyTypeIds = isAllSelected ? new List<string>() : selectedFleets.Select(x => x.Identifier).ToList();
                            break;
                    }

                    // Any ribbon filter change resets the side-list status request to All.
                    Filter.Filter.VettingStatusRequest = EnumsHelper.GetKeyValue(VettingStatusEnum.All);
                }
                else
                {
                    // With nothing checked, the matching identifier list is emptied.
                    switch (companyValidationFilterEnum)
                    {
                        case CompanyValidationFilterEnum.Category:
                            Filter.Filter.CategoryIds = new List<string>();
                            break;
                        case CompanyValidationFilterEnum.VettingStatus:
                            Filter.Filter.CompanyStatusIds = new List<string>();
                            break;
                        case CompanyValidationFilterEnum.CompanyType:
                            Filter.Filter.CompanyTypeIds = new List<string>();
                            break;
                    }
                }
            }
        }

        private MenuItemCheckbox CreateAllFilter(MenuItemMultiSelection selection, List<Lookup> filterList, List<Lookup> fetchedFilteredList, CompanyValidationFilterEnum companyValidationFilterEnum)
        {
            // The filterList argument is overwritten on both branches, so the item's entity is
            // always the fetched list or, when that is null or empty, an empty list.
            if (fetchedFilteredList != null && fetchedFilteredList.Any())
            {
                filterList = fetchedFilteredList;
            }
            else if (fetchedFilteredList == null || !fetchedFilteredList.Any())
            {
                filterList = new List<Lookup>();
            }

            var menu = CreateMultiCheckBoxItem("All", selection, filterList.ToArray());

            // Vetting Status starts with All unchecked so that only the statuses from
            // _selectedVettingStatus show as checked.
            if (companyValidationFilterEnum != CompanyValidationFilterEnum.VettingStatus)
            {
                menu.Check();
            }
            return menu;
        }

        /// <summary>
        /// Builds an All-style checkbox whose entity is the lookup group it stands for and whose
        /// handler syncs the per-lookup checkboxes of filterSelection.
        /// </summary>
        private MenuItemCheckbox CreateMultiCheckBoxItem(string name, MenuItemMultiSelection filterSelection, params Lookup[] filters)
        {
            var item = new MenuItemCheckbox<List<Lookup>>(name, null,
                (menuItem, isChecked) =>
                {
                    if (filterSelection != null)
                    {
                        var items = filterSelection.Items
                            .OfType<MenuItemCheckbox<Lookup>>().ToList();

                        // Every other multi-select item of the same menu, so checking one group
                        // deselects the rest.
                        var otherSelections = filterSelection.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                        var selectedFilters = ((MenuItemCheckbox<List<Lookup>>)menuItem).Entity;

                        if (isChecked)
                        {
                            foreach (var other in otherSelections)
                            {
                                other.UnCheck();
                            }

                            // Each lookup checkbox is checked if its entity is in this group, by
                            // Lookup's equality, and unchecked otherwise; with group [A, C] over
                            // items A, B, C, A and C end checked and B unchecked.
                            foreach (var filter in items)
                            {
                                if (selectedFilters.Contains(filter.Entity))
                                {
                                    filter.Check();
                                }
                                else
                                {
                                    filter.UnCheck();
                                }
                            }
                        }
                        else
                        {
                            // Unchecking the group item unchecks every lookup checkbox, whether or
                            // not it was in the group.
                            foreach (var filter in items)
                            {
                                filter.UnCheck();
                            }
                        }
                    }
                })
            { Entity = filters.ToList() };

            return item;
        }

        /// <summary>
        /// Swaps in the new parameter, rebuilds all menus from the stored lists and then pushes the
        /// result through the ribbon callback.
        /// </summary>
        public void Refresh(CompanyMaintainerStartParameter filter)
        {
            _filter = filter;

            FillFilters();
            RaiseRibbonFilterChange();
        }

        public void FillFilters()
        {
            // Items and MultiSelectItems are both cleared so a refill replaces the old checkboxes
            // instead of adding duplicates.
            if (_categories != null)
            {
                _categories.Items.Clear();
                _categories.MultiSelectItems.Clear();
            }

            if (_companyStatuses != null)
            {
                _companyStatuses.Items.Clear();
                _companyStatuses.MultiSelectItems.Clear();
            }

            if (_companyTypes != null)
            {
                _companyTypes.Items.Clear();
                _companyTypes.MultiSelectItems.Clear();
            }

            // These lines assume CreateAdditionalFilters has already run, since the menus are not
            // null-checked here.
            _categories.MultiSelectItems.Add(CreateAllFilter(_categories, _categoryList, _categoryList, CompanyValidationFilterEnum.Category));
            _companyStatuses.MultiSelectItems.Add(CreateAllFilter(_companyStatuses, _companyStatusList, _companyStatusList, CompanyValidationFilterEnum.VettingStatus));
            _companyTypes.MultiSelectItems.Add(CreateAllFilter(_companyTypes, _companyTypeList, _companyTypeList, CompanyValidationFilterEnum.CompanyType));

            FillFilterItems(_categoryList, _categories, CompanyValidationFilterEnum.Category);
            FillFilterItems(_companyStatusList, _companyStatuses, CompanyValidationFilterEnum.VettingStatus);
            FillFilterItems(_companyTypeList, _companyTypes, CompanyValidationFilterEnum.CompanyType);
        }

        public MenuItemMultiSelection FillFilterItems(List<Lookup> itemList, MenuItemMultiSelection menuItem, CompanyValidationFilterEnum companyValidationFilterEnum)
        {

            // A null or empty list adds nothing and leaves IsZeroItemsSelected unchanged.
            if (itemList != null && itemList.Any())
            {
                itemList.ForEach(x =>
                {
                    // The handler first deselects the menu's multi-select items and then writes
                    // the checked identifiers into Filter; it does not call
                    // RaiseRibbonFilterChange itself.
                    menuItem.Items.Add(new MenuItemCheckbox<Lookup>(x.Description, null,
                        (item, b) =>
                        {
                            if (menuItem != null)
                                menuItem.UnSelectMulti();
                            UpdateFilterFromFilters(menuItem, companyValidationFilterEnum);
                        }){ Entity = x, 
                        IsChecked = companyValidationFilterEnum == CompanyValidationFilterEnum.VettingStatus? (_selectedVettingStatus.Contains(x.Identifier) ? true : false): true});
                });

                // True when the menu has no checked item, for example when _selectedVettingStatus
                // matched no status.
                menuItem.IsZeroItemsSelected = !menuItem.Items.Any(x => x.IsChecked);

            }

            return menuItem;
        }

        /// <summary>
        /// Handles a count click: records the clicked status in the request, marks the request as
        /// coming from a count, re-checks the Vetting Status boxes and calls the local callback
        /// even when Filter is null.
        /// </summary>
        private void FilterSideList(CompanyVettingStatusEnum vettingStatus)
        {
            if(Filter != null && Filter.Filter != null)
            {
                Filter.Filter.VettingStatusRequest= EnumsHelper.GetKeyValue(vettingStatus);
                Filter.Filter.IsCountClicked = true;
            }

            // Runs after the request is updated, and works even when Filter or Filter.Filter is
            // null.
            SetFilterForCountOnUI(vettingStatus);

            if(_applyLocalFilterAction != null)
            {
                _applyLocalFilterAction.Invoke(Filter);
            }
        }

        private void SetFilterForCountOnUI(CompanyVettingStatusEnum vettingStatus)
        {
            // Maps the clicked count to the statuses to check: All on the sign-off page checks
            // PendingSignOff and VettingInProgress, elsewhere ReadyForVetting and
            // VettingInProgress; Rejected checks PendingSignOff on the sign-off page and
            // VettingInProgress elsewhere.
            switch(vettingStatus)
            {
                case CompanyVettingStatusEnum.All:
                    _selectedVettingStatus = _isFromSignOffPage ? new List<string>() { EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff), EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress) }
                    : new List<string>() { EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting), EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress) };
                    break;
                case CompanyVettingStatusEnum.ReadyForVetting:
                    _selectedVettingStatus = new List<string>() { EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting) };
                    break;
                case CompanyVettingStatusEnum.VettingInProgress:
                    _selectedVettingStatus = new List<string>() { EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress) };
                    break;
                case CompanyVettingStatusEnum.PendingSignOff:
                    _selectedVettingStatus = new List<string>() { EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff) };
                    break;
                case CompanyVettingStatusEnum.Rejected:
                    _selectedVettingStatus = _isFromSignOffPage ? new List<string>() { EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff)} 
                    :new List<string>() { EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress) };
                    break;
                default:
                    _selectedVettingStatus = new List<string>() { EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting) };
                    break;

            }
            // Only Items is cleared, so the Vetting Status All item in MultiSelectItems is kept.
            _companyStatuses.Items.Clear();
            FillFilterItems(_companyStatusList, _companyStatuses, CompanyValidationFilterEnum.VettingStatus);
            // Cleared after use so a later FillFilters, for example from Refresh, leaves every
            // Vetting Status box unchecked.
            _selectedVettingStatus = new List<string>();
        }

        /// <summary>
        /// Does nothing, not even the re-wrap, when no ribbon callback is set.
        /// </summary>
        private void RaiseRibbonFilterChange()
        {
            if (_applyFilterAction != null)
            {
                if (Filter != null)
                {
                    // Copies the inner filter into a fresh start parameter, so the callback gets a
                    // new object and holders of the old parameter do not see later edits; only the
                    // Filter property is carried over.
                    var companyFilter = Filter.CloneFilter();
                    _filter = new CompanyMaintainerStartParameter();
                    Filter.Filter = companyFilter;
                }

                if (NavigationContext != null && NavigationContext.CurrentView != null)
                {
                    // The view's parameter is set before the callback so both refer to the same
                    // new object.
                    NavigationContext.CurrentView.SetParameter(Filter);
                }

                _applyFilterAction.Invoke(Filter);
            }
        }

        private MenuItem CreateCreditControlAction()
        {
            MenuItem userMenu = new MenuItem();
            // The toggle is added only when the security key grants permission and the page is not
            // the sign-off page; otherwise an empty MenuItem is returned.
            if (VMService.ModuleService.GetSecurityKey("CompanyMaintainer", "CF17EAEF-02F9-4B6D-BCFD-512D07703919").Permission && _isFromSignOffPage == false)
            {
                _approversView = new MenuItemToggleButton("Credit Control", "ClientsGeometry", (o, isChecked) =>
                {
                    // Any value other than true turns credit control off; both branches then push
                    // the filter through the ribbon callback.
                    if (isChecked != true)
                    {
                        IsCreditControl = false;
                        RaiseRibbonFilterChange();
                    }
                    else
                    {
                        IsCreditControl = true;
                        RaiseRibbonFilterChange();
                    }
                });
                _approversView.IsChecked = IsCreditControl;
                _approversView.DisplaySize = DisplaySize.OneAndHalf;
                userMenu.Items.Add(_approversView);
            }
            return userMenu;
        }

        /// <summary>
        /// Mirrors RaiseRibbonFilterChange but uses the local callback, and does nothing when that
        /// callback is not set.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            if (_applyLocalFilterAction != null)
            {
                if (Filter != null)
                {
                    var companyFilter = Filter.CloneFilter();
                    _filter = new CompanyMaintainerStartParameter();
                    Filter.Filter = companyFilter;
                }

                if (NavigationContext != null && NavigationContext.CurrentView != null)
                {
                    NavigationContext.CurrentView.SetParameter(Filter);
                }

                _applyLocalFilterAction.Invoke(Filter);
            }
        }
        protected override void RaiseSearchCommandChanges()
        {
            // Reading the property creates the command on first use, so its CanExecute state is
            // refreshed before the base class refreshes its own.
            if (FilterSideListCommand != null)
            {
                FilterSideListCommand.RaiseCanExecuteChanged();
            }

            base.RaiseSearchCommandChanges();
        }

        public override void Cleanup()
        {
            _applyFilterAction = null;
            _filter = null;
            _filterSideListCommand = null;
            // Each menu is cleaned up before its reference is dropped.
            if (_categories != null)
            {
                _categories.Cleanup();
                _categories = null;
            }

            if (_categoryList != null)
            {
                // The lists are the same objects passed to the constructor, so Clear also empties
                // the caller's lists.
                _categoryList.Clear();
                _categoryList = null;
            }

            if (_companyStatuses != null)
            {
                _companyStatuses.Cleanup();
                _companyStatuses = null;
            }

            if (_companyStatusList != null)
            {
                _companyStatusList.Clear();
                _companyStatusList = null;
            }

            if (_companyTypes != null)
            {
                _companyTypes.Cleanup();
                _companyTypes = null;
            }

            if (_companyTypeList != null)
            {
                _companyTypeList.Clear();
                _companyTypeList = null;
            }

            if (_additionalFilters != null)
            {
                _additionalFilters.Cleanup();
                _additionalFilters = null;
            }

            if(_selectedVettingStatus != null)
            {
                _selectedVettingStatus.Clear();
                _selectedVettingStatus = null;
            }

            // Base cleanup runs last, after this class has released its own menus and lists.
            base.Cleanup();
        }
    }
}
