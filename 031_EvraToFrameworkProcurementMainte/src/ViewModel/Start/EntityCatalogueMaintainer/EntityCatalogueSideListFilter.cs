/*
 * Builds a side-list filter menu with two multi-selection groups, catalogue type and status, and
 * calls a host-supplied callback whenever the selection changes. The constructor starts an
 * asynchronous fetch of catalogue types and fills a fixed two-entry status list. When the fetch
 * resumes, both groups are built into one "Filter" group. Each group has an "All" checkbox and one
 * checkbox per entry, and their handlers keep the two in step: checking "All" checks every entry,
 * unchecking an entry clears "All", and checking the last unchecked entry re-checks "All".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer
{
    public class EntityCatalogueSideListFilter : BaseFilterViewModel
    {
        /// <summary>
        /// Callback the host sets to re-apply filtering; RaiseFilterChange invokes it, and Cleanup
        /// clears it.
        /// </summary>
        public Action ApplyFilterAction;

        /// <summary>
        /// Catalogue-type multi-selection; it is rebuilt by CreateFilters and read by the checkbox
        /// handlers to find sibling items.
        /// </summary>
        private MenuItemMultiSelection _typeList;

        /// <summary>
        /// Catalogue types from the data service, with the entry whose PatId matches
        /// EntityPurchaseOrderType.None removed; it becomes the entries of _typeList.
        /// </summary>
        private List<PurchasingAttributeLookupCodeDetail> _orderTypeList;

        private MenuItemMultiSelection _statusList;

        /// <summary>
        /// The Active and Inactive status entries, keyed by EnumsHelper key values, used to build
        /// _statusList.
        /// </summary>
        private List<Lookup> _filterStatusList;

        /// <summary>
        /// Top-level group holding the type and status selections, exposed through Filter.
        /// </summary>
        private MenuItemGroup _filter;

        public MenuItemGroup Filter => _filter;

        public EntityCatalogueSideListFilter(INavigationContext context)
            : base(context)
        {
            // Running setup from the constructor means the status list and the type fetch begin as
            // soon as the object exists.
            Initialise();
        }

        public void Initialise()
        {
            _filter = new MenuItemGroup("Filter");
            // The task is not awaited, so Initialise returns at once. The filter menu is built
            // later, by CreateFilters, when the fetch resumes.
            Task task = GetCatalogueTypeAsync(GetCurrentCancellationToken());
            _filterStatusList = new List<Lookup>
            {
                new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(EntCatalogueHeaderStatus.Active),
                    Description = EnumsHelper.GetDescription(EntCatalogueHeaderStatus.Active)
                },
                new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(EntCatalogueHeaderStatus.Inactive),
                    Description = EnumsHelper.GetDescription(EntCatalogueHeaderStatus.Inactive)
                }
            };
        }

        /// <summary>
        /// Rebuilds the menu contents. It clears existing items first, so repeated calls do not
        /// pile up duplicate groups, and it raises one filter change at the end so the host applies
        /// the initial selection.
        /// </summary>
        private void CreateFilters()
        {
            if (_filter != null && _filter.Items != null)
            {
                _filter.Items.Cleanup();
            }

            if (_orderTypeList != null && _orderTypeList.Any())
            {
                // Its handler raises a filter change on every change to this group. The third
                // argument is the "All" checkbox, which starts checked.
                _typeList = new MenuItemMultiSelection("Catalogue Type", (Action<MenuItem>)delegate
                {
                    RaiseFilterChange();
                }, CreateCatalogueType())
                {
                    DisplaySize = DisplaySize.Medium,
                    Icon = "FilterGeometry"
                };
                foreach (PurchasingAttributeLookupCodeDetail purchasingAttributeLookupCodeDetail in _orderTypeList)
                {
                    _typeList.Items.Add(
                        new MenuItemCheckbox<PurchasingAttributeLookupCodeDetail>(
                            purchasingAttributeLookupCodeDetail.PatName, icon: null,
                            (Action<MenuItem, bool>)delegate(MenuItem item, bool b)
                            {
                                // Per-entry handler, b being the new checked state. Example with
                                // types A, B, C all checked: unchecking B calls UnSelectMulti,
                                // which clears "All"; re-checking B leaves no unchecked item, so
                                // the first multi-select item ("All") is checked again.
                                if (_typeList != null)
                                {
                                    if (b)
                                    {
                                        if (!_typeList.Items.Any((MenuItem x) => !x.IsChecked))
                                        {
                                            _typeList.MultiSelectItems.FirstOrDefault()?.Check();
                                        }
                                    }
                                    else
                                    {
                                        _typeList.UnSelectMulti();
                                    }
                                }
                            })
                        {
                            // Each entry carries its lookup record as Entity. The "All" handler
                            // compares these records against its own list to decide which entries
                            // to check.
                            Entity = purchasingAttributeLookupCodeDetail,
                            IsChecked = true
                        });
                }
            }

            _filter.Items.Add(_typeList);
            CreateStatusFilter();
            _filter.Items.Add(_statusList);
            ((IList<MenuItem>)_filter.Items).OfType<MenuItemMultiSelection>().ToList().ForEach(
                (Action<MenuItemMultiSelection>)delegate(MenuItemMultiSelection x)
                {
                    // Set on every multi-selection in the group after both are added.
                    x.IsZeroItemsSelected = false;
                });
            RaiseFilterChange();
        }

        /// <summary>
        /// Fetches entity-catalogue-type lookup codes, marking the view model busy for the call.
        /// RemoveIsBusy sits in finally, so the busy count is released whether the call succeeds,
        /// is cancelled or throws.
        /// </summary>
        private async Task GetCatalogueTypeAsync(CancellationToken token)
        {
            List<PurchasingAttributeLookupCodeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await base.VMService.DataService.PurchasingDataserviceAPI
                    .GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest
                    {
                        LookupCodeList =
                            new List<PurchAttributeLookupCode>
                            {
                                PurchAttributeLookupCode.PAT_LOOKUP_ENTITY_CATALOGUE_TYPE
                            }
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Drops the entry whose PatId equals the key value of EntityPurchaseOrderType.None, so
            // that value never shows as a selectable type.
            _orderTypeList = new List<PurchasingAttributeLookupCodeDetail>(from x in response
                where x.PatId != EnumsHelper.GetKeyValue(EntityPurchaseOrderType.None)
                select x).ToList();
            CreateFilters();
        }

        /// <summary>
        /// Builds the type group's "All" checkbox over every fetched type and checks it, so the
        /// type filter starts with everything selected.
        /// </summary>
        private MenuItemCheckbox CreateCatalogueType()
        {
            MenuItemCheckbox menuItemCheckbox =
                CreateTypeMultiCheckBoxItemCatalogueTypeFilter("All", _orderTypeList.ToArray());
            menuItemCheckbox.Check();
            return menuItemCheckbox;
        }

        /// <summary>
        /// Creates an "All"-style checkbox whose Entity is the given list of types. Its handler
        /// drives the individual type checkboxes in _typeList.
        /// </summary>
        private MenuItemCheckbox CreateTypeMultiCheckBoxItemCatalogueTypeFilter(string name,
            params PurchasingAttributeLookupCodeDetail[] catalogueType)
        {
            MenuItemCheckbox<List<PurchasingAttributeLookupCodeDetail>> menuItemCheckbox =
                new MenuItemCheckbox<List<PurchasingAttributeLookupCodeDetail>>(name, icon: null,
                    delegate(MenuItem menuItem, bool isChecked)
                    {
                        // Individual type checkboxes, found by their generic type so the "All"
                        // item itself is excluded.
                        List<MenuItemCheckbox<PurchasingAttributeLookupCodeDetail>> list =
                            (from OrderType in _typeList.Items.OfType<MenuItemCheckbox<PurchasingAttributeLookupCodeDetail>>()
                                select OrderType).ToList();
                        // Other multi-select items, leaving out the one that fired, so checking
                        // one does not uncheck itself.
                        List<MenuItem> list2 = (from x in _typeList.MultiSelectItems
                            where !object.Equals(x, menuItem)
                            select x).ToList();
                        List<PurchasingAttributeLookupCodeDetail> entity =
                            ((MenuItemCheckbox<List<PurchasingAttributeLookupCodeDetail>>)menuItem).Entity;
                        // When checked: clear the other multi-select items, then check each entry
                        // whose record is in this item's list and uncheck the rest. For "All"
                        // built over A, B, C, every entry ends up checked.
                        if (isChecked)
                        {
                            foreach (MenuItem item in list2)
                            {
                                item.UnCheck();
                            }

                            {
                                foreach (MenuItemCheckbox<PurchasingAttributeLookupCodeDetail> item2 in list)
                                {
                                    if (entity.Contains(item2.Entity))
                                    {
                                        item2.Check();
                                    }
                                    else
                                    {
                                        item2.UnCheck();
                                    }
                                }

                                return;
                            }
                        }

                        // Reached only when unchecked: every type entry is cleared, so unchecking
                        // "All" deselects all types.
                        foreach (MenuItemCheckbox<PurchasingAttributeLookupCodeDetail> item3 in list)
                        {
                            item3.UnCheck();
                        }
                    })
                {
                    Entity = catalogueType.ToList()
                };
            return menuItemCheckbox;
        }

        /// <summary>
        /// Builds the Status group from _filterStatusList. Its entry handlers follow the same rules
        /// as the type entries.
        /// </summary>
        private void CreateStatusFilter()
        {
            if (_filterStatusList != null & _filterStatusList.Any())
            {
                _statusList = new MenuItemMultiSelection("Status", delegate { RaiseFilterChange(); },
                    CreateAllStatus())
                {
                    DisplaySize = DisplaySize.Medium,
                    Icon = "FilterGeometry"
                };
                foreach (Lookup lookup in _filterStatusList)
                {
                    _statusList.Items.Add(
                        new MenuItemCheckbox<Lookup>(lookup.Description, icon: null,
                            (Action<MenuItem, bool>)delegate(MenuItem item, bool b)
                            {
                                if (_statusList != null)
                                {
                                    if (b)
                                    {
                                        if (!_statusList.Items.Any((MenuItem x) => !x.IsChecked))
                                        {
                                            _statusList.MultiSelectItems.FirstOrDefault()?.Check();
                                        }
                                    }
                                    else
                                    {
                                        _statusList.UnSelectMulti();
                                    }
                                }
                            })
                        {
                            Entity = lookup,
                            IsChecked = true
                        });
                }

                // Resets every entry, then checks only the one labelled with the Active
                // description, so the status filter starts at Active only. With Inactive
                // unchecked, the entry handlers do not re-check "All".
                _statusList.Items.ToList()
                    .ForEach(delegate(MenuItem x)
                    {
                        x.IsChecked = false;
                        if (x.Label ==
                            EnumsHelper.GetDescription<EntCatalogueHeaderStatus>(EntCatalogueHeaderStatus.Active))
                        {
                            x.Check();
                        }
                    });
            }
        }

        /// <summary>
        /// Unlike CreateCatalogueType, this does not call Check on the "All" item it returns.
        /// </summary>
        private MenuItemCheckbox CreateAllStatus()
        {
            MenuItemCheckbox menuItemCheckbox = CreateTypeMultiCheckBoxItemStatusFilter("All", _filterStatusList.ToArray());
            return menuItemCheckbox;
        }

        /// <summary>
        /// Status counterpart of CreateTypeMultiCheckBoxItemCatalogueTypeFilter. Checking "All"
        /// checks each status in its list and clears other multi-select items; unchecking it clears
        /// every status entry.
        /// </summary>
        private MenuItemCheckbox CreateTypeMultiCheckBoxItemStatusFilter(string name, params Lookup[] statuses)
        {
            MenuItemCheckbox<List<Lookup>> menuItemCheckbox =
                new MenuItemCheckbox<List<Lookup>>(name, icon: null,
                    delegate(MenuItem menuItem, bool isChecked)
                    {
                        // Individual status checkboxes, found by their Lookup generic type so the
                        // "All" item is excluded.
                        List<MenuItemCheckbox<Lookup>> list =
                            (from SideListStatus in _statusList.Items.OfType<MenuItemCheckbox<Lookup>>()
                                select SideListStatus).ToList();
                        List<MenuItem> list2 = (from x in _statusList.MultiSelectItems
                            where !object.Equals(x, menuItem)
                            select x).ToList();
                        List<Lookup> entity = ((MenuItemCheckbox<List<Lookup>>)menuItem).Entity;
                        if (isChecked)
                        {
                            foreach (MenuItem item in list2)
                            {
                                item.UnCheck();
                            }

                            {
                                foreach (MenuItemCheckbox<Lookup> item2 in list)
                                {
                                    if (entity.Contains(item2.Entity))
                                    {
                                        item2.Check();
                                    }
                                    else
                                    {
                                        item2.UnCheck();
                                    }
                                }

                                return;
                            }
                        }

                        foreach (MenuItemCheckbox<Lookup> item3 in list)
                        {
                            item3.UnCheck();
                        }
                    })
                {
                    Entity = statuses.ToList()
                };
            return menuItemCheckbox;
        }

        /// <summary>
        /// Forwards all filter changes to ApplyFilterAction; if no callback is set, nothing
        /// happens.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            ApplyFilterAction?.Invoke();
        }

        /// <summary>
        /// Clears the lists and drops the menu references and the callback before base cleanup.
        /// After this, the handlers' null checks on _typeList and _statusList stop them from
        /// acting.
        /// </summary>
        public override void Cleanup()
        {
            _typeList = null;
            if (_orderTypeList != null)
            {
                _orderTypeList.Clear();
                _orderTypeList = null;
            }

            _statusList = null;
            if (_filterStatusList != null)
            {
                _filterStatusList.Clear();
                _filterStatusList = null;
            }

            _filter = null;
            ApplyFilterAction = null;
            base.Cleanup();
        }
    }
}
