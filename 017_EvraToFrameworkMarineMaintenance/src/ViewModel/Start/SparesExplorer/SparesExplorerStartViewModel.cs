/*
 * Drives the spare explorer start page: a category tree, the hierarchy path of the selected node
 * and a scrolling spare listing. Refresh first loads the alternative-spares maintenance
 * attributes, then builds a tree holding only an "All" root and selects it. It then creates the
 * listing, only if none exists yet, with those attributes. Each change of selected node starts
 * GetChildComponents, which refreshes the node's system area tree and loads its hierarchy path
 * side by side, then points the listing at that node. RefreshSparesCommand reloads the listing and
 * keeps the page busy until the listing reports completion.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SparesExplorer
{
    public class SparesExplorerStartViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Starts true and is set false at the end of the first GetChildComponents run.
        /// </summary>
        private bool _isInitialLoad = true;
        private bool _isSystemAreaTreeOpen = true;
        /// <summary>
        /// Hierarchy of the selected node, sorted by descending Index and kept alongside
        /// ComponentAreaHierarchyList.
        /// </summary>
        private List<ComponentHierarchyResponse> _componentHierarchy;
        private bool _isFilterSearch;
        /// <summary>
        /// Alternative-spares lookups loaded by Refresh and handed to the listing when it is
        /// created.
        /// </summary>
        private List<MaintenanceAttributeLookup> _alternativePartNumbers;
        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;
        private List<ComponentHierarchyResponse> _componentAreaHierarchyList;
        private bool _isAdvancedSearch;
        private SpareExplorerListingScrollCollection _spareDetailsList;
        private RelayCommand _refreshSparesCommand;

        #endregion

        #region Public Members 

        public bool IsSystemAreaTreeOpen
        {
            get { return _isSystemAreaTreeOpen; }
            set { Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value); }
        }

        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get { return _categoryComponent; }
            set { Set(() => CategoryComponent, ref _categoryComponent, value); }
        }

        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get { return _selectedCategoryComponent; }
            set
            {
                // MvvmLight's Set returns true only when the value changes, so picking the same
                // node again does not reload.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                { OnSelectedCategoryComponentChanged(); }
            }
        }
        public List<ComponentHierarchyResponse> ComponentAreaHierarchyList
        {
            get { return _componentAreaHierarchyList; }
            set
            {
                Set(() => ComponentAreaHierarchyList, ref _componentAreaHierarchyList, value);
            }
        }
        public bool IsAdvancedSearch
        {
            get { return _isAdvancedSearch; }
            set { Set(() => IsAdvancedSearch, ref _isAdvancedSearch, value); }
        }

        public SpareExplorerListingScrollCollection SpareDetailsList
        {
            get { return _spareDetailsList; }
            set { Set(() => SpareDetailsList, ref _spareDetailsList, value); }
        }

        public RelayCommand RefreshSparesCommand
        {
            // Created on first access. It can run only while the page is not busy and a node is
            // selected; RaiseCommandChanges re-queries that check.
            get { return _refreshSparesCommand ?? (_refreshSparesCommand = new RelayCommand(RefreshSparesListing, CanRefreshSparesListing)); }
        }

        #endregion

        #region Constructors

        public SparesExplorerStartViewModel()
            : base("Spare Explorer", "Spare Explorer listing view", new ResourceIcon("PartsGeometry"))
        {
            if (IsInDesignMode) { }
        }

        #endregion

        #region Commands

        private bool CanRefreshSparesListing()
        {
            return !base.IsBusy && SelectedCategoryComponent != null;
        }

        private void RefreshSparesListing()
        {
            // The busy mark added here is removed by RemoveSparesIsBusy once the listing raises
            // OnRefreshComplete.
            base.AddIsBusy();
            if (_spareDetailsList != null)
            {
                var spareRefreshDetails = SpareDetailsList;
                // The handler is attached for each refresh and detaches itself in
                // RemoveSparesIsBusy, so one completion removes exactly one busy mark.
                spareRefreshDetails.OnRefreshComplete += new Action(RemoveSparesIsBusy);
                spareRefreshDetails.Refresh();
            }
        }

        #endregion

        protected override async void Refresh(object parameter)
        {
            // Lookups must be loaded first, because InitialiseSpareDetailsList passes them to the
            // listing's constructor. Selecting the "All" root in InitialiseCategoryComponent
            // starts GetChildComponents, which uses SpareDetailsList only after its awaited loads.
            await GetAlternativePartNumbers();
            InitialiseCategoryComponent();
            InitialiseSpareDetailsList();
        }

        public override void RaiseCommandChanges()
        {
            if (_refreshSparesCommand != null)
            {
                _refreshSparesCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void RemoveSparesIsBusy()
        {
            var spareRefreshDetails = SpareDetailsList;
            // A new delegate for the same method on the same instance compares equal, so this
            // removes the handler attached in RefreshSparesListing.
            spareRefreshDetails.OnRefreshComplete -= new Action(RemoveSparesIsBusy);
            base.RemoveIsBusy();
        }

        private void InitialiseSpareDetailsList()
        {
            // The listing is created only once; later refreshes keep the existing instance and its
            // lookups.
            if (_spareDetailsList == null)
                SpareDetailsList = new SpareExplorerListingScrollCollection(NavigationContext, _alternativePartNumbers);
        }

        private async Task GetAlternativePartNumbers()
        {
            // Replaces the page's current cancellation token. A cancelled load is swallowed and
            // leaves _alternativePartNumbers unchanged.
            base.ReleaseCurrentCancelationToken();
            var token = base.CreateCurrentCancelationToken();
            base.AddIsBusy();
            try
            {
                _alternativePartNumbers = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode> { MaintenanceAttributeLookupCode.AlternativeSpares }, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }
        private void InitialiseCategoryComponent()
        {
            var allcategory = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "All" }, NavigationContext, true);
            CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
            CategoryComponent.CleanupItems();
            CategoryComponent.Clear();
            CategoryComponent.Add(allcategory);
            // Assigning the root through the property fires OnSelectedCategoryComponentChanged,
            // which starts loading for it.
            SelectedCategoryComponent = CategoryComponent.FirstOrDefault();
        }

        private void OnSelectedCategoryComponentChanged()
        {
            _isFilterSearch = false;
            // GetChildComponents is not awaited. The part before its first await, including
            // AddIsBusy, runs before RaiseCommandChanges, so the refresh command is disabled while
            // the loads run.
            var updateComponentChildren = GetChildComponents(false);
            RaiseCommandChanges();
        }

        private async Task GetChildComponents(bool refresh)
        {
            if (SelectedCategoryComponent != null)
            {

                base.AddIsBusy();
                base.ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = base.CreateCurrentCancelationToken();

                String componentId = null;
                String systemAreaId = null;

                if (SelectedCategoryComponent != null)
                {
                    // A node with a ComponentId is queried by that ID alone. Otherwise its parent
                    // component is used, with its CategoryId as system area; a node with
                    // ParentComponentId "C1" and CategoryId "S1" queries ("C1", "S1").
                    if (!String.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId))
                    {
                        componentId = SelectedCategoryComponent.ComponentId;
                        systemAreaId = null;
                    }
                    else
                    {
                        componentId = SelectedCategoryComponent.ParentComponentId;
                        systemAreaId = SelectedCategoryComponent.CategoryId;
                    }
                }

                try
                {
                    // Both loads share one token and run at the same time. Cancellation of either
                    // is swallowed, and the listing is still pointed at the selected node
                    // afterwards.
                    await Task.WhenAll(
                        SelectedCategoryComponent.RefreshSystemAreaTreeForJobMaintainer(cancellationToken),
                        GetHierarchyPathList(componentId, systemAreaId, cancellationToken)
                        );
                }
                catch (OperationCanceledException) { }
                finally
                {
                    base.RemoveIsBusy();
                }
                SpareDetailsList.SetSelectedComponent(SelectedCategoryComponent);
            }

            // Runs even when nothing is selected, so the command state is re-checked after every
            // call.
            _isInitialLoad = false;
            RaiseCommandChanges();
        }
        private async Task GetHierarchyPathList(String componentId, String systemAreaId, CancellationToken token)
        {
            // Nested inside the caller's busy mark; each mark is removed separately.
            base.AddIsBusy();
            List<ComponentHierarchyResponse> componentHierarchy = new List<ComponentHierarchyResponse>();
            try
            {
                // A blank component ID skips the service call and leaves the list empty, which
                // falls through to the fallback below.
                if (!string.IsNullOrWhiteSpace(componentId))
                {
                    componentHierarchy = await VMService.DataService.PMSLibraryService.GetGenericComponentHierarchy(componentId, systemAreaId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }

            if (componentHierarchy != null && componentHierarchy.Any())
            {
                // Both copies are sorted by descending Index; assigning through the property
                // raises a change notification.
                _componentHierarchy = componentHierarchy.OrderByDescending(areaPath => areaPath.Index).ToList();

                ComponentAreaHierarchyList = componentHierarchy.OrderByDescending(areaPath => areaPath.Index).ToList();
            }
            else
            {
                // Without a hierarchy, a node that has a SyaId gets a one-entry path made from its
                // name and SyaId; otherwise the path is cleared to null.
                if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
                {
                    ComponentAreaHierarchyList = new List<ComponentHierarchyResponse>() { new ComponentHierarchyResponse() { Name = SelectedCategoryComponent.Name, TopSystemAreaId = SelectedCategoryComponent.SyaId } };
                }
                else
                {
                    ComponentAreaHierarchyList = null;
                }
            }
        }

        /// <summary>
        /// Releases the tree, lookups, listing and hierarchy, and drops the command so that a later
        /// getter call builds a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (CategoryComponent != null)
            {
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }
            if (_alternativePartNumbers != null)
            {
                _alternativePartNumbers.Clear();
                _alternativePartNumbers = null;
            }
            if (SpareDetailsList != null)
            {
                SpareDetailsList.Cleanup();
                SpareDetailsList = null;
            }
            if (_componentAreaHierarchyList != null)
            {
                _componentAreaHierarchyList.Clear();
                _componentAreaHierarchyList = null;
            }
            _refreshSparesCommand = null;
            base.Cleanup();
        }

    }
}
