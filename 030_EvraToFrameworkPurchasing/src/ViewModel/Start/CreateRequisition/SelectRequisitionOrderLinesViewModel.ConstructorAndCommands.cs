/*
 * Backs the "Add Order Lines" wizard step of requisition creation. In design mode the constructor
 * fills in sample data; otherwise it does nothing. Commands are created lazily and tie UI actions
 * to handlers on the class, several of them defined elsewhere. The handlers here open the
 * hierarchy explorer and the component search, keep the select-all flag in step with the part
 * list, and open the selected catalogue's URL. They also rebuild the catalogue section tree after
 * a catalogue change. The handlers read the wizard's SharedData by casting it to
 * CreateRequisitionRequestWrapper, so that cast must hold whenever they run.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    #region Using Namespaces
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Forms;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Contracts.Custom.Catalogue;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Purchasing;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Purchasing.ViewModel.Data;
    #endregion Using Namespaces

    public partial class SelectRequisitionOrderLinesViewModel : WizardStepViewModel
    {
        #region Contructor
        /// <summary>
        /// Uses a design-time navigation context. Only in design mode does it build sample parts
        /// and a one-catalogue SharedData so the designer has values to bind to.
        /// </summary>
        public SelectRequisitionOrderLinesViewModel() : base(NavigationContext.DesignContext(), "Add Order Lines")
        {
            if (this.IsInDesignMode)
            {
                Random rng = new Random();

                List<PartSearchResponse> items = new List<PartSearchResponse>();

                // Random.Next excludes its upper bound, so count falls between 10 and 39.
                int count = rng.Next(10, 40);

                ComponentDetail componentDetail = new ComponentDetail()
                {
                    ComponentName = "Component 1",
                    Maker = "Company 12",
                    SerialNumber = rng.Next(100, 800).ToString() ?? "",
                    ComponentNotes = "Comments 30",
                    ComponentType = ((char)rng.Next(65, 90)).ToString() + rng.Next(101, 300).ToString() + ((char)rng.Next(65, 90)).ToString(),
                    DesignType = "Designer " + rng.Next(10, 30).ToString(),
                    IsCriticalComponent = true,
                };

                for (int i = 0; i < count; i++)
                {
                    // Only every fourth sample part (i = 0, 4, 8, ...) gets a comment; the rest
                    // leave Comment null.
                    items.Add(new PartSearchResponse
                    {
                        Comment = i % 4 == 0 ? "Notes " + rng.Next(10, 50).ToString() : null,
                        DrawingPosition = "Drawing Position " + rng.Next(10, 99).ToString(),
                        MakersReference = "MakerRef" + rng.Next(2, 10).ToString(),
                        PartId = "Part " + rng.Next(2, 100).ToString(),
                        RecommendedQuantity = rng.Next(1, 20),
                        UnitOfMeasurement = rng.Next(2, 100).ToString(),
                        VesselInventoryId = "Ves Inventory " + rng.Next(2, 100).ToString(),
                        PartName = "Part " + rng.Next(2, 100).ToString(),
                    });
                }
                if (items != null)
                {
                    if (this.OrderLines != null && this.OrderLines.Any())
                    {
                        ComponentDetailViewModelWrapper test = new ComponentDetailViewModelWrapper(componentDetail, this.NavigationContext);
                    }
                }
                // Replaces SharedData with a wrapper holding one sample catalogue, valid from six
                // months before now to six months after.
                this.SharedData = new CreateRequisitionRequestWrapper(new CreateRequisitionRequest(), NavigationContext.DesignContext(), false, null)
                {
                    CatalogueIds = new List<AvailableCatalogResponseViewModel>()
                        {
                            new AvailableCatalogResponseViewModel(new AvailableCatalogResponse()
                            {
                                CatId = "GLAS00000001",
                                CatalogName = "Northwind Marine Product Lis - 2019",
                                FromDate = DateTime.Now.AddMonths(-6),
                                ToDate = DateTime.Now.AddMonths(6),
                                CatalogURL = "https://www.catalogue-host.example",
                                IsContracted = true,
                            }, NavigationContext.DesignContext())
                        }
                };
                // Writes the backing field rather than the property, then raises PropertyChanged
                // for SelectedCatalogue itself so bindings still pick up the sample catalogue.
                this._selectedCatalogue = ((CreateRequisitionRequestWrapper)this.SharedData).CatalogueIds.FirstOrDefault();
                this.RaisePropertyChanged(() => this.SelectedCatalogue);
            }
        }
        #endregion Contructor

        #region AddSparePart

        public RelayCommand AddSparePartCommand
        {
            get
            {
                // Each command is built on first access and cached in its backing field, so every
                // binding shares one instance. RaiseCanExecuteChanged on that instance makes the
                // UI re-query the can-execute delegate.
                return this._addSparePartCommand ?? (this._addSparePartCommand = new RelayCommand(AddSparePart, CanAddSparePart));
            }
        }

        #endregion

        #region Add to requisition order lines command

        /// <summary>
        /// The items to add arrive as a non-generic IEnumerable command parameter.
        /// </summary>
        public RelayCommand<IEnumerable> AddToOrderLinesCommand
        {
            get
            {
                return _addToOrderLinesCommand ?? (_addToOrderLinesCommand = new RelayCommand<IEnumerable>(AddToOrderLines, CanAddToOrderLines));
            }
        }

        #endregion

        #region Remove from requisition order lines command

        /// <summary>
        /// Mirrors AddToOrderLinesCommand: the items to remove arrive as the IEnumerable command
        /// parameter.
        /// </summary>
        public RelayCommand<IEnumerable> RemoveFromOrderLinesCommand
        {
            get
            {
                return _removeFromOrderLinesCommand ?? (_removeFromOrderLinesCommand = new RelayCommand<IEnumerable>(RemoveFromOrderLines, CanRemoveFromOrderLines));
            }
        }

        #endregion

        #region Search Parts Command

        public RelayCommand SearchCommand
        {
            get
            {
                return this._searchCommand ?? (this._searchCommand = new RelayCommand(SearchParts, CanSearchParts));
            }
        }

        #endregion

        #region Clear Filter
        /// <summary>
        /// Gets the Clear command.
        /// </summary>
        /// <value>The clear command.</value>
        public RelayCommand ClearCommand
        {
            get
            {
                // Has no can-execute predicate, so Clear is always enabled.
                return this._clearCommand ?? (this._clearCommand = new RelayCommand(ClearFilters));
            }
        }
        #endregion

        #region AddComponentCommand

        public RelayCommand AddComponentCommand
        {
            get
            {
                return this._addComponentCommand ?? (this._addComponentCommand = new RelayCommand(AddComponent, CanAddComponent));
            }
        }
        #endregion

        #region Add From Catalgue command

        public RelayCommand AddFromCatalogueCommand
        {
            get
            {
                return _addFromCatalogueCommand ?? (_addFromCatalogueCommand = new RelayCommand(AddFromCatalogue, CanAddFromCatalogue));
            }
        }


        #endregion

        #region Catalogue Comand

        /// <summary>
        /// Enabled only while a catalogue is selected and its URL is not blank, matching the check
        /// repeated inside NavigatToCatalogueURL.
        /// </summary>
        public RelayCommand NavigatToCatalogueURLCommand { get { return this._navigatToCatalogueURLCommand ?? (this._navigatToCatalogueURLCommand = new RelayCommand(NavigatToCatalogueURL, CanNavigatToCatalogueURL)); } }

        /// <summary>
        /// Has no can-execute predicate; the handler reads SharedData and the current component
        /// selection when it runs.
        /// </summary>
        public RelayCommand HierarchyExplorerCommand { get { return this._hierarchyExplorerCommand ?? (this._hierarchyExplorerCommand = new RelayCommand(HierarchyExplorer)); } }

        /// <summary>
        /// Has no can-execute predicate. NavigateSearchBySpare does its own guarding and silently
        /// does nothing when its conditions fail.
        /// </summary>
        public RelayCommand SearchBySpareCommand { get { return this._searchBySpareCommand ?? (this._searchBySpareCommand = new RelayCommand(NavigateSearchBySpare)); } }

        /// <summary>
        /// Handles an object passed back to this view model. Null and every type other than
        /// HierarchyExplorerMappingDetailViewModel are ignored.
        /// </summary>
        private void RecieveObject(object recievedObject)
        {
            if (recievedObject != null)
            {
                if (recievedObject is HierarchyExplorerMappingDetailViewModel)
                {
                    HierarchyExplorerMappingDetailViewModel selectedComponent = recievedObject as HierarchyExplorerMappingDetailViewModel;
                    // Converts the explorer mapping into a ComponentDetail and makes it the
                    // lookup's selected item, with PtrId becoming ComponentId.
                    this.ComponentLookup.SelectedItem = new BaseScrollItem<ComponentDetail>(new ComponentDetail()
                    {
                        ComponentId = selectedComponent.PtrId,
                        ComponentName = selectedComponent.ComponentName,
                        IsCriticalComponent = selectedComponent.IsCritical,
                        Maker = selectedComponent.Maker,
                        Position = selectedComponent.Position
                    }, this.NavigationContext);
                }
            }
        }

        private void HierarchyExplorer()
        {
            // The cast throws InvalidCastException if SharedData is not a
            // CreateRequisitionRequestWrapper.
            CreateRequisitionRequestWrapper sharedData = (CreateRequisitionRequestWrapper)this.SharedData;
            // Passes the vessel, this step's ID and the CommonPassthrough selection mode to the
            // explorer.
            HierarchyExplorerParameter parameter = new HierarchyExplorerParameter(sharedData.VesselId, sharedData.VesselName, this.ID, HierarchySelection.CommonPassthrough);
            parameter.PopupOriginModule = EnumsHelper.GetKeyValue(VesselModules.Purchasing);
            // Pre-selects the currently chosen component in the explorer. With no lookup, no
            // selected item or no entity, ComponentId is null and nothing is pre-selected.
            if (this.ComponentLookup != null && this.ComponentLookup.SelectedItem != null && this.ComponentLookup.SelectedItem.Entity != null)
            {
                parameter.ComponentId = this.ComponentLookup.SelectedItem.Entity.ComponentId;
            }
            else
            {
                parameter.ComponentId = null;
            }
            parameter.ShowMarketPlaceIcon = sharedData.IsMarketplace;
            this.VMService.ModuleNavigationService.Common.NavigateHierarchyExplorer(this.NavigationContext, parameter);
        }

        private void NavigateSearchBySpare()
        {
            CreateRequisitionRequestWrapper sharedData = (CreateRequisitionRequestWrapper)this.SharedData;
            // Opens the component search only when the spare lookup exists and the order type is
            // not Service; otherwise the command does nothing.
            if (this.ComponentLookupForSpare != null && sharedData.SelectedOrderType != PurchaseOrderType.Service)
            {
                // ComponentSelected receives whatever component the user picks in the search
                // screen.
                Action<ComponentSearchResponseViewModel> selectedComponentDetail = ComponentSelected;

                IPurchasingNavigation purchasingNavigation = this.VMService.ModuleNavigationService.Purchasing;
                INavigationContext navigationContext = this.NavigationContext;
                string vesselId = sharedData.VesselId;
                PurchaseOrderType? orderType = sharedData.SelectedOrderType;
                purchasingNavigation.NavigateSearchComponent(navigationContext, vesselId, orderType.Value, selectedComponentDetail, sharedData.IsMarketplace, sharedData.MarketPlaceActivatedText);
            }
        }
        #endregion Catalogue Comand

        #region Select All Command
        /// <summary>
        /// Applies the current IsSelectAll value to the parts. When it is true, only
        /// non-discontinued parts are selected and discontinued ones keep their state. When it is
        /// false, every part is deselected, discontinued ones included.
        /// </summary>
        private void SelectAllAction()
        {
            if (IsSelectAll)
            {
                PartList.Where(x => !x.IsDiscontinued).ToList().ForEach(obj => obj.IsSelected = true);
                this.IsSelectAll = true;
            }
            else
            {
                PartList.ToList().ForEach(obj => obj.IsSelected = false);
            }
            this.RaisePropertyChanged(() => this.IsSelectAll);
            // The command may not exist yet because it is created lazily; if it does, its enabled
            // state is refreshed for the new selection.
            if (this._addSparePartCommand != null)
            {
                this._addSparePartCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        /// <summary>
        /// for changing the add button command and select all value according to
        /// selected and deselected visible records.
        /// </summary>
        public void SelectionChangeAction()
        {
            // Skipped for inventory parts. Otherwise select-all becomes true only when every
            // non-discontinued part is selected. For example, with 5 parts, 1 discontinued and the
            // other 4 selected, it becomes true.
            if (!IsFromInventory)
            {
                if (PartList.Any(x => !x.IsDiscontinued))
                {
                    // The Any guard is needed because All over an empty sequence returns true.
                    // Without it, a list of only discontinued parts would show select-all as
                    // checked.
                    this._isSelectAll = PartList.Where(x => !x.IsDiscontinued).All(obj => obj.IsSelected);
                }
                else
                {
                    this._isSelectAll = false;
                }
                // The backing field was set directly, so the change notification is raised here by
                // hand.
                this.RaisePropertyChanged(() => this.IsSelectAll);
                if (this._addSparePartCommand != null)
                {
                    this._addSparePartCommand.RaiseCanExecuteChanged();
                }
            }
        }

        #region Catalogue functions and command
        private bool CanNavigatToCatalogueURL()
        {
            return this.SelectedCatalogue != null && !string.IsNullOrWhiteSpace(this.SelectedCatalogue.CatalogURL);
        }

        private void NavigatToCatalogueURL()
        {
            if (this.SelectedCatalogue != null && !string.IsNullOrWhiteSpace(this.SelectedCatalogue.CatalogURL))
            {
                string catalogURL = this.SelectedCatalogue.CatalogURL;

                if (!catalogURL.StartsWith("http") && !catalogURL.StartsWith(@"\"))
                {
                    catalogURL = "http://" + catalogURL;
                }

                // Launches the URL on a background task so the UI thread does not wait for the
                // shell.
                Task<Process> processTask = this.StartProcessInBackground(catalogURL);
            }
        }

        /// <summary>
        /// Process.Start with a URL string relies on the shell to open it. A Win32Exception is
        /// swallowed and the task yields null; any other exception surfaces in the task.
        /// </summary>
        private Task<Process> StartProcessInBackground(string weblink)
        {
            // Start the process when the task starts and return the process to the caller when the task completes
            return Task<Process>.Factory.StartNew(() =>
            {
                Process process = null;

                try
                {
                    process = Process.Start(weblink);
                }
                catch (Win32Exception)
                {
                    // process was not started, so null is returned
                }

                return process;
            });
        }

        /// <summary>
        /// Refreshs the catalogs.
        /// </summary>
        private async Task RefreshCatalogues()
        {
            // Loads equipment for the selected catalogue first. It then empties both part lists,
            // and only when a catalogue is selected does it reset the catalogue filter, clear the
            // order lines and start building the section tree.
            if (this.SelectedCatalogue != null)
            {
                await this.GetEquipmentsByCatalogId();
            }

            // CleanupItems runs before Clear on each list, so items are cleaned up while still
            // present.
            this.PartList.CleanupItems();
            this.PartList.Clear();
            this._cataloguePartList.CleanupItems();
            this._cataloguePartList.Clear();
            // With no catalogue selected, both part lists stay empty and no section load starts.
            if (this.SelectedCatalogue == null)
            {
                return;
            }
            // Limits the catalogue part list to the selected catalogue, with no section and no
            // advanced filter applied.
            _cataloguePartList.CatlogueIds = new List<AvailableCatalogResponse>() { this.SelectedCatalogue.Entity };
            _cataloguePartList.SectionId = null;
            _cataloguePartList.IsAdvancedFilterApplied = false;
            this.ClearOrderline();
            if (_cataloguePartList != null)
            {
                _cataloguePartList.CatlogueIds = new List<AvailableCatalogResponse>() { this.SelectedCatalogue.Entity };
            }

            // Starts the section load without awaiting it, so RefreshCatalogues can finish before
            // the tree is built.
            var result = GetCatalogueSectionDetail(this.SelectedCatalogue.CatId);
        }

        private async Task GetCatalogueSectionDetail(string catalogueId)
        {
            List<CatalogueSectionDetail> result = null;
            // Releases the current cancellation token and creates a fresh one for this request.
            this.ReleaseCurrentCancelationToken();
            var catalogueSectionToken = this.CreateCurrentCancelationToken();
            // The busy count is always balanced by RemoveIsBusy in the finally block, whether the
            // call succeeds, throws or is cancelled.
            this.AddIsBusy();
            try
            {
                // If the call is cancelled, result stays null and control falls through to the
                // else branch, which loads catalogue items instead.
                result = await this.VMService.DataService.VesselServiceCoreAPI.GetCatalogueSectionDetail(catalogueId, catalogueSectionToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // With at least one section, the tree is rebuilt from scratch under a single expanded
            // root named after the selected catalogue.
            if (result != null && result.Any())
            {
                SectionsGroupTree.Clear();
                SectionsGroupTree.Add(new SectionsGroupTreeViewModel(this.RaiseCommandChanges)
                {
                    SectionsName = this.SelectedCatalogue.CatalogName,
                    IsExpanded = true,
                });
                this.IsSectionGroupBoxVisible = true;

                // Rows are ordered by parent section name and then grouped by parent ID. GroupBy
                // keeps first-appearance order, so the parent nodes come out sorted by name.
                var catalogeData = result.OrderBy(y => y.ParentSectionName).GroupBy(x => x.ParentSectionId).ToList();
                if (this.SectionsGroupTree.FirstOrDefault().ChildSectionGroup == null)
                {
                    this.SectionsGroupTree.FirstOrDefault().ChildSectionGroup = new SpecialisedObservableCollection<SectionsGroupTreeViewModel>();
                }
                foreach (var record in catalogeData)
                {
                    // Groups with a blank parent ID are skipped and get no node.
                    if (record.Any() && !string.IsNullOrWhiteSpace(record.Key) && result.Any(x => x.ParentSectionId == record.Key))
                    {
                        // Takes the parent's name and ID from the first row of that parent.
                        var data = result.FirstOrDefault(x => x.ParentSectionId == record.Key);
                        this.SectionsGroupTree.FirstOrDefault().ChildSectionGroup.Add(new SectionsGroupTreeViewModel(this.RaiseCommandChanges, data.ParentSectionId)
                        {
                            SectionsName = data.ParentSectionName,
                            SectionsId = data.ParentSectionId,
                            IsRootNode = true,
                            ChildSectionGroup = record.Key == "Unassigned" ? (new SpecialisedObservableCollection<SectionsGroupTreeViewModel>()) :
                           (new SpecialisedObservableCollection<SectionsGroupTreeViewModel>(GetSubSectionCategory(result.Where(x => x.ParentSectionId == record.Key).ToList()))),

                        });
                    }
                }

                // Selects the catalogue root node once the tree is built.
                if (this.SectionsGroupTree.Any())
                {
                    SelectedSectionGroup = this.SectionsGroupTree.FirstOrDefault();
                }
            }
            else
            {
                // With no sections (or a cancelled request), the section box is hidden and
                // catalogue items are loaded straight into the catalogue part list.
                this.IsSectionGroupBoxVisible = false;
                this.AddIsBusy();

                await this._cataloguePartList.GetCatalogItems();
            }
        }

        #endregion Catalogue functions and command
    }
}
