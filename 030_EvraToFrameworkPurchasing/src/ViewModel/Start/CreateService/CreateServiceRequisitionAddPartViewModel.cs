/*
 * Lets the user pick a component from the requisition's shared component list, loads that
 * component's spare parts for the vessel, and passes selected items between a parts list and an
 * order-lines list. Choosing a component starts an async reload of Parts. The Parts and OrderLines
 * collections are cross-wired through their RemoveOrderLines and RemoveParts events. On entry the
 * step asks whether to add parts, can skip itself through SkipPartStep, and clears both lists when
 * the vessel has changed. GoNext copies the chosen order lines into SharedData and builds one
 * line-detail record per order line.
 */
#region References

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    public class CreateServiceRequisitionAddPartViewModel : WizardStepViewModel<CreateServiceRequisitionRequestWrapper>
    {
        #region Delegates

        /// <summary>
        /// Signature of the callback that the owner of this step assigns so the step can be
        /// bypassed.
        /// </summary>
        public delegate void SkipStep();

        #endregion
        #region Variables

        /// <summary>
        /// Invoked from the OnSelected dialog when the user answers No; while it is null, answering
        /// No does nothing.
        /// </summary>
        public SkipStep SkipPartStep;

        /// <summary>
        /// Vessel id recorded on the last OnSelected; a different id on a later visit clears Parts
        /// and OrderLines.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Component wrappers from the latest part search, at most one per distinct non-null
        /// ComponentId; rebuilt on each refresh and looked up by each part wrapper.
        /// </summary>
        private List<ComponentDetailViewModelWrapper> _components;
        private SpecialisedObservableCollection<Lookup> _componentList;
        private Lookup _selectedComponent;
        private PartsCollectionViewModel _parts;
        private OrderLinesCollectionViewModel _orderLines;

        /// <summary>
        /// The three commands are created on first get. RaiseCommandChanges only notifies commands
        /// that already exist, and Cleanup nulls them so the next get builds new ones.
        /// </summary>
        RelayCommand<IEnumerable> _addToOrderLinesCommand;
        RelayCommand<IEnumerable> _removeFromOrderLinesCommand;
        RelayCommand _addSparePartCommand;
        #endregion

        public SpecialisedObservableCollection<Lookup> ComponentList
        {
            get => _componentList;
            set => Set<SpecialisedObservableCollection<Lookup>>(() => ComponentList, ref _componentList, value);
        }

        public Lookup SelectedComponent
        {
            get => _selectedComponent;
            set
            {
                // Set returns true only when the value actually changes, so choosing the same
                // component again does not reload parts.
                if (Set(() => SelectedComponent, ref _selectedComponent, value))
                {
                    OnSelectedComponentChange();
                }
            }
        }

        public PartsCollectionViewModel Parts
        {
            get => _parts;
            set => Set<PartsCollectionViewModel>(() => Parts, ref _parts, value);
        }


        public OrderLinesCollectionViewModel OrderLines
        {
            get => _orderLines;
            set => Set<OrderLinesCollectionViewModel>(() => OrderLines, ref _orderLines, value);
        }


        public RelayCommand<IEnumerable> AddToOrderLinesCommand
        { 
            get { return _addToOrderLinesCommand ?? (_addToOrderLinesCommand = new RelayCommand<IEnumerable>(AddToOrderLines, CanAddToOrderLines)); }
        }

        public RelayCommand<IEnumerable> RemoveFromOrderLinesCommand
        {
            get { return _removeFromOrderLinesCommand ?? (_removeFromOrderLinesCommand = new RelayCommand<IEnumerable>(RemoveFromOrderLines, CanRemoveFromOrderLines)); }
        }

        public RelayCommand AddSparePartCommand
        {
            get { return _addSparePartCommand ?? (_addSparePartCommand = new RelayCommand(AddSparePart, CanAddSparePart)); }
        }

        public CreateServiceRequisitionAddPartViewModel(INavigationContext navigationContext, CreateServiceRequisitionRequestWrapper requisition, Action raiseCommandChangesAction, int stepNumber)
            : base(navigationContext, "Add Parts", raiseCommandChangesAction, requisition, stepNumber)
        {

        }

        public void OnSelectedComponentChange()
        {
            // The refresh task is not awaited, so command states are raised at once, before parts
            // arrive; the refresh raises them again through the handlers it attaches.
            _ = RefreshSparePartList();
            RaiseCommandChanges();
        }

        private async Task RefreshSparePartList()
        {
            // With no component selected nothing is searched and Parts keeps its current items.
            if (SelectedComponent != null)
            {
                // An empty vessel id is sent as null rather than as an empty string.
                PartSearchRequest partRequest = new PartSearchRequest()
                {
                    VesselId = SharedData != null && !string.IsNullOrEmpty(SharedData.VesselId) ? SharedData.VesselId : null,
                    ComponentId = SelectedComponent != null ? SelectedComponent.Identifier : null
                };


                AddIsBusy();
                // The previous token is released before a new one is made for this search. If the
                // await throws OperationCanceledException, the clearing below never runs and Parts
                // stays as it was.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    var partList = await VMService.DataService.PurchasingDataserviceAPI.GetPartsByVesselComponent(partRequest, cancelToken);

                    // Parts is created once and then reused: later refreshes clean up and remove
                    // its items instead of replacing the collection, so bindings keep the same
                    // instance.
                    if (Parts == null)
                    {
                        Parts = new PartsCollectionViewModel(NavigationContext);
                    }
                    else
                    {
                        if (Parts != null && Parts.Any())
                        {
                            foreach (var line in Parts)
                            {
                                line.Cleanup();
                            }
                            Parts.Clear();
                            Parts.ClearIsDirty();
                        }
                    }

                    if (partList != null && partList.Any())
                    {
                        // Distinct component ids in the results, with null for parts without a
                        // component; for example, parts on A, A, B and none give A, B, null, and
                        // the null is skipped below.
                        List<string> componentIdList = partList.Select(x => x.Component != null ? x.Component.ComponentId : null).Distinct().ToList();

                        if (_components == null)
                        {
                            _components = new List<ComponentDetailViewModelWrapper>();
                        }
                        else
                        {
                            foreach (var component in _components)
                            {
                                component.ClearIsDirty();
                            }
                            _components.Clear();
                        }

                        foreach (var componentId in componentIdList)
                        {
                            if (componentId != null && !_components.Where(x => x.Entity.ComponentId == componentId).Any())
                            {
                                // The wrapper uses the first returned component entity that
                                // carries this id.
                                _components.Add(new ComponentDetailViewModelWrapper(partList.Select(c => c.Component).Where(x => x != null && x.ComponentId == componentId).FirstOrDefault(), NavigationContext));
                            }
                        }

                        // Each part is wrapped with the component wrapper whose id matches its
                        // own, or null if none does, and gets RaiseCommandChanges so editing it
                        // updates command availability.
                        Parts.AddRange(new SpecialisedObservableCollection<PartSearchResponseWrapper>(partList.Select(x => new PartSearchResponseWrapper(x, _components.Where(c1 => c1.ComponentId == x.ComponentId).FirstOrDefault(), NavigationContext) { ParentRaiseNavigationChangedCommand = (PartSearchResponseWrapper.ParentRaiseNavigationChanged)RaiseCommandChanges })));
                    }
                    // Hooks the collection and each part to RaiseCommandChanges so the enabled
                    // state of the commands follows edits.
                    Parts.RaiseParentCommandChanges += RaiseCommandChanges;
                    foreach (var part in Parts)
                    {
                        part.ParentRaiseNavigationChangedCommand += RaiseCommandChanges;
                    }
                    // OrderLines outlives component changes, so lines picked under one component
                    // stay when another component is selected.
                    if (OrderLines == null)
                    {
                        OrderLines = new OrderLinesCollectionViewModel(NavigationContext, "", "");
                        OrderLines.RaiseParentCommandChanges += RaiseCommandChanges;
                    }
                    // Cross-wiring: Parts raising RemoveOrderLines calls
                    // OrderLines.RemoveOrderLines, and OrderLines raising RemoveParts calls
                    // Parts.RemoveParts.
                    Parts.RemoveOrderLines += OrderLines.RemoveOrderLines;
                    OrderLines.RemoveParts += Parts.RemoveParts;
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Pairs with AddIsBusy above and runs on success, cancellation or any other
                    // exception.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Enabled by the collection's SelectedItem, not by the items passed to the command.
        /// </summary>
        private bool CanRemoveFromOrderLines(IEnumerable selectedOrderLines)
        {
            return OrderLines != null && OrderLines.SelectedItem != null;
        }

        private void RemoveFromOrderLines(IEnumerable selectedOrderLines)
        {
            if (Parts != null && selectedOrderLines != null)
            {
                // The items are only handed back to Parts through AddParts; this method does not
                // itself remove them from OrderLines.
                Parts.AddParts(selectedOrderLines);

            }
            if (OrderLines != null)
            {
                // Clearing the selection disables this command until a new order line is selected.
                OrderLines.SelectedItem = null;
            }
        }

        private bool CanAddToOrderLines(IEnumerable selectedParts)
        {
            // Like CanRemoveFromOrderLines, this checks the selection on the collection rather
            // than the parameter.
            return Parts != null && Parts.SelectedItem != null;

        }


        private void AddToOrderLines(IEnumerable selectedParts)
        {

            if (selectedParts != null)
            {
                if (OrderLines != null)
                {
                    OrderLines.AddOrderLines(selectedParts);
                }
                else
                {
                    // OrderLines can still be null here if no refresh has finished. It is then
                    // created and wired the same way RefreshSparePartList does, with the Parts
                    // link made only when Parts exists.
                    OrderLines = new OrderLinesCollectionViewModel(NavigationContext, "", "");
                    OrderLines.RaiseParentCommandChanges += RaiseCommandChanges;
                    if (Parts != null)
                    {
                        Parts.RemoveOrderLines += OrderLines.RemoveOrderLines;
                        OrderLines.RemoveParts += Parts.RemoveParts;
                    }
                    OrderLines.AddOrderLines(selectedParts);
                }
            }
            if (Parts != null)
            {
                // Clearing the parts selection disables the add command until the user selects
                // again.
                Parts.SelectedItem = null;
            }
        }


        private bool CanAddSparePart()
        {
            return SelectedComponent != null;
        }

        private void AddSparePart()
        {
            // open Create part screen with defaults
            if (SharedData != null)
            {
                // Opens part creation with the current vessel and component as defaults;
                // OnPartAdded receives the created inventory entity.
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreatePart(
                    NavigationContext,
                    SharedData == null ? null : SharedData.VesselId,
                    SelectedComponent != null ? SelectedComponent.Identifier : null,
                    OnPartAdded);
            }
        }

        private void OnPartAdded(VesInventoryEntity vesselInventory)
        {
            // Not awaited, the same way OnSelectedComponentChange starts its refresh.
            _ = RefreshSparePartListOnAddingNewPart(vesselInventory);
        }

        private async Task RefreshSparePartListOnAddingNewPart(VesInventoryEntity vesselInventory)
        {
            if (SelectedComponent != null && !string.IsNullOrWhiteSpace(SelectedComponent.Identifier))
            {
                // Reloads Parts for the current component so the new part appears as a fresh
                // wrapper.
                await RefreshSparePartList();

                if (vesselInventory != null && Parts != null)
                {
                    // The new part is found by its inventory id and the current component id.
                    PartSearchResponseWrapper selectedPart = Parts.Where(x => x.VesselInventoryId == vesselInventory.VivId && x.ComponentId == SelectedComponent.Identifier).FirstOrDefault();

                    if (selectedPart != null)
                    {
                        SpecialisedObservableCollection<PartSearchResponseWrapper> orderlines = new SpecialisedObservableCollection<PartSearchResponseWrapper>();

                        orderlines.Add(selectedPart);

                        // Existing order lines are matched again in the reloaded Parts by
                        // inventory id and component id, and the matches are passed to
                        // AddOrderLines together with the new part. Lines with no match in Parts,
                        // such as ones chosen under another component, are not included.
                        if (OrderLines.Any())
                        {
                            foreach (var line in OrderLines)
                            {
                                var selectedOrderLine = Parts.Where(x => x.VesselInventoryId == line.VesselInventoryId && x.ComponentId == line.ComponentId).FirstOrDefault();
                                if (selectedOrderLine != null)
                                    orderlines.Add(selectedOrderLine);
                            }
                        }

                        OrderLines.AddOrderLines(orderlines);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes every command created so far, then lets the base step update its own
        /// navigation commands.
        /// </summary>
        protected void RaiseCommandChanges()
        {
            if (_addToOrderLinesCommand != null)
            {
                _addToOrderLinesCommand.RaiseCanExecuteChanged();
            }
            if (_addSparePartCommand != null)
            {
                _addSparePartCommand.RaiseCanExecuteChanged();
            }
            if (_removeFromOrderLinesCommand != null)
            {
                _removeFromOrderLinesCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Any change to the shared component list empties OrderLines and Parts. Each item's dirty
        /// state is cleared first and then the collection's own.
        /// </summary>
        private void ComponentList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgs)
        {
            if (OrderLines != null && OrderLines.Any())
            {

                foreach (var item in OrderLines)
                {
                    item.ClearIsDirty();
                }
                OrderLines.Clear();
                OrderLines.ClearIsDirty();
            }
            if (Parts != null && Parts.Any())
            {
                foreach (var item in Parts)
                {
                    item.ClearIsDirty();
                }
                Parts.Clear();
                Parts.ClearIsDirty();
            }
        }

        public override bool Validate()
        {
            // An empty or null OrderLines passes this step's own check, so the result then depends
            // only on base validation.
            bool ret = true;

            if (OrderLines != null && OrderLines.Any())
            {
                bool allok = true;
                foreach (PartSearchResponseWrapper orderLine in OrderLines)
                {
                    // &= runs Validate on every line instead of stopping at the first failure.
                    allok &= orderLine.Validate();
                }
                ret = allok;
                if (!ret)
                {
                    // Only one alert appears, and a quantity at or below zero takes precedence.
                    // For example, lines with quantity 0 and with 12 against a maximum of 10 show
                    // only the zero message. A null quantity matches neither test, so that failure
                    // shows no alert.
                    if (OrderLines.Any(x => x.QuantityRequired <= 0))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Quantity requested should be greater than zero for all order line.");
                    }
                    else if (OrderLines.Any(x => x.MaxReorderLevelQuantity > 0 && x.QuantityRequired > x.MaxReorderLevelQuantity))
                    {
                        // A maximum reorder level of zero or less means no upper limit is checked
                        // for that line.
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Quantity requested should be less than or equal to maximum reorder level value.");
                    }
                }
            }

            // Base validation always runs, and its result is combined with this step's own result.
            return ret &= base.Validate();
        }

        /// <summary>
        /// The question is asked only while OrderLines is null, that is, before any part has been
        /// loaded or added. The vessel check below runs in OnSelected whatever the dialog's answer.
        /// </summary>
        protected override void OnSelected()
        {
            /* Alert user to add parts to Requisition */
            if (OrderLines == null)
            {
                DialogParameters dialogParameters = new DialogParameters();
                dialogParameters.Content = "Do you want to add parts to this requisition?";
                dialogParameters.CancelButtonContent = "No";
                dialogParameters.Header = "Add Parts";
                dialogParameters.OkButtonContent = "Yes";
                dialogParameters.Closed = value =>
                {
                    // Only an explicit false skips the step; any other result, including true,
                    // takes the else branch and loads the component list.
                    if ((value == false))
                    {
                        if (SkipPartStep != null)
                        {
                            SkipPartStep();
                        }

                    }
                    else
                    {
                        // ComponentList is replaced when it is missing, when it holds an item the
                        // shared list lacks, or when the counts differ; for example, 3 local items
                        // against 4 shared items causes a replacement.
                        if (ComponentList == null || ComponentList.ToList().Where(m => !SharedData.ComponentDetailList.Contains(m)).ToList().Any() || ComponentList.Count != SharedData.ComponentDetailList.Count)
                        {
                            // After this ComponentList is the same instance as
                            // SharedData.ComponentDetailList, so changes to the shared list reach
                            // ComponentList_CollectionChanged.
                            ComponentList = SharedData.ComponentDetailList;
                            ComponentList.CollectionChanged += ComponentList_CollectionChanged;
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }


            /* vessel Changed ? Reset items */
            if (string.IsNullOrEmpty(_vesselId))
            {
                // The first visit only records the vessel, because nothing has been loaded for
                // another vessel yet.
                _vesselId = SharedData.VesselId;
            }
            else if (_vesselId != SharedData.VesselId)
            {
                // On a vessel change, parts and order lines chosen for the old vessel are cleared,
                // in the same way as in ComponentList_CollectionChanged.
                _vesselId = SharedData.VesselId;
                if (OrderLines != null && OrderLines.Any())
                {

                    foreach (var item in OrderLines)
                    {
                        item.ClearIsDirty();
                    }
                    OrderLines.Clear();
                    OrderLines.ClearIsDirty();
                }
                if (Parts != null && Parts.Any())
                {
                    foreach (var item in Parts)
                    {
                        item.ClearIsDirty();
                    }
                    Parts.Clear();
                    Parts.ClearIsDirty();
                }
            }   /* vessel Changed ? Reset items --ENDS-- */


        }

        public override void GoNext()
        {
            /* Order Lines handling  */
            if (SharedData != null)
            {
                // Both the entity's line details and SharedData.OrderLines are rebuilt from
                // scratch, so going back and forward again does not duplicate lines.
                if (SharedData.Entity.OrderLineDetails != null)
                {
                    SharedData.Entity.OrderLineDetails.Clear();
                }
                else
                {
                    SharedData.Entity.OrderLineDetails = new List<CreateRequisitionLineDetails>();
                }

                if (SharedData.OrderLines != null)
                {
                    foreach (var item in SharedData.OrderLines)
                    {
                        item.ClearIsDirty();
                    }
                    SharedData.OrderLines.Clear();
                    SharedData.OrderLines.ClearIsDirty();
                }
                else
                {
                    SharedData.OrderLines = new OrderLinesCollectionViewModel(NavigationContext, "", "");
                }
                if (OrderLines != null && OrderLines.Any())
                {
                    // SharedData.OrderLines receives the same wrapper instances that this step
                    // holds.
                    SharedData.OrderLines.AddRange(OrderLines);
                    foreach (var item in OrderLines)
                    {
                        // Missing values fall back: a line with a null quantity and no component
                        // gives QuantityRequired 0 and EquipmentId "".
                        SharedData.Entity.OrderLineDetails.Add(
                               new CreateRequisitionLineDetails()
                               {
                                   QuantityRequired = item != null && item.QuantityRequired.HasValue ? item.QuantityRequired.Value : 0,
                                   VesselInventoryId = item != null && item.Entity != null ? item.Entity.VesselInventoryId : "",
                                   EquipmentId = item != null && item.Entity != null && item.Entity.Component != null ? item.Entity.Component.ComponentId : ""
                               });
                    }
                }
            } /* Order Lines handling --ENDS-- */
        }

        /// <summary>
        /// Releases the callback, commands, components and collections. Setting SelectedComponent
        /// to null goes through its setter: RefreshSparePartList returns at once because no
        /// component is selected, and RaiseCommandChanges reaches only the base because the
        /// commands are already null.
        /// </summary>
        public override void Cleanup()
        {
            if (SkipPartStep != null)
            {
                SkipPartStep = null;
            }
            if (_addToOrderLinesCommand != null)
            {
                _addToOrderLinesCommand = null;
            }
            if (_removeFromOrderLinesCommand != null)
            {
                _removeFromOrderLinesCommand = null;
            }
            if (_addSparePartCommand != null)
            {
                _addSparePartCommand = null;
            }
            if (_components != null)
            {
                _components.Clear();
                _components = null;
            }
            if (ComponentList != null)
            {
                // When ComponentList was assigned from SharedData, this cleans up the shared
                // component collection as well.
                ComponentList.Cleanup();
                ComponentList = null;
            }
            if (SelectedComponent != null)
            {
                SelectedComponent = null;
            }
            if (Parts != null)
            {
                Parts.Cleanup();
                Parts = null;
            }
            if (OrderLines != null)
            {
                OrderLines.Cleanup();
                OrderLines = null;
            }
            base.Cleanup();
        }
    }
}
