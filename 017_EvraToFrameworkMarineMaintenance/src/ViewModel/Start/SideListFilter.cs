/*
 * Builds and drives the side-panel filter menus for a certificate list: a "FILTERS" group with
 * certificate-type checkboxes, single-choice status items and vessel-group checkboxes loaded from
 * the marine API, plus an "Other Actions" group with a refresh item. The constructor builds the
 * menus first and then the certificate lookup. The vessel-group fetch starts during construction
 * without being awaited, so its menu is appended whenever the call completes. Checkbox changes,
 * status picks, lookup selection changes and the refresh command all end in RaiseFilterChange.
 * RaiseFilterChange hands the current MasterCertificatePreviewFilter to the callback supplied by
 * the owner. Cleanup releases the lookup, cached lists and lazily created members before calling
 * the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start
{
    public class SideListFilter : BaseFilterViewModel
    {
        #region Private Variable
        /// <summary>
        /// Callback supplied by the owner; RaiseFilterChange passes it _filter, and a null callback
        /// makes every filter change a no-op.
        /// </summary>
        private Action<MasterCertificatePreviewFilter> _applyFilterAction;
        private MasterCertificatePreviewFilter _filter;
        private MenuItemMultiSelection _impacts;

        private MenuItemMultiSelection _vesselTypes;
        private MenuItemMultiSelection _types;
        /// <summary>
        /// Written only by RaiseStatusChanged, which resets it to Default before mapping the chosen
        /// status.
        /// </summary>
        private CertificateImpact _selectedImpact;
        private CertificateLookupControlViewModel _certificateLookup;     
        private MenuItemGroup _additionalFilters;
        /// <summary>
        /// Starts as an empty list in the constructor, so a cancelled fetch leaves it empty and
        /// non-null rather than null.
        /// </summary>
        private List<VesselGeneralTypeDetails> _vesselGroupTypes;
        private MenuItemGroup _otherFilters;
        private RelayCommand _refreshCommand;
        #endregion Private Variable

        #region Public Property

        public MasterCertificatePreviewFilter Filter
        {
            get
            {
                return _filter;
            }
        }


        public MenuItemMultiSelection VesselTypes
        {
            get
            {
                return _vesselTypes;
            }
        }

        public MenuItemMultiSelection Types
        {
            get
            {
                return _types;
            }
        }

        public CertificateImpact SelectedImpact
        {
            get
            {
                return _selectedImpact;
            }
        }
        public CertificateLookupControlViewModel CertificateLookup
        {
            get { return _certificateLookup; }
            set { Set(() => CertificateLookup, ref _certificateLookup, value); }
        }
        public MenuItemGroup AdditionalFilters
        {
            get { return _additionalFilters; }
        }


        public List<VesselGeneralTypeDetails> VesselGroupTypes
        {
            get { return _vesselGroupTypes; }
        }

        public MenuItemGroup OtherFilters
        {
            // Built on first read and cached; after Cleanup sets the field to null, the next read
            // builds a new group.
            get { return _otherFilters ?? (_otherFilters = GetOtherFilters()); }
        }
        public RelayCommand RefreshCommand
        {
            // Created once on first use and shared with the Refresh menu item built in
            // GetOtherFilters.
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RaiseFilterChange)); }
        }

        #endregion Public Property

        #region Constructors
        /// <summary>
        /// The vessel-group list must exist before Initialise, because CreateAdditionalFilters
        /// starts the fetch that reads and replaces it.
        /// </summary>
        public SideListFilter(MasterCertificatePreviewFilter filter, Action<MasterCertificatePreviewFilter> applyFilterAction, INavigationContext context) : base(context)
        {
            _applyFilterAction = applyFilterAction;
            _filter = filter;


            _vesselGroupTypes = new List<VesselGeneralTypeDetails>();
            Initialise();
            // Created after the menus, with a callback so that picking a certificate in the lookup
            // re-applies the filter.
            CertificateLookup = new CertificateLookupControlViewModel(NavigationContext,
                                                                        new CertificateLookupWrapper(new Lookup()),
                                                                        onSelectedItemChanged: CertificateLookupSelectedItemChanged);


        }
        #endregion Constructors
        #region Private Methodes

        private void CertificateLookupSelectedItemChanged(CertificateLookupWrapper selectedItem)
        {
            RaiseFilterChange();
        }
        /// <summary>
        /// Hands the same _filter reference to the owner's callback; Refresh can replace that
        /// reference, and later calls then pass the new one.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            if (_applyFilterAction != null)
            {
                _applyFilterAction(_filter);
            }
        }

        private MenuItemGroup GetOtherFilters()
        {
            // Holds a single "Refresh" entry bound to RefreshCommand, so choosing it re-sends the
            // current filter.
            MenuItemGroup otherFilters = new MenuItemGroup("Other Actions");

            MenuItem refreshMenuItems = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshCommand) { DisplaySize = DisplaySize.Maximum };
            otherFilters.Items.Add(refreshMenuItems);
            return otherFilters;
        }
        private void Initialise()
        {
            // Brackets only the synchronous menu build; the vessel-group fetch keeps its own busy
            // pair because it can finish after this method returns.
            AddIsBusy();

            CreateAdditionalFilters();

            RemoveIsBusy();
        }

        private void CreateAdditionalFilters()
        {
            _additionalFilters = new MenuItemGroup("FILTERS");

            // Runs synchronously only up to its first await and is never awaited here. The types
            // and status items below are therefore usually added before the vessel-group menu.
            var task = GetVesselTypeList();

            // Types
            _types = new MenuItemMultiSelection("Certificate Types", (b) =>
            {
                RaiseFilterChange();
            }, CreateAllCertificateTypeStatus()) { DisplaySize = DisplaySize.Maximum, Icon = "FilterGeometry" };

            // Checking this box when no box in Items is left unchecked checks the first
            // multi-select entry; unchecking it clears the multi-selection. For example, with
            // Client and Mlc both checked, the first multi-select entry is checked as well.
            _types.Items.Add(new MenuItemCheckbox<CertificateType>
                                                (EnumValueConverter.GetEnumMetadata(CertificateType.Client).Name, null,
                                                new Action<MenuItem, bool>((item, b) =>
                                                {
                                                    if (_types != null)
                                                    {
                                                        if (b)
                                                        {
                                                            if (!_types.Items.Any(x => !x.IsChecked))
                                                            {
                                                                var firstItem = _types.MultiSelectItems.FirstOrDefault();

                                                                if (firstItem != null)
                                                                    firstItem.Check();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            _types.UnSelectMulti();
                                                        }
                                                    }

                                                })) { Entity = CertificateType.Client, IsChecked = true });

            // Same rule as the Client checkbox: all boxes checked means the first multi-select
            // entry is checked, and any uncheck clears the multi-selection.
            _types.Items.Add(new MenuItemCheckbox<CertificateType>
                                                (EnumValueConverter.GetEnumMetadata(CertificateType.Mlc).Name, null,
                                                new Action<MenuItem, bool>((item, b) =>
                                                {
                                                    if (_types != null)
                                                    {
                                                        if (b)
                                                        {
                                                            if (!_types.Items.Any(x => !x.IsChecked))
                                                            {
                                                                var firstItem = _types.MultiSelectItems.FirstOrDefault();

                                                                if (firstItem != null)
                                                                    firstItem.Check();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            _types.UnSelectMulti();
                                                        }
                                                    }

                                                })) { Entity = CertificateType.Mlc, IsChecked = true });

            _additionalFilters.Items.Add(_types);



            // Status filter
            foreach (var item in new[] { CertificateImpact.valid, CertificateImpact.due, CertificateImpact.overdue, CertificateImpact.withdrawal })
            {
                var status = item;
                EnumValueDataAttribute metadata = status.GetEnumMetadata<CertificateImpact, EnumValueDataAttribute>();

                // These items act as a single choice: checking one unchecks every other item in
                // the FILTERS group, including the types selection, and unchecking does nothing.
                CertificateStatusFilter menuItem = new CertificateStatusFilter(metadata.Name,
                                                        status, new Action<MenuItem, bool>((o, isChecked) =>
                                                        {

                                                            if (isChecked)
                                                            {
                                                                foreach (var menu in _additionalFilters.Items.Where(x => !Equals(x, o)))
                                                                {
                                                                    menu.UnCheck();
                                                                }

                                                                RaiseStatusChanged(status);

                                                            }
                                                        }));

                _additionalFilters.Items.Add(menuItem);
            }

            // Starts with the first status item, valid, checked.
            var firstImpacItem = _additionalFilters.Items.OfType<CertificateStatusFilter>().FirstOrDefault();
            if (firstImpacItem != null)
                firstImpacItem.IsChecked = true;
        }

        private async Task GetVesselTypeList()
        {
            AddIsBusy();
            // Releases the previous token before creating the one for this fetch, so each call
            // runs with a fresh token.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                // Only cancellation is caught. Any other exception ends the method here and skips
                // RemoveIsBusy, the menu build and RaiseFilterChange.
                _vesselGroupTypes = await this.VMService.DataService.SSMarineAPI.GetVesselTypeList(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();



            // Reached with the constructor's empty list after a cancellation. In that case the
            // menu gets only its "All" entry and no per-group checkboxes.
            if (_vesselGroupTypes!=null)
            {
                MenuItem<VesselGeneralTypeDetails> allStatus = new MenuItem<VesselGeneralTypeDetails>() { Label = "All" ,
                Entity= new VesselGeneralTypeDetails() {VgtDesc="All",VgtId="Al" }                };

                // Built after the await, so CreateAllVesselTypeStatus snapshots the groups just
                // fetched into its "All" entry.
                _vesselTypes = new MenuItemMultiSelection("Vessel Groups", (item) => RaiseFilterChange(), CreateAllVesselTypeStatus()) 
                    { DisplaySize = DisplaySize.Maximum, Icon = "FilterGeometry" };


                foreach (var vesselGroup in _vesselGroupTypes)
                {
                    // Each checkbox holds the same instance that is stored in _vesselGroupTypes.
                    // The "All" entry's Contains test therefore matches these entities.
                    _vesselTypes.Items.Add(new MenuItemCheckbox<VesselGeneralTypeDetails>(vesselGroup.VgtDesc, null,
                                                    new Action<MenuItem, bool>((item, b) =>
                                                    {
                                                        if (_vesselTypes != null)
                                                        {
                                                            if (b)
                                                            {
                                                                if (!_vesselTypes.Items.Any(x => !x.IsChecked))
                                                                {
                                                                    var firstItem = _vesselTypes.MultiSelectItems.FirstOrDefault();

                                                                    if (firstItem != null)
                                                                        firstItem.Check();
                                                                }
                                                            }
                                                            else
                                                            {
                                                                _vesselTypes.UnSelectMulti();
                                                            }
                                                        }

                                                    })) { Entity = vesselGroup, IsChecked = true });
                }
                // Appended after the types and status items whenever the fetch completes
                // asynchronously.
                _additionalFilters.Items.Add(_vesselTypes);

            }
          
            // Always runs once the fetch ends, whether it returned data, null or was cancelled, so
            // the owner receives the filter at least once.
            RaiseFilterChange();
        }


        private void RaiseStatusChanged(CertificateImpact status)
        {
            // Only Default, Class, Flag and Statutory are carried over. Any other value, including
            // valid, due, overdue and withdrawal from the status menu, leaves Default.
            _selectedImpact = CertificateImpact.Default;
            if (status == CertificateImpact.Default)
            {
                _selectedImpact = CertificateImpact.Default;
            }
            else if (status == CertificateImpact.Class)
            {
                _selectedImpact = CertificateImpact.Class;
            }
            else if (status == CertificateImpact.Flag)
            {
                _selectedImpact = CertificateImpact.Flag;
            }
            else if (status == CertificateImpact.Statutory)
            {
                _selectedImpact = CertificateImpact.Statutory;
            }



            RaiseFilterChange();
        }


        private MenuItemCheckbox CreateAllStatus()
        {
            // Covers every CertificateImpactFilters value except None and starts checked.
            var menuItem = CreateMultiCheckBoxItem("All", Enum.GetValues(typeof(CertificateImpactFilters)).Cast<CertificateImpactFilters>().Where(x => x != CertificateImpactFilters.None).ToArray());
            menuItem.Check();
            return menuItem;
        }

        private MenuItemCheckbox CreateAllVesselTypeStatus()
        {
            // Uses the list as it stands at call time; groups loaded later are not part of this
            // "All" entry.
            var menuItem = CreateVesselTypeMultiCheckBoxItem("All",VesselGroupTypes.ToArray());
            menuItem.Check();
            return menuItem;
        }
        private MenuItemCheckbox CreateMultiCheckBoxItem(string name, params CertificateImpactFilters[] statuses)
        {
            // Handler for an "All"-style entry. Checking it first unchecks the other multi-select
            // entries, then checks the impact boxes whose value is in its list and unchecks the
            // rest. Unchecking it clears every impact box.
            MenuItemCheckbox<List<CertificateImpactFilters>> menu = new MenuItemCheckbox<List<CertificateImpactFilters>>(name, null, (menuItem, isChecked) =>
            {
                var itemList = _impacts.Items.OfType<MenuItemCheckbox<CertificateImpactFilters>>().ToList();
                var possibleOtherChecked = _impacts.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();

                var statusList = ((MenuItemCheckbox<List<CertificateImpactFilters>>)menuItem).Entity;

                if (isChecked)
                {
                    foreach (var item in possibleOtherChecked)
                    {
                        item.UnCheck();
                    }

                    foreach (var item in itemList)
                    {
                        if (statusList.Contains(item.Entity))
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
                    foreach (var item in itemList)
                    {
                        item.UnCheck();
                    }
                }

            }) { Entity = statuses.ToList() };

            return menu;
        }
        private MenuItemCheckbox CreateVesselTypeMultiCheckBoxItem(string name, params VesselGeneralTypeDetails[] statuses)
        {
            // Same logic as CreateMultiCheckBoxItem, applied to the vessel-group menu. For
            // example, an entry listing groups A and B checks A and B and unchecks every other
            // group.
            MenuItemCheckbox<List<VesselGeneralTypeDetails>> menu = new MenuItemCheckbox<List<VesselGeneralTypeDetails>>(name, null, (menuItem, isChecked) =>
            {
                var itemList = _vesselTypes.Items.OfType<MenuItemCheckbox<VesselGeneralTypeDetails>>().ToList();
                var possibleOtherChecked = _vesselTypes.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();

                var statusList = ((MenuItemCheckbox<List<VesselGeneralTypeDetails>>)menuItem).Entity;

                if (isChecked)
                {
                    foreach (var item in possibleOtherChecked)
                    {
                        item.UnCheck();
                    }

                    foreach (var item in itemList)
                    {
                        if (statusList.Contains(item.Entity))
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
                    foreach (var item in itemList)
                    {
                        item.UnCheck();
                    }
                }

            }) { Entity = statuses.ToList() };

            return menu;
        }
        private MenuItemCheckbox CreateAllCertificateTypeStatus()
        {
            // Every CertificateType except the zero value, so both Client and Mlc are checked when
            // this entry is checked.
            var menuItem = CreateTypeMultiCheckBoxItem("All", Enum.GetValues(typeof(CertificateType)).Cast<CertificateType>().Where(x => x != 0).ToArray());
            menuItem.Check();
            return menuItem;
        }
        private MenuItemCheckbox CreateTypeMultiCheckBoxItem(string name, params CertificateType[] statuses)
        {
            // Handler for the certificate-type "All" entry. Checking it unchecks the other
            // multi-select entries and then sets each type box by whether its type is in the list;
            // unchecking it clears every type box.
            MenuItemCheckbox<List<CertificateType>> menu = new MenuItemCheckbox<List<CertificateType>>(name, null, (menuItem, isChecked) =>
            {
                var itemList = _types.Items.OfType<MenuItemCheckbox<CertificateType>>().ToList();
                var possibleOtherChecked = _types.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();

                var statusList = ((MenuItemCheckbox<List<CertificateType>>)menuItem).Entity;

                if (isChecked)
                {
                    foreach (var item in possibleOtherChecked)
                    {
                        item.UnCheck();
                    }

                    foreach (var item in itemList)
                    {
                        if (statusList.Contains(item.Entity))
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
                    foreach (var item in itemList)
                    {
                        item.UnCheck();
                    }
                }

            }) { Entity = statuses.ToList() };

            return menu;
        }
        private void UpdateImpact(CertificateImpactFilter impactFilter, bool p)
        {
            
        }


        #endregion Private Methodes

        #region Public Methodes

        /// <summary>
        /// Swaps in a new filter object without rebuilding the menus or notifying the owner. The
        /// next RaiseFilterChange passes the new object.
        /// </summary>
        public void Refresh(MasterCertificatePreviewFilter filter)
        {
            AddIsBusy();

            _filter = filter;

            if (_filter != null)
            {
            }


            RemoveIsBusy();
        }
        /// <summary>
        /// Order of the steps: clean up and drop the lookup, release the filter and the group list,
        /// clean up the other-actions group, drop the command, then call the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (CertificateLookup != null)
            {
                CertificateLookup.Cleanup();
                // Goes through the property setter, so the change to null is raised like any other
                // assignment.
                CertificateLookup = null;
            }
            if (_filter != null)
            {
                _filter = null;
            }

            if (_vesselGroupTypes != null)
            {
                _vesselGroupTypes.Clear();
                _vesselGroupTypes = null;
            }

            if (_otherFilters != null)
            {
                _otherFilters.Cleanup();
                _otherFilters = null;
            }

            // Dropping the cached command means a later RefreshCommand read creates a new one.
            _refreshCommand = null;
            base.Cleanup();
        }
        #endregion Public Methodes
    }
}
