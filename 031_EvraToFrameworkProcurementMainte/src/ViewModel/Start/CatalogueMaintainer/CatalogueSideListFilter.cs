/*
 * Builds the catalogue side-list filter: a single "Catalogue Type" multi-selection group with an
 * "All" checkbox and one checkbox per purchase order type, all checked at start. Initialise loads
 * the enum values, drops the zero value, sorts them by description and then calls CreateFilters,
 * which needs CatlogueTypeList already filled. Every checkbox change on the group goes through
 * RaiseFilterChange, which only invokes ApplyFilterAction, so the owner must set that action to be
 * told when the selection changes. The "All" checkbox and the single-type checkboxes keep each
 * other in step through their callbacks, both of which read the shared _typeList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;


namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer
{
    public class CatalogueSideListFilter : BaseFilterViewModel
    {
        #region | public properties |

        /// <summary>
        /// Invoked by RaiseFilterChange on every filter change; while it is null, changes are not
        /// reported to anyone.
        /// </summary>
        public Action ApplyFilterAction;

        /// <summary>
        /// The "Catalogue Type" group; the checkbox callbacks reach it through this field, so it
        /// must be assigned before any of them run.
        /// </summary>
        private MenuItemMultiSelection _typeList;
        private MenuItemGroup _filter;
        private List<PurchaseOrderType> _catlogueTypeList;

        public MenuItemGroup Filter
        {
            get
            {
                return _filter;
            }
        }

        public List<PurchaseOrderType> CatlogueTypeList
        {
            get
            {
                return _catlogueTypeList;
            }
            set
            {
                Set(() => CatlogueTypeList, ref _catlogueTypeList, value);
            }
        }

        #endregion

        #region | constructors |

        /// <summary>
        /// Builds the filter at once, so Filter is populated as soon as the constructor returns.
        /// </summary>
        public CatalogueSideListFilter(INavigationContext context)
            : base(context)
        {
            Initialise();
        }

        #endregion

        #region | private methods |

        public void Initialise()
        {
            _filter = new MenuItemGroup("Filter");

            CatlogueTypeList = EnumsHelper.GetValues<PurchaseOrderType>().ToList();
            // The literal 0 converts to PurchaseOrderType, so this removes the first entry whose
            // enum value is zero and keeps it out of the filter.
            CatlogueTypeList.Remove(0);

            // Sorted by display description rather than by enum value, so the checkboxes appear in
            // alphabetical order of their labels.
            CatlogueTypeList = CatlogueTypeList.OrderBy(x => EnumsHelper.GetDescription(x)).ToList();

            CreateFilters();
        }

        private void CreateFilters()
        {
            // Clears any previous items so that calling this again does not add a second type
            // group.
            if (_filter != null && _filter.Items != null)
            {
                _filter.Items.Cleanup();
            }

            if (CatlogueTypeList != null && CatlogueTypeList.Any())
            {
                // The group's callback raises a filter change on any selection; the "All" checkbox
                // from CreateCatalogueType is passed in as its multi-select item.
                _typeList = new MenuItemMultiSelection("Catalogue Type", item => RaiseFilterChange(), CreateCatalogueType())
                {
                    DisplaySize = DisplaySize.WrapOnly,
                    Icon = "FilterGeometry"
                };
                foreach (var item in CatlogueTypeList)
                {
                    // Each type checkbox carries its enum value in Entity and starts checked, so
                    // every type is selected at first.
                    _typeList.Items.Add(new MenuItemCheckbox<PurchaseOrderType>(EnumsHelper.GetDescription(item), null, (MenuItem checkedItem, bool b) =>
                    {
                        if (_typeList != null)
                        {
                            if (b)
                            {
                                // Once no single type is left unchecked, the first multi-select
                                // item ("All") is checked again, so "All" follows a full
                                // selection.
                                if (!_typeList.Items.Any(x => !x.IsChecked))
                                {
                                    MenuItem tempSelection = _typeList.MultiSelectItems.FirstOrDefault();
                                    if (tempSelection != null)
                                    {
                                        tempSelection.Check();
                                    }
                                }
                            }
                            else
                            {
                                // Unchecking any single type clears the multi-select "All" state,
                                // since the selection is no longer complete.
                                _typeList.UnSelectMulti();
                            }
                        }
                    })
                    {
                        Entity = item,
                        IsChecked = true
                    });
                }
            }

            _filter.Items.Add(_typeList);
            // Turns off zero-selection for each group in the filter; the cast assumes every item
            // is a MenuItemMultiSelection.
            foreach (MenuItem x in _filter.Items)
            {
                (x as MenuItemMultiSelection).IsZeroItemsSelected = false;
            }

            // Raised once after building, so the owner's action runs with the initial all-selected
            // state.
            RaiseFilterChange();
        }

        private MenuItemCheckbox CreateCatalogueType()
        {
            // The "All" checkbox holds every listed type, so checking it selects each type
            // checkbox.
            var menuItem = CreateTypeMultiCheckBoxItemCatalogueTypeFilter("All",
            CatlogueTypeList.ToArray());
            menuItem.Check();
            return menuItem;
        }

        private MenuItemCheckbox CreateTypeMultiCheckBoxItemCatalogueTypeFilter(string name, params PurchaseOrderType[] catalogueType)
        {
            MenuItemCheckbox<List<PurchaseOrderType>> checkbox =
            new MenuItemCheckbox<List<PurchaseOrderType>>(name, null, (menuItem, isChecked) =>
            {
                // Taken when the callback runs, not when the checkbox is built, so it sees the
                // type checkboxes added after this one.
                List<MenuItemCheckbox<PurchaseOrderType>> templist = _typeList.Items.OfType<MenuItemCheckbox<PurchaseOrderType>>().ToList();
                List<MenuItem> filteredMulti = _typeList.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();

                List<PurchaseOrderType> itemsType = ((MenuItemCheckbox<List<PurchaseOrderType>>)menuItem).Entity;

                // Checked: the other multi-select items are cleared, and each type checkbox is
                // checked only if its Entity is in this checkbox's list. Unchecked: every type
                // checkbox is cleared.
                if (isChecked)
                {
                    foreach (MenuItem item in filteredMulti)
                    {
                        item.UnCheck();
                    }

                    foreach (MenuItemCheckbox<PurchaseOrderType> item in templist)
                    {
                        if (itemsType.Contains(item.Entity))
                        {
                            item.Check();
                        }
                        else
                        {
                            item.UnCheck();
                        }
                    }
                }
                else
                {
                    foreach (MenuItemCheckbox<PurchaseOrderType> item in templist)
                    {
                        item.UnCheck();
                    }
                }
            })
            {
                Entity = catalogueType.ToList()
            };
            return checkbox;
        }

        protected override void RaiseFilterChange()
        {
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction();
            }
        }


        #endregion

        #region | public methods |


        public override void Cleanup()
        {
            // Cleared first, so RaiseFilterChange does nothing during the rest of the cleanup.
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction = null;
            }

            if (_filter != null)
            {
                _filter.Cleanup();
                _filter = null;
            }

            if (_catlogueTypeList != null)
            {
                _catlogueTypeList.Clear();
                _catlogueTypeList = null;
            }

            if (_typeList != null)
            {
                _typeList.Cleanup();
                _typeList = null;
            }

            base.Cleanup();
        }
        #endregion
    }

}
