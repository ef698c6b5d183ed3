/*
 * Backs a dialog where the user picks vessel components to add to a service requisition and hands
 * them back through a callback supplied by the caller. RefreshAsync reads the caller's parameter
 * dictionary, checks a vessel attribute that decides how the system-area tree is built, optionally
 * loads marketplace texts, and then builds the tree with a single vessel root and a scrolling
 * component list. Selecting a tree node refreshes the list for that node and loads its subtree.
 * Adding merges the selected rows without repeating component ids, fetches their last service
 * dates, closes the dialog and passes the entities to the callback. Each load releases the shared
 * cancellation token and takes the current one before sending its request.
 */
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Icons;
using Telerik.Windows.Controls.GridView;
using System.ComponentModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Contracts.Custom.Common;
using Newtonsoft.Json.Linq;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    public class AddRequisitionServiceComponentViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback taken from the "Action" parameter in RefreshAsync. GetUpdatedComponentList and
        /// AddComponentForService invoke it with the chosen entities, and Cleanup clears it.
        /// </summary>
        private Action<List<SearchJobMapComponentResponse>> _onAddComponent;
        private Lookup _vessel;
        /// <summary>
        /// Sent with the service-date request, and passed to the previously serviced view.
        /// PreviouslyServiced can only run while this is non-empty.
        /// </summary>
        private string _vesselInventoryId;
        /// <summary>
        /// Set by CheckNewSysteamAreaComponentTreeApplicable and copied into every tree search
        /// request. It is false unless the vessel attribute exists and has a value.
        /// </summary>
        private bool _useTreeWithComponentHierarchy;
        /// <summary>
        /// Optional module id passed to RefreshComponentdetails. It is null when the parameters
        /// have no "VlkIdModule" key.
        /// </summary>
        private string _moduleId;
        private List<MarketPlaceTextResponse> _marketPlaceTexts;

        /// <summary>
        /// GetSystemAreaTree keeps exactly one root node in this collection, named after the
        /// vessel.
        /// </summary>
        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;

        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get { return _categoryComponent; }
            set { Set(() => CategoryComponent, ref _categoryComponent, value); }
        }

        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;

        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get { return _selectedCategoryComponent; }
            set
            {
                // Set returns true only when the value really changes. In that case it starts
                // GetChildComponents without awaiting it, so re-assigning the same node does not
                // reload anything.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    _ = GetChildComponents();
                }
            }
        }

        private ComponentDetailsScrollCollectionViewModel _componentDetailList;

        public ComponentDetailsScrollCollectionViewModel ComponentDetailList
        {
            get { return _componentDetailList; }
            set { Set(() => ComponentDetailList, ref _componentDetailList, value); }
        }

        /// <summary>
        /// Holds the selection accumulated across adds. AddComponentFromSearch keeps at most one
        /// entry per ComponentId.
        /// </summary>
        private List<SearchJobMapComponentResponseViewModel> _selectedComponentsDetail;
        public List<SearchJobMapComponentResponseViewModel> SelectedComponentsDetail
        {
            get { return _selectedComponentsDetail; }
            set { Set(() => SelectedComponentsDetail, ref _selectedComponentsDetail, value); }
        }

        private string _belvitoCatalogTagText;

        public string BelvitoCatalogTagText
        {
            get { return _belvitoCatalogTagText; }
            set { Set(() => BelvitoCatalogTagText, ref _belvitoCatalogTagText, value); }
        }

        private string _marketPlaceActivatedText;

        public string MarketPlaceActivatedText
        {
            get { return _marketPlaceActivatedText; }
            set { Set(() => MarketPlaceActivatedText, ref _marketPlaceActivatedText, value); }
        }

        /// <summary>
        /// RefreshAsync writes the backing field directly, so setting it there raises no change
        /// notification. The value is read later when the detail list is built.
        /// </summary>
        private bool _showMarketPlaceIcon;

        public bool ShowMarketPlaceIcon
        {
            get { return _showMarketPlaceIcon; }
            set { Set(() => ShowMarketPlaceIcon, ref _showMarketPlaceIcon, value); }
        }

        private RelayCommand _addComponentToServiceCommand;
        public RelayCommand AddComponentToServiceCommand
        {
            get
            {
                // Created on first access. The can-execute check needs at least one selected row
                // in ComponentDetailList.
                return this._addComponentToServiceCommand ?? (this._addComponentToServiceCommand = new RelayCommand(this.AddComponentToService, this.CanAddComponentToService));
            }
        }

        private RelayCommand _previouslyServicedCommand;
        public RelayCommand PreviouslyServicedCommand
        {
            get
            {
                // Created on first access. It is enabled only while _vesselInventoryId is
                // non-empty.
                return this._previouslyServicedCommand ?? (this._previouslyServicedCommand = new RelayCommand(this.PreviouslyServiced, this.CanPreviouslyServiced));
            }
        }

        /// <summary>
        /// Sample data is loaded only in the designer. At run time every value comes from
        /// RefreshAsync.
        /// </summary>
        public AddRequisitionServiceComponentViewModel() : base("Add  Component", "Add  Component")
        {
            if (IsInDesignMode)
            {
                LoadDummyData();
            }
        }

        private bool CanPreviouslyServiced()
        {
            return !string.IsNullOrEmpty(_vesselInventoryId);
        }
        private void PreviouslyServiced()
        {
            // Passes AddComponentForService as the callback, so whatever the previously serviced
            // view selects comes back through this dialog to _onAddComponent.
            VMService.ModuleNavigationService.Purchasing.NavigateToProcurementPreviouslyServicedView(NavigationContext, _vesselInventoryId, AddComponentForService);
        }

        private bool CanAddComponentToService()
        {
            // Checks each link of the chain for null, so the button stays disabled before
            // GetSystemAreaTree has built the list.
            return ComponentDetailList != null && ComponentDetailList.SelectedItems != null && ComponentDetailList.SelectedItems.Any();
        }

        private void AddComponentToService()
        {
            AddComponentFromSearch();
        }

        /// <summary>
        /// Copies the current selection, then appends only the rows whose ComponentId is not
        /// already held. For example, if PT00101 is already held and PT00101 and PT10121 are
        /// selected, only PT10121 is added. The full accumulated list then goes on to fetch service
        /// dates.
        /// </summary>
        private void AddComponentFromSearch()
        {
            SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel> selectedComponentsDetailList = new SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel>();
            selectedComponentsDetailList.AddRange(ComponentDetailList.SelectedItems.ToList());
            if (SelectedComponentsDetail == null)
            {
                SelectedComponentsDetail = new List<SearchJobMapComponentResponseViewModel>();
            }
            var componentIds = SelectedComponentsDetail.Select(y=>y.ComponentId).ToList();
            SelectedComponentsDetail.AddRange(selectedComponentsDetailList.Where(x=>!componentIds.Contains(x.ComponentId)).ToList());
            // Not awaited: the task fetches dates, closes the dialog and raises the callback on
            // its own.
            _ = GetUpdatedComponentList(SelectedComponentsDetail);

        }

        /// <summary>
        /// For a non-empty list, asks the purchasing service for the last service date of every
        /// ComponentId and copies each returned date onto the matching row. If the request is
        /// cancelled, the list stays null and the dates are left unchanged, but the dialog still
        /// closes and the callback still runs.
        /// </summary>
        private async Task GetUpdatedComponentList(List<SearchJobMapComponentResponseViewModel> detail)
        {
            if (detail != null && detail.Any())
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                List<SearchJobMapComponentResponse> mappedComponentList = null;
                try
                {
                    GetServiceDateForComponentRequest request = new GetServiceDateForComponentRequest()
                    {
                        VesselInventoryId = _vesselInventoryId,
                        ComponentIds = detail.Select(x => x.ComponentId).ToList()
                    };
                    mappedComponentList = await VMService.DataService.PurchasingDataserviceAPI.GetServiceDateForComponent(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Runs in finally so that every AddIsBusy is matched whether the request
                    // completes, is cancelled or throws.
                    RemoveIsBusy();
                }
                if (mappedComponentList != null && mappedComponentList.Any())
                {
                    foreach (var item in mappedComponentList)
                    {
                        var itemObject = detail.FirstOrDefault(x => x.ComponentId == item.ComponentId);
                        itemObject.LastServiceDate = item.LastServiceDate;
                    }
                }
            }
            // The dialog closes before the callback runs. The caller receives the underlying
            // Entity of each row, carrying the dates just copied.
            Close();

            _onAddComponent?.Invoke(detail.Select(x => x.Entity).ToList());

            VMService.DialogService.AlertOnUI(MessageType.Information, "Add component for the service.");
        }

        /// <summary>
        /// Callback from the previously serviced view. It forwards that list unchanged, with no
        /// service-date lookup, and invokes the callback before closing, which is the reverse of
        /// the order in GetUpdatedComponentList.
        /// </summary>
        public void AddComponentForService(List<SearchJobMapComponentResponse> previousServiceComponentList)
        {
            _onAddComponent?.Invoke(previousServiceComponentList);
            Close();
        }
        /// <summary>
        /// Design-time sample only. It adds three component rows, fills Criticality with every enum
        /// value and selects the first, and builds an "ALL" root with nine child categories.
        /// </summary>
        private void LoadDummyData()
        {
            ComponentDetailList = new ComponentDetailsScrollCollectionViewModel(Common.Services.Default.NavigationContext.DesignContext(), ID, null, false, false);
            ComponentDetailList.Add(new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse()
            {
                ComponentId = "PT00101",
                ComponentName = "Free fall lifeboat davit",
                ComponentType = "HDF32 DAVIT",
                Position = "6509001500",
                Maker = "BADA HEAVY  INDUSTRIES Co.Ltd",
                SystemAreaName = "Davits & Davit Winches"
            }, Common.Services.Default.NavigationContext.DesignContext()));
            ComponentDetailList.Add(new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse()
            {
                ComponentId = "PT10121",
                ComponentName = "LMR-03 LIFE & RESCUE BOAT DAVITS",
                ComponentType = "HDD32 DAVIT",
                Position = "6509001500",
                Maker = "HYUNDAI HEAVY IND CO",
                SystemAreaName = "Davits & Davit Winches"
            }, Common.Services.Default.NavigationContext.DesignContext()));

            ComponentDetailList.Add(new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse()
            {
                ComponentId = "PT20101",
                ComponentName = "LIFE BOAT ENGINES",
                ComponentType = "HB29D1",
                Position = "6809001500",
                Maker = "HYUNDAI HEAVY IND CO",
                SystemAreaName = "Lifeboat Engines",
                ClassId = "LR"
            }, Common.Services.Default.NavigationContext.DesignContext()));
            // Sets the list's ComponentName to match the third sample row, so the designer shows a
            // populated name.
            ComponentDetailList.ComponentName = "LIFE BOAT ENGINES";
            ComponentDetailList.Criticality = new SpecialisedObservableCollection<Criticality>(Enum.GetValues(typeof(Criticality))
                .OfType<Criticality>().ToList());
            if (ComponentDetailList.Criticality != null && ComponentDetailList.Criticality.Any())
            {
                ComponentDetailList.SelectedCriticality = ComponentDetailList.Criticality.FirstOrDefault();
            }

            CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();

            ComponentCategoryTreeResponseViewModel componentCategoryList = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "ALL",
            }, Common.Services.Default.NavigationContext.DesignContext());
            componentCategoryList.ChildCategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
            componentCategoryList.ChildCategoryComponent.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "PROPULSION PLANTS",
            }, Common.Services.Default.NavigationContext.DesignContext()));
            componentCategoryList.ChildCategoryComponent.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "ELECTRICAL POWER PLANTS",
            }, Common.Services.Default.NavigationContext.DesignContext()));
            componentCategoryList.ChildCategoryComponent.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "CARGO HANDLING EQUIPMENT",
            }, Common.Services.Default.NavigationContext.DesignContext()));
            componentCategoryList.ChildCategoryComponent.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "HULL, DECK, ACCOMMODATION & STRUCTURES",
            }, Common.Services.Default.NavigationContext.DesignContext()));
            componentCategoryList.ChildCategoryComponent.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "OPERATIONS PLANTS & MACHINERY",
            }, Common.Services.Default.NavigationContext.DesignContext()));
            componentCategoryList.ChildCategoryComponent.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "HANDLING & NAVIGATION",
            }, Common.Services.Default.NavigationContext.DesignContext()));
            componentCategoryList.ChildCategoryComponent.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "VESSEL SAFETY & MARPOL",
            }, Common.Services.Default.NavigationContext.DesignContext()));
            componentCategoryList.ChildCategoryComponent.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "CREW AND PASSENGER EQUIPMENT & FACILITIES",
            }, Common.Services.Default.NavigationContext.DesignContext()));
            componentCategoryList.ChildCategoryComponent.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "AUTOMATION, MONITORING & PROTECTION SYSTEMS",
            }, Common.Services.Default.NavigationContext.DesignContext()));

            CategoryComponent.Add(componentCategoryList);
        }

        /// <summary>
        /// Attached to each row after every list refresh. Any property change on a row, such as its
        /// selection state, re-evaluates both commands.
        /// </summary>
        private void SelectedComponentItems_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }


        /// <summary>
        /// Refreshes the detail list using the selected node's category, component and system-area
        /// ids plus the module id. Then, if the vessel has an identifier, it loads that node's
        /// subtree with the same search settings GetSystemAreaTree uses. A null node does nothing.
        /// </summary>
        private async Task GetChildComponents()
        {
            if (SelectedCategoryComponent != null)
            {
                ReleaseCurrentCancelationToken();

                ComponentDetailList.RefreshComponentdetails(SelectedCategoryComponent.CategoryId, SelectedCategoryComponent.ComponentId, SelectedCategoryComponent.SyaId, _moduleId);

                // The token is read after the release, so this request runs under the current
                // token and not a released one.
                CancellationToken token = GetCurrentCancellationToken();

                if (_vessel != null && !string.IsNullOrWhiteSpace(_vessel.Identifier))
                {
                    SystemAreaTreeSearchRequest searchRequest = new SystemAreaTreeSearchRequest()
                    {
                        VesselId = _vessel.Identifier,
                        ShowMasterTree = true,
                        RefreshTree = false,
                        UseTreeWithComponentHierarchy = _useTreeWithComponentHierarchy,
                    };


                    // Task.WhenAll over a single task simply awaits it.
                    await Task.WhenAll(SelectedCategoryComponent.RefreshInventoryComponentSystemAreaTree(searchRequest, token));
                }

            }
        }
        /// <summary>
        /// Resets the tree to one root named after the vessel description, or an empty name when
        /// there is no vessel. It builds a new detail list for the vessel, wires its events and
        /// loads the root's subtree. Finally it selects the root without starting
        /// GetChildComponents.
        /// </summary>
        private async Task GetSystemAreaTree()
        {
            AddIsBusy();
            ComponentCategoryTreeResponseViewModel categoryComponent = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = _vessel != null ? _vessel.Description : string.Empty,
            }, NavigationContext);
            if (CategoryComponent == null)
            {
                CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
            }
            // CleanupItems runs before Clear so the old nodes release their resources before they
            // are removed from the collection.
            CategoryComponent.CleanupItems();
            CategoryComponent.Clear();
            CategoryComponent.Add(categoryComponent);
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            if (_vessel != null && !string.IsNullOrWhiteSpace(_vessel.Identifier))
            {
                // A new list is built on every tree load. ShowMarketPlaceIcon must already be set,
                // which RefreshAsync ensures before calling here.
                ComponentDetailList = new ComponentDetailsScrollCollectionViewModel(NavigationContext, _vessel.Identifier, null, false, ShowMarketPlaceIcon);
                // Each refresh can bring in new row objects, so every row is re-hooked to the
                // command-refresh handler. Cleanup removes these handlers.
                ComponentDetailList.OnRefreshComplete += new Action(delegate
                {
                    ComponentDetailList.ToList().ForEach(x =>
                    {
                        x.PropertyChanged += new PropertyChangedEventHandler(SelectedComponentItems_PropertyChanged);
                    });
                });
                // Changing the selection re-evaluates whether AddComponentToServiceCommand can
                // run.
                ComponentDetailList.OnSelectedItemsChanged += RaiseCommandChanges;
                SystemAreaTreeSearchRequest searchRequest = new SystemAreaTreeSearchRequest()
                {
                    VesselId = _vessel.Identifier,
                    ShowMasterTree = true,
                    RefreshTree = false,
                    UseTreeWithComponentHierarchy = _useTreeWithComponentHierarchy,
                };

                await Task.WhenAll(categoryComponent.RefreshInventoryComponentSystemAreaTree(searchRequest, token));
                if (ShowMarketPlaceIcon)
                {
                    // The root is marked as the root node only in marketplace mode, after its
                    // subtree has loaded.
                    categoryComponent.IsRootNode = true;
                }
            }

            // Writing the backing field and then raising the notification selects the root in the
            // view without running the setter. The setter would start GetChildComponents and load
            // the subtree a second time.
            _selectedCategoryComponent = categoryComponent;
            RaisePropertyChanged(() => SelectedCategoryComponent);
            // Reached on every path, with or without a vessel, so the busy count taken at the
            // start is always returned.
            RemoveIsBusy();

        }

        /// <summary>
        /// Requests only the one attribute type from the vessel service and takes its ValueBit. A
        /// present attribute with ValueBit true gives true. A present attribute with a null
        /// ValueBit, a missing attribute, an empty vessel id or a cancelled request each gives
        /// false.
        /// </summary>
        private async Task CheckNewSysteamAreaComponentTreeApplicable(string vesselId, CancellationToken token)
        {

            List<VesselSpecificAttribute> vesselSpecificAttribute = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    GetVesselSpecificAttributesRequest req = new GetVesselSpecificAttributesRequest
                    {
                        VesselId = vesselId,
                        AttributeType = new List<VesselSpecificAttributeType>
                        {
                            VesselSpecificAttributeType.NEW_INV_SYSTEM_TREE_USE_C21C22_SYA_TO_ORDER
                        }
                    };
                    vesselSpecificAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(req, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // This is matched on the lookup code, so other attributes in the response are ignored.
            if (vesselSpecificAttribute != null && vesselSpecificAttribute.Any(x=>x.VlkIdLookupCode == VesselSpecificAttributeType.NEW_INV_SYSTEM_TREE_USE_C21C22_SYA_TO_ORDER.GetKeyValue()))
            {
                var specificAttribute = vesselSpecificAttribute.FirstOrDefault(x => x.VlkIdLookupCode == VesselSpecificAttributeType.NEW_INV_SYSTEM_TREE_USE_C21C22_SYA_TO_ORDER.GetKeyValue());
                if (specificAttribute != null && specificAttribute.ValueBit.HasValue)
                {
                    _useTreeWithComponentHierarchy = specificAttribute.ValueBit.Value;
                }
                else
                {
                    _useTreeWithComponentHierarchy = false;
                }
            }
            else
            {
                _useTreeWithComponentHierarchy = false;
            }
        }

        /// <summary>
        /// Expects a dictionary with the keys "SelectedVessel", "VesselInventoryId" and "Action".
        /// These are read by indexer, so a missing key throws. "VlkIdModule" and
        /// "ShowMarketPlaceIcon" are optional. The attribute check and the marketplace texts come
        /// first because GetSystemAreaTree depends on both of their results.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var param = parameter as Dictionary<string, object>;
            if (param != null)
            {
                _vessel = (Lookup)param["SelectedVessel"];
                _vesselInventoryId = param["VesselInventoryId"] as string;
                _onAddComponent = (Action<List<SearchJobMapComponentResponse>>)param["Action"];
                _moduleId = param.ContainsKey("VlkIdModule") ? Convert.ToString(param["VlkIdModule"]) : null;
                // Writes the backing field, so no notification is raised. It defaults to false
                // when the key is absent.
                _showMarketPlaceIcon = param.ContainsKey("ShowMarketPlaceIcon") ? Convert.ToBoolean(param["ShowMarketPlaceIcon"]) : false;
            }


            if (_vessel != null && !string.IsNullOrWhiteSpace(_vessel.Identifier))
            {
                ReleaseCurrentCancelationToken();
                CancellationToken canceltoken = GetCurrentCancellationToken();

                // Must finish before GetSystemAreaTree, which copies
                // _useTreeWithComponentHierarchy into its search request.
                await CheckNewSysteamAreaComponentTreeApplicable(_vessel.Identifier, canceltoken);

            }
            if (ShowMarketPlaceIcon)
            {
                await GetMarketPlaceTexts();
            }

            await GetSystemAreaTree();
        }

        /// <summary>
        /// The add command is refreshed only if it has already been created, so it is never built
        /// just to raise the event. The base class then refreshes its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addComponentToServiceCommand != null)
            {
                _addComponentToServiceCommand.RaiseCanExecuteChanged();
            }
            if (PreviouslyServicedCommand != null)
            {
                PreviouslyServicedCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Loads all marketplace texts and picks two of them by key: the catalog tag text and the
        /// activated text. Each one found sets its backing field and raises a notification. A
        /// missing entry leaves the earlier text in place. If the request is cancelled, the field
        /// keeps its previous value.
        /// </summary>
        public async Task GetMarketPlaceTexts()
        {
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                _marketPlaceTexts = await VMService.DataService.SSMarineAPI.GetMarketPlaceText(token);
            }
            catch (OperationCanceledException)
            {

            }
            if (_marketPlaceTexts != null && _marketPlaceTexts.Any())
            {
                var marketPlaceEnabledTag = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == MarketPlaceTextEnum.PURCHASING_MODULE_COMPONENT_SELECT_AVLBLE_MARKET_PLACE.GetKeyValue());
                if (marketPlaceEnabledTag != null)
                {
                    _belvitoCatalogTagText = marketPlaceEnabledTag.VlkDescription;
                    RaisePropertyChanged(() => BelvitoCatalogTagText);
                }
                var marketPlaceActivatedText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == MarketPlaceTextEnum.PURCHASING_MODULE_COMPONENT_SELECT_ACTIVATED_MARKET_PLACE.GetKeyValue());
                if (marketPlaceActivatedText != null)
                {
                    _marketPlaceActivatedText = marketPlaceActivatedText.VlkDescription;
                    RaisePropertyChanged(() => MarketPlaceActivatedText);
                }
            }

        }
        /// <summary>
        /// Tears down the tree, the selected node and the detail list, then clears the accumulated
        /// selection, the vessel, the callback and both commands. Setting SelectedCategoryComponent
        /// to null goes through the setter and starts GetChildComponents, which returns at once for
        /// null.
        /// </summary>
        public override void Cleanup()
        {
            if (CategoryComponent != null)
            {
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }
            if (SelectedCategoryComponent != null)
            {
                SelectedCategoryComponent.Cleanup();
                SelectedCategoryComponent = null;
            }
            if (ComponentDetailList != null)
            {
                // Row handlers are removed before the list is cleaned up. A new delegate instance
                // still unsubscribes, because delegates compare equal by target and method.
                ComponentDetailList.ToList().ForEach(x =>
                {
                    x.PropertyChanged -= new PropertyChangedEventHandler(SelectedComponentItems_PropertyChanged);
                });
                ComponentDetailList.Cleanup();
                ComponentDetailList = null;
            }
            if (SelectedComponentsDetail != null)
            {
                SelectedComponentsDetail.Clear();
                SelectedComponentsDetail = null;
            }
            if (_vessel != null)
            {
                _vessel = null;
            }
            if (_onAddComponent != null)
            {
                _onAddComponent = null;
            }
            // Nulling the command fields lets them be recreated lazily if the view model is used
            // again.
            _addComponentToServiceCommand = null;
            _previouslyServicedCommand = null;
            base.Cleanup();
        }

    }
}
