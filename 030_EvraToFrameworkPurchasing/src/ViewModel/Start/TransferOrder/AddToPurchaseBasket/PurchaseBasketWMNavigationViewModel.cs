/*
 * Runs a purchase basket screen for one vessel. Refresh reads vessel and company identifiers from
 * a parameter dictionary, sets permission-based visibility flags, and starts two loads: the
 * vessel's component list and the optional-column list. Choosing a component, either automatically
 * once components load or by the user, replaces PartList with a new scrolling collection of that
 * component's spare parts and hooks its delete and requisition events back into this class.
 * Deleting parts or a whole component goes through the data service, then reloads either the part
 * list or the whole screen, and broadcasts a basket-count refresh message. Cleanup unhooks
 * PartList events and releases the collections.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AddToPurchaseBasket
{
    /// <summary>
    /// Screen state is filled by Refresh, not by the constructor, except in design mode where
    /// sample data is built instead.
    /// </summary>
    public class PurchaseBasketWMNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Starts true and is cleared after the column list is first built, so later Refresh calls
        /// keep the existing AdditionalColumns collection and its selections rather than building a
        /// new one.
        /// </summary>
        private bool _isInitialPopupLoad;
        /// <summary>
        /// Dictionary passed to the last Refresh, kept so that successful deletions can call
        /// Refresh again with the same input; cleared in Cleanup.
        /// </summary>
        private Dictionary<string, object> _parameter;
        /// <summary>
        /// Read from the "VesselId" key; used by every data service call here and passed to each
        /// new PartList.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Component to preselect after components load, taken from "PurchaseBasketParameter" or
        /// from the merge callback; when blank, the first component is selected instead.
        /// </summary>
        private string _puchareBasketComponentId;
        private string _coyId;
        private string _vesselName;
        /// <summary>
        /// Holds the currency id from the vessel's account company info, shown inside the cost
        /// column headers.
        /// </summary>
        private string _currencyName;

        /// <summary>
        /// Set only when GetAdditonalColumnList receives account company info; on cancellation it
        /// keeps its previous value.
        /// </summary>
        public string CurrencyName
        {
            get
            {
                return _currencyName;
            }
            set
            {
                Set(() => CurrencyName, ref _currencyName, value);
            }
        }

        /// <summary>
        /// This and the next four flags are written only by SetSelectedColumnsNumber, each from the
        /// IsSelected state of the AdditionalColumns item with the matching Identifier.
        /// </summary>
        private bool _isSpecificsVisible;

        public bool IsSpecificsVisible
        {
            get
            {
                return _isSpecificsVisible;
            }
            set
            {
                Set(() => IsSpecificsVisible, ref _isSpecificsVisible, value);
            }
        }

        private bool _isPlateSheetVisible;

        public bool IsPlateSheetVisible
        {
            get
            {
                return _isPlateSheetVisible;
            }
            set
            {
                Set(() => IsPlateSheetVisible, ref _isPlateSheetVisible, value);
            }
        }

        private bool _isMinReorderLevelVisible;

        public bool IsMinReorderLevelVisible
        {
            get
            {
                return _isMinReorderLevelVisible;
            }
            set
            {
                Set(() => IsMinReorderLevelVisible, ref _isMinReorderLevelVisible, value);
            }
        }

        private bool _isLastPurchaseCostVisible;

        public bool IsLastPurchaseCostVisible
        {
            get
            {
                return _isLastPurchaseCostVisible;
            }
            set
            {
                Set(() => IsLastPurchaseCostVisible, ref _isLastPurchaseCostVisible, value);
            }
        }

        private bool _isEstimatedCostVisible;

        public bool IsEstimatedCostVisible
        {
            get
            {
                return _isEstimatedCostVisible;
            }
            set
            {
                Set(() => IsEstimatedCostVisible, ref _isEstimatedCostVisible, value);
            }
        }

        /// <summary>
        /// Null until the first Refresh with a non-null parameter, outside design mode; replaced by
        /// a new instance each time the selected component changes rather than reloaded in place.
        /// </summary>
        private PurchaseBasketWMScrollCollectionViewModel _partList;

        public PurchaseBasketWMScrollCollectionViewModel PartList
        {
            get
            {
                return _partList;
            }
            set
            {
                Set(() => PartList, ref _partList, value);
            }
        }

        /// <summary>
        /// Five entries whose Identifier strings are the keys matched by the switch in
        /// SetSelectedColumnsNumber; the two identifiers will match, so a change in one place needs
        /// the same change in the other.
        /// </summary>
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _additionalColumns;

        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> AdditionalColumns
        {
            get
            {
                return _additionalColumns;
            }
            set
            {
                Set(() => AdditionalColumns, ref _additionalColumns, value);
            }
        }

        private int _partListCount;

        public int PartListCount
        {
            get
            {
                return _partListCount;
            }
            set
            {
                Set(() => PartListCount, ref _partListCount, value);
            }
        }

        private bool _isComponentListingOpen;

        public bool IsComponentListingOpen
        {
            get
            {
                return _isComponentListingOpen;
            }
            set
            {
                Set(() => IsComponentListingOpen, ref _isComponentListingOpen, value);
            }
        }

        private SpecialisedObservableCollection<ComponentSearchResponseViewModel> _mainComponentList;

        public SpecialisedObservableCollection<ComponentSearchResponseViewModel> MainComponentList
        {
            get
            {
                return _mainComponentList;
            }
            set
            {
                Set(() => MainComponentList, ref _mainComponentList, value);
            }
        }

        /// <summary>
        /// Backing field for the component whose parts PartList shows.
        /// </summary>
        private ComponentSearchResponseViewModel _selectedMainComponent;

        /// <summary>
        /// The setter acts only when Set reports a change: it re-evaluates command availability,
        /// because merging needs a selection, and then rebuilds the part list. Setting null still
        /// raises command changes, but GetPurchaseBasketComponent then does nothing.
        /// </summary>
        public ComponentSearchResponseViewModel SelectedMainComponent
        {
            get
            {
                return _selectedMainComponent;
            }
            set
            {
                if (Set(() => SelectedMainComponent, ref _selectedMainComponent, value))
                {
                    RaiseCommandChanges();
                    GetPurchaseBasketComponent();
                }
            }
        }

        /// <summary>
        /// Set to true at the start of each Refresh; gates the three permission-based flags and is
        /// passed to every PartList.
        /// </summary>
        private bool _isEnableWarehouseMgmt;

        private bool _isVisibleDeleteComponent;

        /// <summary>
        /// Besides controlling visibility, this value is the CanExecute result of
        /// DeleteComponentCommand.
        /// </summary>
        public bool IsVisibleDeleteComponent
        {
            get
            {
                return _isVisibleDeleteComponent;
            }
            set
            {
                Set(() => IsVisibleDeleteComponent, ref _isVisibleDeleteComponent, value);
            }
        }

        private bool _isVisibleMergeItemButton;

        public bool IsVisibleMergeItemButton
        {
            get
            {
                return _isVisibleMergeItemButton;
            }
            set
            {
                Set(() => IsVisibleMergeItemButton, ref _isVisibleMergeItemButton, value);
            }
        }

        private bool _isVisibleGrayBar;
        /// <summary>
        /// True when warehouse management is on and either of two permission keys is granted.
        /// </summary>
        public bool IsVisibleGrayBar
        {
            get
            {
                return _isVisibleGrayBar;
            }
            set
            {
                Set(() => IsVisibleGrayBar, ref _isVisibleGrayBar, value);
            }
        }

        private RelayCommand<string> _deleteComponentCommand;
        /// <summary>
        /// Created on first access; its argument is the id of the component to delete, and it is
        /// enabled exactly when IsVisibleDeleteComponent is true.
        /// </summary>
        public RelayCommand<string> DeleteComponentCommand
        {
            get
            {
                return _deleteComponentCommand ?? (_deleteComponentCommand = new RelayCommand<string>(DeleteComponent, CanDeleteComponent));
            }
        }

        private RelayCommand _additionalColumnCheckUnchecked;

        /// <summary>
        /// Run when an optional column is checked or unchecked; recomputes the selected count and
        /// all five visibility flags.
        /// </summary>
        public RelayCommand AdditionalColumnCheckUnchecked
        {
            get
            {
                return _additionalColumnCheckUnchecked ?? (_additionalColumnCheckUnchecked = new RelayCommand(SetSelectedColumnsNumber));
            }
        }

        private RelayCommand _mergePotentialMatchedItemsCommand;

        /// <summary>
        /// Created on first access; RaiseCommandChanges refreshes its enabled state only after that
        /// has happened.
        /// </summary>
        public RelayCommand MergePotentialMatchedItemsCommand
        {
            get
            {
                return _mergePotentialMatchedItemsCommand ?? (_mergePotentialMatchedItemsCommand = new RelayCommand(MergePotentialMatchedItems, CanMergePotentialMatchedItems));
            }
        }
        /// <summary>
        /// Outside design mode only IsComponentListingOpen and an empty MainComponentList are set
        /// here; the real data arrives through Refresh.
        /// </summary>
        public PurchaseBasketWMNavigationViewModel() : base("Purchase Basket", "Purchase Basket", null)
        {
            _isInitialPopupLoad = true;

            if (IsInDesignMode)
            {
                IsEstimatedCostVisible = true;
                IsComponentListingOpen = true;
                MainComponentList = new SpecialisedObservableCollection<ComponentSearchResponseViewModel>();
                // Sample components for the designer only.
                GetDummyComponents();
                // The setter calls GetPurchaseBasketComponent, but PartList is still null at this
                // point, so no part load is attempted.
                SelectedMainComponent = MainComponentList.FirstOrDefault();
                // Mirrors the runtime column list with a fixed currency in the descriptions; the
                // identifiers keep the unformatted "{0}" text so the column switch matches
                // whatever currency is shown.
                List<Lookup> additioinalList = new List<Lookup>()
                                               {
                                                   new Lookup()
                                                   {
                                                       Description = "Min Reorder Level",
                                                       Identifier = "Min Reorder Level"
                                                   },
                                                   new Lookup()
                                                   {
                                                       Description = string.Format("Last Purchase Cost ({0})", "USD"),
                                                       Identifier = "Last Purchase Cost ({0})"
                                                   },
                                                   new Lookup()
                                                   {
                                                       Description = string.Format("Estimated Cost ({0})", "USD"),
                                                       Identifier = "Estimated Cost ({0})"
                                                   },
                                                   new Lookup()
                                                   {
                                                       Description = "Specifics",
                                                       Identifier = "Specifics"
                                                   },
                                                   new Lookup()
                                                   {
                                                       Description = "Plate/Sheet No.",
                                                       Identifier = "Plate/Sheet No."
                                                   }
                                               };
                AdditionalColumns = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(additioinalList.Select(x => new MultiSelectDropdownItemViewModel<Lookup>() { Entity = x }).ToList());
                PartList = new PurchaseBasketWMScrollCollectionViewModel();
            }
            IsComponentListingOpen = true;
            // In design mode the list already holds sample components, so it is created only when
            // missing.
            if (MainComponentList == null)
            {
                MainComponentList = new SpecialisedObservableCollection<ComponentSearchResponseViewModel>();
            }
        }

        /// <summary>
        /// Permission flags are recomputed on every call. A null parameter updates only those flags
        /// and starts no loading.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            _isEnableWarehouseMgmt = true;
            // Each flag combines the warehouse setting with the Permission of a security key
            // looked up by module name and key id.
            IsVisibleDeleteComponent = _isEnableWarehouseMgmt && VMService.ModuleService.GetSecurityKey("Purchasing", "470CBF88-0C94-4D01-BE04-91ABD3C77B62").Permission;
            IsVisibleMergeItemButton = _isEnableWarehouseMgmt && VMService.ModuleService.GetSecurityKey("Purchasing", "E470849D-46D5-437F-9E9A-D7BFEE5D8157").Permission;
            IsVisibleGrayBar = _isEnableWarehouseMgmt && (VMService.ModuleService.GetSecurityKey("Purchasing", "BD8A3538-635D-49A5-B787-1A3AC5F9C896").Permission || VMService.ModuleService.GetSecurityKey("Purchasing", "E470849D-46D5-437F-9E9A-D7BFEE5D8157").Permission);

            if (parameter != null)
            {
                // A parameter that is not a dictionary clears _parameter and leaves the identifier
                // fields at their previous values, yet the loads below still run with those
                // values.
                var param = parameter as Dictionary<string, object>;
                this._parameter = param;
                if (param != null)
                {
                    // A missing key sets the field to null; for "PurchaseBasketParameter", a value
                    // that is not a string also becomes null.
                    _vesselId = param.ContainsKey("VesselId") ? Convert.ToString(param["VesselId"]) : null;
                    _coyId = param.ContainsKey("CoyId") ? Convert.ToString(param["CoyId"]) : null;
                    _vesselName = param.ContainsKey("VesselName") ? Convert.ToString(param["VesselName"]) : null;
                    _puchareBasketComponentId = param.ContainsKey("PurchaseBasketParameter") ? param["PurchaseBasketParameter"] as string : null;
                }

                // Both loads share one token from the base class, and the lines below do not wait
                // for them to finish.
                CancellationToken token = GetCurrentCancellationToken();
                Task.WhenAll(GetComponents(_vesselId, token), GetAdditonalColumnList(token));
                // Created only once; GetPurchaseBasketComponent rebuilds parts only when PartList
                // is not null, so this first instance is what lets the selection made by
                // GetComponents load parts. This instance hooks DeleteSpares but not
                // OnCreateRequisition, while the rebuilt instances hook both.
                if (PartList == null)
                {
                    PartList = new PurchaseBasketWMScrollCollectionViewModel(NavigationContext, _vesselId, true, _isEnableWarehouseMgmt, _coyId, _vesselName);
                    PartList.DeleteSpares += DeleteSelectedSpares;
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            // Checks the backing field so that raising changes does not create the command through
            // its lazy getter.
            if (_mergePotentialMatchedItemsCommand != null)
            {
                MergePotentialMatchedItemsCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Builds the column list only once per instance. If the company info call is cancelled,
        /// the result stays null and the currency stays empty, so the header reads "Last Purchase
        /// Cost ()". The flag is still cleared, so that header then stays in place for later
        /// refreshes.
        /// </summary>
        private async Task GetAdditonalColumnList(CancellationToken token)
        {
            if (_isInitialPopupLoad)
            {
                AccountCompanyInfo result = null;
                string currencyName = "";
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetVesselAccountCompanyInfo(_vesselId, token);
                }
                catch (OperationCanceledException)
                {
                }
                if (result != null)
                {
                    // Updates both the bound property and the local used in the descriptions
                    // below.
                    CurrencyName = currencyName = result.CUR_ID;
                }
                // With CUR_ID "USD", the second description becomes "Last Purchase Cost (USD)",
                // while its Identifier stays the literal "Last Purchase Cost ({0})" expected by
                // SetSelectedColumnsNumber.
                List<Lookup> additionColumnList = new List<Lookup>()
                                                  {
                                                      new Lookup()
                                                      {
                                                          Description = "Min Reorder Level",
                                                          Identifier = "Min Reorder Level"
                                                      },
                                                      new Lookup()
                                                      {
                                                          Description = string.Format("Last Purchase Cost ({0})", currencyName),
                                                          Identifier = "Last Purchase Cost ({0})"
                                                      },
                                                      new Lookup()
                                                      {
                                                          Description = string.Format("Estimated Cost ({0})", currencyName),
                                                          Identifier = "Estimated Cost ({0})"
                                                      },
                                                      new Lookup()
                                                      {
                                                          Description = "Specifics",
                                                          Identifier = "Specifics"
                                                      },
                                                      new Lookup()
                                                      {
                                                          Description = "Plate/Sheet No.",
                                                          Identifier = "Plate/Sheet No."
                                                      }
                                                  };
                AdditionalColumns = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(additionColumnList.Select(x => new MultiSelectDropdownItemViewModel<Lookup>() { Entity = x }).ToList());
                _isInitialPopupLoad = false;
            }
        }

        /// <summary>
        /// Every flag is assigned from the current state, so unchecking a column clears its flag.
        /// Items whose Identifier matches no case are counted but otherwise ignored.
        /// </summary>
        private void SetSelectedColumnsNumber()
        {
            if (AdditionalColumns != null)
            {
                // For example, two of the five items checked gives a count of 2.
                AdditionalColumns.SelectedItemCount = AdditionalColumns.Where(x => x.IsSelected).Count();
                // Iterates over a snapshot copy of the collection rather than the live collection.
                foreach (MultiSelectDropdownItemViewModel<Lookup> x in AdditionalColumns.ToList())
                {
                    switch (x.Entity.Identifier)
                    {
                        case "Min Reorder Level":
                            IsMinReorderLevelVisible = x.IsSelected;
                            break;
                        case "Last Purchase Cost ({0})":
                            IsLastPurchaseCostVisible = x.IsSelected;
                            break;
                        case "Estimated Cost ({0})":
                            IsEstimatedCostVisible = x.IsSelected;
                            break;
                        case "Specifics":
                            IsSpecificsVisible = x.IsSelected;
                            break;
                        case "Plate/Sheet No.":
                            IsPlateSheetVisible = x.IsSelected;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The list is emptied before the request, so it stays empty if the call is cancelled or
        /// returns nothing, and the current selection is left unchanged in that case.
        /// </summary>
        private async Task GetComponents(string vesselId, CancellationToken token)
        {
            List<ComponentSearchResponse> result = null;
            MainComponentList.Cleanup();
            // The busy indicator is removed in finally, so it is cleared even when the call is
            // cancelled or throws.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselPMSService.GetComponentList(vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                MainComponentList.AddRange(result.Select(x => new ComponentSearchResponseViewModel(x, NavigationContext)));
                // For components C1 and C2, a stored id "C2" selects C2 and a blank id selects C1.
                // A stored id that matches nothing yields null, so no parts are loaded.
                SelectedMainComponent = !string.IsNullOrWhiteSpace(_puchareBasketComponentId) ? MainComponentList.FirstOrDefault(x => x.ComponentId == _puchareBasketComponentId) : MainComponentList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Needs both an existing PartList and a selection. The old list is cleaned up and a new
        /// one is created, hooked to DeleteSpares and to OnCreateRequisition (which closes this
        /// screen), then asked to load parts for the single selected component id and its name.
        /// </summary>
        private void GetPurchaseBasketComponent()
        {
            if (PartList != null && SelectedMainComponent != null)
            {
                PartList.Cleanup();
                PartList = null;
                PartList = new PurchaseBasketWMScrollCollectionViewModel(NavigationContext, _vesselId, true, _isEnableWarehouseMgmt, _coyId, _vesselName);
                PartList.DeleteSpares += DeleteSelectedSpares;
                PartList.OnCreateRequisition += Close;
                PartList.GetPurchaseBasketSpareParts(new List<string>() { SelectedMainComponent.ComponentId }, SelectedMainComponent.ComponentName);
            }
        }
        /// <summary>
        /// Design-time sample data, called only from the constructor's design-mode branch.
        /// </summary>
        private void GetDummyComponents()
        {
            MainComponentList.Add(new ComponentSearchResponseViewModel(new ComponentSearchResponse
            {
                ComponentId = "Component1",
                ComponentName = "Main Engine",
                ComponentPosition = "ER",
                ComponentClassCode = "LRS00017",
                Model = "6S70MC6",
                MakerName = "HYUNDAI HEAVY INDUSTRIES CO. Ltd",
                IsCritical = true,
                SerialNo = "AA2863",
                Designer = "",
                WarrantyDate = new System.DateTime(2020, 3, 10)
            }, NavigationContext));
            MainComponentList.Add(new ComponentSearchResponseViewModel(new ComponentSearchResponse
            {
                ComponentId = "Component2",
                ComponentName = "Main Generator Set No.1",
                ComponentPosition = "AE1",
                ComponentClassCode = "LRS00017",
                Model = "6S70MC6",
                MakerName = "HYUNDAI HEAVY INDUSTRIES CO. Ltd",
                SerialNo = "AA2863",
                IsCritical = true,
                Designer = "",
                WarrantyDate = new System.DateTime(2025, 5, 7)
            }, NavigationContext));
            MainComponentList.Add(new ComponentSearchResponseViewModel(new ComponentSearchResponse
            {
                ComponentId = "Component3",
                ComponentName = "Propeller",
                ComponentPosition = "PR",
                ComponentClassCode = "LRS00017",
                Model = "6S70MC6",
                MakerName = "HYUNDAI HEAVY INDUSTRIES CO. Ltd",
                SerialNo = "AA2863",
                IsCritical = true,
                Designer = "",
                WarrantyDate = new System.DateTime(2019, 10, 12)
            }, NavigationContext));
        }

        /// <summary>
        /// Asks for confirmation first; the delete runs only when the dialog reports true (not
        /// false or null) and the id is not blank.
        /// </summary>
        private void DeleteComponent(string componentId)
        {
            DialogParameters dialogParameters = new DialogParameters
            {
                Content = "Are you sure you want to delete the component?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = new Action<bool?>((value) =>
                {
                    if (Equals(value, true))
                    {
                        if (!string.IsNullOrWhiteSpace(componentId))
                        {
                            InvokeDeleteComponent(componentId);
                        }
                    }
                })
            };
            VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// Ignores its argument; availability depends only on the permission-based visibility flag.
        /// </summary>
        private bool CanDeleteComponent(string arg)
        {
            return IsVisibleDeleteComponent;
        }

        /// <summary>
        /// Handler for PartList.DeleteSpares. It starts the asynchronous deletion and returns
        /// without waiting for it.
        /// </summary>
        private void DeleteSelectedSpares(List<string> purchaseBasketIds)
        {
            InvokeDeleteSelectedSpares(purchaseBasketIds);
        }

        private async Task InvokeDeleteSelectedSpares(List<string> purchaseBasketIds)
        {
            // Evaluated before deleting: true when the number of selected rows in PartList equals
            // the number of ids passed, e.g. 3 selected rows and 3 ids. That outcome decides
            // between a full Refresh and a part-list reload below.
            bool isAllPartsSelectedForDelete = this.PartList != null && this.PartList.Count(x => x.IsSelected) == purchaseBasketIds.Count;
            CancellationToken token = GetCurrentCancellationToken();
            UpdateResponse<bool> result = null;

            // PtrIdMain is null when no component is selected.
            DeletePurchaseBasketInventoryRequest request = new DeletePurchaseBasketInventoryRequest
            {
                VesselId = _vesselId,
                PtrIdMain = this.SelectedMainComponent != null ? this.SelectedMainComponent.ComponentId : null,
                PbtIds = purchaseBasketIds
            };

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselPMSService.DeletePurchaseBasketInventory(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A failed or cancelled call leaves the screen unchanged apart from clearing the busy
            // state.
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, "Parts(s) deleted sucessfully.");
                // Listeners registered for this token elsewhere receive the message and refresh
                // the basket count.
                Messenger.Default.Send<bool>(true, "RefreshWMPurchaseBasketCountToken");
                if (isAllPartsSelectedForDelete)
                {
                    // Re-runs the permission checks and reloads the component list with the
                    // parameter stored from the last Refresh.
                    Refresh(this._parameter);
                }
                else
                {
                    // Reloads only the parts of the current component, keeping the component list
                    // and the selection.
                    PartList.Refresh();
                }
            }
        }

        /// <summary>
        /// Removes the purchase basket entries for the given component id; on success the whole
        /// screen is reloaded before the count refresh is broadcast.
        /// </summary>
        private async Task InvokeDeleteComponent(string componentId)
        {
            CancellationToken token = GetCurrentCancellationToken();
            UpdateResponse<bool> result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselPMSService.DeletePurchaseBasketByCompId(componentId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, "Component deleted sucessfully.");
                Refresh(this._parameter);
                Messenger.Default.Send<bool>(true, "RefreshWMPurchaseBasketCountToken");
            }
        }

        /// <summary>
        /// The permission key is looked up on every evaluation, and the command also requires a
        /// selected component.
        /// </summary>
        private bool CanMergePotentialMatchedItems()
        {
            return VMService.ModuleService.GetSecurityKey("Purchasing", "E470849D-46D5-437F-9E9A-D7BFEE5D8157").Permission &&
                   SelectedMainComponent != null;
        }

        private void MergePotentialMatchedItems()
        {
            // The merge view reports back through OnPurchaseBasketItemsMerged, which calls
            // RefreshComponentsList with a component id.
            PurchasingStartParameter param = new PurchasingStartParameter()
            {
                VesselId = this._vesselId,
                ComponentId = this.SelectedMainComponent != null ? this.SelectedMainComponent.ComponentId : null,
                OnPurchaseBasketItemsMerged = new Action<string>(RefreshComponentsList)
            };
            VMService.ModuleNavigationService.Purchasing.NavigateToMergePurchaseBasketItemView(NavigationContext, param);
        }

        /// <summary>
        /// Stores the returned id so that GetComponents preselects that component. The load uses a
        /// default token, so it cannot be cancelled, and it is not awaited.
        /// </summary>
        private void RefreshComponentsList(string componentId)
        {
            _puchareBasketComponentId = componentId;
            GetComponents(_vesselId, default(CancellationToken));
        }

        /// <summary>
        /// Unhooks PartList's events before its Cleanup so this instance stops receiving
        /// DeleteSpares and the close request. The command fields are set to null, so their lazy
        /// getters would create new instances if used again.
        /// </summary>
        public override void Cleanup()
        {
            if (_mainComponentList != null)
            {
                _mainComponentList.Cleanup();
                _mainComponentList = null;
            }
            if (_parameter != null)
            {
                _parameter.Clear();
                _parameter = null;
            }
            if (_additionalColumnCheckUnchecked != null)
            {
                _additionalColumnCheckUnchecked = null;
            }
            if (_additionalColumns != null)
            {
                _additionalColumns.Cleanup();
                _additionalColumns = null;
            }
            if (_selectedMainComponent != null)
            {
                _selectedMainComponent.Cleanup();
                _selectedMainComponent = null;
            }
            if (_partList != null)
            {
                _partList.OnCreateRequisition -= Close;
                _partList.DeleteSpares -= DeleteSelectedSpares;
                _partList.Cleanup();
                _partList = null;
            }
            if (_mergePotentialMatchedItemsCommand != null)
            {
                _mergePotentialMatchedItemsCommand = null;
            }
            _deleteComponentCommand = null;
            base.Cleanup();
        }
    }
}
