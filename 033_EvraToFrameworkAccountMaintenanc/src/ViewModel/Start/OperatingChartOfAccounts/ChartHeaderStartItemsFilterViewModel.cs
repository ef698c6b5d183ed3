/*
 * Builds the filter menus for a chart header start screen and reports each change through a
 * caller-supplied action. Status checkboxes (Pending, Approved) are always built, and vessel type
 * checkboxes (Tanker, Bulk, ContainerRo) are added only when the four-argument constructor is
 * given isVessel true. Each menu has an "All" multi item whose entity is the full lookup list.
 * Checking or unchecking items keeps the label lists SelectedStatus and selectedVesselType in
 * step. Search text is written into the shared ChartHeaderStartParameter, and any menu change or
 * Refresh passes that parameter to the apply action.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

#endregion


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Both constructors must set the default selected labels before calling Initialise, so that
    /// the lists match the checkboxes that Initialise checks.
    /// </summary>
    public class ChartHeaderStartItemsFilterViewModel : BaseFilterViewModel
    {
        #region Properties

        /// <summary>
        /// Holds the descriptions (menu labels) of the checked statuses, not their identifiers; it
        /// starts as just Pending.
        /// </summary>
        public List<string> SelectedStatus;
        private MenuItemMultiSelection _statusList;
        private List<Lookup> _filterStatusList;
        private SpecialisedObservableCollection<MenuItemMultiSelection> _status;

        /// <summary>
        /// This is the object handed to the apply action; the search handlers write into its inner
        /// Filter, and Refresh replaces it.
        /// </summary>
        private ChartHeaderStartParameter _filter;

        public SpecialisedObservableCollection<MenuItemMultiSelection> Status
        {
            get { return _status; }
        }

        /// <summary>
        /// Only created when isVessel is true, because the vessel type callbacks that use it exist
        /// only in that case.
        /// </summary>
        public List<string> selectedVesselType;
        private MenuItemMultiSelection _vesselTypeList;
        private List<Lookup> _filterVesselTypeList;
        private SpecialisedObservableCollection<MenuItemMultiSelection> _vesselType;

        public ChartHeaderStartParameter Filter
        {
            get { return _filter; }
        }

        public SpecialisedObservableCollection<MenuItemMultiSelection> VesselType
        {
            get { return _vesselType; }
        }

        private SpecialisedObservableCollection<object> _filters;

        public SpecialisedObservableCollection<object> Filters
        {
            get { return _filters; }
        }

        /// <summary>
        /// Once Cleanup sets this to null, RaiseFilterChange does nothing.
        /// </summary>
        private Action<ChartHeaderStartParameter> _applyFilterAction;
        private bool _isVessel = false;

        #endregion

        #region Constructors

        public ChartHeaderStartItemsFilterViewModel(INavigationContext navigationContext,
            ChartHeaderStartParameter filter, Action<ChartHeaderStartParameter> applyFilterAction) :
            base(navigationContext)
        {
            // Initialise adds the menus to this collection, so it must exist before Initialise
            // runs.
            _filters = new SpecialisedObservableCollection<object>();
            //By default filter status = Pending
            SelectedStatus = new List<string>();
            SelectedStatus.Add(EnumsHelper.GetDescription(ChartHeaderStatus.Pending));
            _filter = filter;
            _applyFilterAction = applyFilterAction;
            Initialise();
        }


        public ChartHeaderStartItemsFilterViewModel(INavigationContext navigationContext,
            ChartHeaderStartParameter filter, Action<ChartHeaderStartParameter> applyFilterAction,
            bool isVessel) :
            base(navigationContext)
        {
            _filters = new SpecialisedObservableCollection<object>();
            //By default filter status = Pending
            SelectedStatus = new List<string>() {EnumsHelper.GetDescription(ChartHeaderStatus.Pending)};
            // Must be set before Initialise, which reads it to decide whether to build the vessel
            // type menu.
            _isVessel = isVessel;
            if (_isVessel)
            {
                // Defaults to all three vessel types, matching the vessel checkboxes that
                // SetupVesselTypeFilter leaves checked.
                selectedVesselType = new List<string>()
                {
                    EnumsHelper.GetDescription(VesselTypeAttribute.Tanker),
                    EnumsHelper.GetDescription(VesselTypeAttribute.Bulk),
                    EnumsHelper.GetDescription(VesselTypeAttribute.ContainerRo)
                };
            }

            _filter = filter;
            _applyFilterAction = applyFilterAction;
            Initialise();
        }

        #endregion

        #region Filter Actions

        /// <summary>
        /// Stores the text on the parameter before the base class handles the search, so the apply
        /// action sees the new string.
        /// </summary>
        protected override void OnSearch(string searchText)
        {
            if (Filter != null)
            {
                Filter.Filter.SearchString = searchText;
            }

            base.OnSearch(searchText);
        }

        protected override void OnClearSearch()
        {
            if (Filter != null)
            {
                // Clearing sets an empty string rather than null.
                Filter.Filter.SearchString = "";
            }

            base.OnClearSearch();
        }

        /// <summary>
        /// Runs from both menus' change callbacks and from Refresh, and passes the current Filter
        /// object to the action.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            if (_applyFilterAction != null)
            {
                IsTextSearch = true;
                _applyFilterAction(Filter);
            }
        }

        public void Refresh(ChartHeaderStartParameter filter)
        {
            _filter = filter;
            RaiseFilterChange();
        }

        #endregion

        #region private methods

        private void Initialise()
        {
            // The lookup list is assigned before SetupStatusFilter because CreateAllStatus calls
            // ToArray on it while building the menu.
            _status = new SpecialisedObservableCollection<MenuItemMultiSelection>();

            _filterStatusList = new List<Lookup>()
            {
                new Lookup()
                    {Identifier = EnumsHelper.GetKeyValue(ChartHeaderStatus.Pending), Description = EnumsHelper.GetDescription(ChartHeaderStatus.Pending)},
                new Lookup()
                    {Identifier = EnumsHelper.GetKeyValue(ChartHeaderStatus.Approved), Description = EnumsHelper.GetDescription(ChartHeaderStatus.Approved)}
            };

            SetupStatusFilter();

            // The same menu object goes into both Status and Filters.
            _status.Add(_statusList);
            Filters.Add(_statusList);

            if (_isVessel)
            {
                // Built in the same order as the status menu: create the lookup list, then the
                // menu, then add it to both collections.
                _vesselType = new SpecialisedObservableCollection<MenuItemMultiSelection>();

                _filterVesselTypeList = new List<Lookup>()
                {
                    new Lookup()
                        {Identifier = EnumsHelper.GetKeyValue(VesselTypeAttribute.Tanker), Description = EnumsHelper.GetDescription(VesselTypeAttribute.Tanker)},
                    new Lookup()
                        {Identifier = EnumsHelper.GetKeyValue(VesselTypeAttribute.Bulk), Description = EnumsHelper.GetDescription(VesselTypeAttribute.Bulk)},
                    new Lookup()
                        {Identifier = EnumsHelper.GetKeyValue(VesselTypeAttribute.ContainerRo), Description = EnumsHelper.GetDescription(VesselTypeAttribute.ContainerRo)}
                };

                SetupVesselTypeFilter();

                _vesselType.Add(_vesselTypeList);
                Filters.Add(_vesselTypeList);
            }
        }

        private void SetupStatusFilter()
        {
            // The menu-level callback raises a filter change, while the per-item and "All"
            // callbacks below only update the label lists and check states.
            _statusList = new MenuItemMultiSelection("Status", (MenuItem item) => { RaiseFilterChange(); },
                (MenuItemCheckbox) CreateAllStatus())
            {
                DisplaySize = DisplaySize.Default,
                Icon = "FilterGeometry"
            };

            if (_filterStatusList != null)
            {
                foreach (var status in _filterStatusList)
                {
                    _statusList.Items.Add(new MenuItemCheckbox<Lookup>
                        (status.Description,
                            null,
                            (MenuItem item, bool b) =>
                            {
                                // The closure reads _statusList when it runs, which is after the
                                // menu has been assigned, and does nothing after Cleanup clears
                                // it.
                                if (_statusList != null)
                                {
                                    if (b)
                                    {
                                        if (!SelectedStatus.Contains(item.Label))
                                            SelectedStatus.Add(item.Label);
                                        // When no item is left unchecked, the first multi item
                                        // ("All") is checked too. For example, checking Pending
                                        // while Approved is already checked leaves none unchecked,
                                        // so "All" gets checked.
                                        if (!_statusList.Items.Any(x => !x.IsChecked))
                                        {
                                            var i = _statusList.MultiSelectItems.FirstOrDefault();
                                            if (i != null)
                                            {
                                                //multi item is preselected.  We must select it
                                                i.Check();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Unchecking any single status removes its label and calls
                                        // UnSelectMulti on the menu, since not every status is now
                                        // checked.
                                        SelectedStatus.Remove(item.Label);
                                        _statusList.UnSelectMulti();
                                    }
                                }
                            })
                        {
                            Entity = status,
                            IsChecked = true
                        }
                    );
                }

                // Items start with IsChecked true, so they are reset here and only Pending is
                // checked through Check, matching the default SelectedStatus.
                _statusList.Items.ToList().ForEach(x =>
                {
                    x.IsChecked = false;
                    if (x.Label ==
                        EnumsHelper.GetDescription(ChartHeaderStatus.Pending))
                    {
                        x.Check();
                    }
                });
            }
        }

        private MenuItemCheckbox CreateAllStatus()
        {
            // The entity is every status lookup, so checking "All" selects every status item.
            MenuItemCheckbox all = CreateTypeMultiCheckBoxItemStatusFilter("All", _filterStatusList.ToArray());
            return all;
        }

        private MenuItemCheckbox CreateTypeMultiCheckBoxItemStatusFilter(string name,
            params Lookup[] statuses)
        {
            var item = new MenuItemCheckbox<List<Lookup>>(name,
                null,
                (MenuItem menuItem, bool isChecked) =>
                {
                    // Collects the individual status checkboxes and the other multi items, leaving
                    // out the one that changed.
                    List<MenuItemCheckbox<Lookup>> items = _statusList.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                    List<MenuItem> multiSelectItems =
                        _statusList.MultiSelectItems.Where(x => !object.Equals(x, menuItem)).ToList();

                    var s = ((MenuItemCheckbox<List<Lookup>>) menuItem).Entity;

                    if (isChecked)
                    {
                        // Checking this multi item first unchecks any other multi items.
                        foreach (MenuItem mi in multiSelectItems)
                        {
                            mi.UnCheck();
                        }

                        foreach (MenuItemCheckbox<Lookup> miFilter in items)
                        {
                            // Each item's Entity comes from _filterStatusList, as does this list,
                            // so the same Lookup objects are matched. Items found are checked and
                            // their labels added, and the rest are unchecked and removed.
                            if (s.Contains(miFilter.Entity))
                            {
                                miFilter.Check();
                                if (!SelectedStatus.Contains(miFilter.Label))
                                    SelectedStatus.Add(miFilter.Label);
                            }
                            else
                            {
                                miFilter.UnCheck();
                                SelectedStatus.Remove(miFilter.Label);
                            }
                        }
                    }
                    else
                    {
                        // Unchecking "All" clears every status. For example, with Pending and
                        // Approved selected, SelectedStatus ends up empty.
                        foreach (MenuItemCheckbox<Lookup> miFilter in items)
                        {
                            miFilter.UnCheck();
                            SelectedStatus.Remove(miFilter.Label);
                        }
                    }
                })
            {
                Entity = statuses.ToList()
            };

            return item;
        }

        /// <summary>
        /// Unlike the status menu, every vessel type starts checked, together with its "All" item.
        /// </summary>
        private void SetupVesselTypeFilter()
        {
            //By default filter Vessel = All
            _vesselTypeList = new MenuItemMultiSelection("Vessel Type", (MenuItem item) => { RaiseFilterChange(); },
                (MenuItemCheckbox) CreateAllVesselType())
            {
                DisplaySize = DisplaySize.Default,
                Icon = "FilterGeometry"
            };

            if (_filterVesselTypeList != null)
            {
                foreach (var vesselType in _filterVesselTypeList)
                {
                    _vesselTypeList.Items.Add(new MenuItemCheckbox<Lookup>
                        (vesselType.Description,
                            null,
                            (MenuItem item, bool b) =>
                            {
                                // This mirrors the status item callback, but updates
                                // selectedVesselType instead.
                                if (_vesselTypeList != null)
                                {
                                    if (b)
                                    {
                                        if (!selectedVesselType.Contains(item.Label))
                                            selectedVesselType.Add(item.Label);
                                        if (!_vesselTypeList.Items.Any(x => !x.IsChecked))
                                        {
                                            var i = _vesselTypeList.MultiSelectItems.FirstOrDefault();
                                            if (i != null)
                                            {
                                                //multi item is preselected.  We must select it
                                                i.Check();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        selectedVesselType.Remove(item.Label);
                                        _vesselTypeList.UnSelectMulti();
                                    }
                                }
                            })
                        {
                            Entity = vesselType,
                            IsChecked = true
                        }
                    );
                }

                // The IsChecked property is set directly rather than calling Check, so every item
                // shows as checked, matching the three default labels.
                _vesselTypeList.Items.ToList().ForEach(x => { x.IsChecked = true; });
            }
        }

        private MenuItemCheckbox CreateAllVesselType()
        {
            // Reads _filterVesselTypeList, so Initialise must build that list before calling
            // SetupVesselTypeFilter.
            MenuItemCheckbox all = CreateTypeMultiCheckBoxItemVesselTypeFilter("All", _filterVesselTypeList.ToArray());
            if (all != null)
            {
                // The "All" item starts checked because every vessel type is selected by default.
                all.Check();
            }

            return all;
        }

        private MenuItemCheckbox CreateTypeMultiCheckBoxItemVesselTypeFilter(string name,
            params Lookup[] vessels)
        {
            var item = new MenuItemCheckbox<List<Lookup>>(name,
                null,
                (MenuItem menuItem, bool isChecked) =>
                {
                    // Same logic as the status "All" handler, applied to the vessel type menu and
                    // selectedVesselType.
                    List<MenuItemCheckbox<Lookup>> items = _vesselTypeList.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                    List<MenuItem> multiSelectItems =
                        _vesselTypeList.MultiSelectItems.Where(x => !object.Equals(x, menuItem)).ToList();

                    var s = ((MenuItemCheckbox<List<Lookup>>) menuItem).Entity;

                    if (isChecked)
                    {
                        foreach (MenuItem mi in multiSelectItems)
                        {
                            mi.UnCheck();
                        }

                        foreach (MenuItemCheckbox<Lookup> miFilter in items)
                        {
                            if (s.Contains(miFilter.Entity))
                            {
                                miFilter.Check();
                                if (!selectedVesselType.Contains(miFilter.Label))
                                    selectedVesselType.Add(miFilter.Label);
                            }
                            else
                            {
                                miFilter.UnCheck();
                                selectedVesselType.Remove(miFilter.Label);
                            }
                        }
                    }
                    else
                    {
                        foreach (MenuItemCheckbox<Lookup> miFilter in items)
                        {
                            miFilter.UnCheck();
                            selectedVesselType.Remove(miFilter.Label);
                        }
                    }
                })
            {
                Entity = vessels.ToList()
            };

            return item;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Drops the references to the action, parameter, menus, lookup lists and label lists.
        /// After this, RaiseFilterChange cannot reach the caller.
        /// </summary>
        public override void Cleanup()
        {
            if (_applyFilterAction != null)
            {
                _applyFilterAction = null;
            }

            if (Filter != null)
            {
                _filter = null;
            }

            if (Filters != null)
            {
                _filters = null;
            }

            if (_filterStatusList != null)
            {
                _filterStatusList = null;
            }

            if (_filterVesselTypeList != null)
            {
                _filterVesselTypeList = null;
            }

            if (_status != null)
            {
                _status = null;
            }

            if (_vesselType != null)
            {
                _vesselType = null;
            }

            if (_statusList != null)
            {
                _statusList = null;
            }

            if (_vesselTypeList != null)
            {
                _vesselTypeList = null;
            }

            if (SelectedStatus != null)
            {
                SelectedStatus = null;
            }

            if (selectedVesselType != null)
            {
                selectedVesselType = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
