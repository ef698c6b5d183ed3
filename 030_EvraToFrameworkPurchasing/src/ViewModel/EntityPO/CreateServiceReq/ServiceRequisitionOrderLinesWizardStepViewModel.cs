/*
 * Drives a wizard step in which the user builds the part lines of a service requisition by moving
 * items between two lists. SpareParts holds the search results for the chosen component, and
 * OrderLines holds the lines to be requested. Items move through the add and remove commands or
 * through drop callbacks, and both paths end in AddToOrderLines or RemoveFromOrderLines.
 * OnSelected syncs the step with the shared requisition data each time the step is shown, and
 * GoNext writes the order line entities back into SharedData.Entity.OrderLines. Changing
 * SelectedComponent reruns the spare part search and leaves out parts already in OrderLines.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Collections.Specialized;
using System.Threading.Tasks;

using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateServiceReq
{
    /// <summary>
    /// SharedData, VMService and NavigationContext are not declared here and come from the
    /// WizardStepViewModel base.
    /// </summary>
    public class ServiceRequisitionOrderLinesWizardStepViewModel : WizardStepViewModel<CreateEntityServiceRequisitionDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// Candidate parts from the component search. Items leave this list when moved into
        /// OrderLines and come back when removed from it.
        /// </summary>
        private EntitySparePartScrollCollectionViewModel _spareParts;
        /// <summary>
        /// Lines chosen for the requisition. GoNext copies their Entity objects into
        /// SharedData.Entity.OrderLines.
        /// </summary>
        private EntityOrderLinesEditableCollectionViewModel _orderLines;
        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _componentList;
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedComponent;

        #endregion Fields
        /// <summary>
        /// Callback run when the user declines to add parts in OnSelected. It may be null, and
        /// Cleanup clears it so the owner is no longer referenced.
        /// </summary>
        public System.Action SkipPartStep;
        #region Properties
        public EntitySparePartScrollCollectionViewModel SpareParts
        {
            get { return _spareParts; }
            set { Set(() => SpareParts, ref _spareParts, value); }
        }
        public EntityOrderLinesEditableCollectionViewModel OrderLines
        {
            get { return _orderLines; }
            set { Set(() => this.OrderLines, ref _orderLines, value); }
        }
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup> ComponentList
        {
            get { return _componentList; }
            set { Set(() => ComponentList, ref _componentList, value); }
        }

        /// <summary>
        /// Property to get the selected component. The spare parts are loaded based on this.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedComponent
        {
            get
            {
                return _selectedComponent;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // component again does not rerun the spare part search.
                if (Set(() => this.SelectedComponent, ref _selectedComponent, value))
                {  
                    OnSelectedComponentChange();
                }
            }
        }


        #endregion Properties

        #region Command Properties

        private GalaSoft.MvvmLight.Command.RelayCommand _addSparePartCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand<System.Collections.IEnumerable> _addToOrderLinesCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand<System.Collections.IEnumerable> _removeFromOrderLinesCommand;


        /// <summary>
        /// Property that returns the command to open add spare part page
        /// </summary>
        public RelayCommand AddSparePartCommand
        {
            // Commands are created on first read. RaiseCommandChanged checks the backing fields so
            // it never forces their creation.
            get { return _addSparePartCommand ?? (_addSparePartCommand = new RelayCommand(AddSparePart, CanAddSparePart)); }
        }

        /// <summary>
        /// Property to get the add to order line command
        /// </summary>
        public RelayCommand<IEnumerable> AddToOrderLinesCommand
        {
            get { return _addToOrderLinesCommand ?? (_addToOrderLinesCommand = new RelayCommand<IEnumerable>(AddToOrderLines, CanAddToOrderLines)); }
        }

        /// <summary>
        /// Property to get the remove from order line command
        /// </summary>
        public RelayCommand<IEnumerable> RemoveFromOrderLinesCommand
        {
            get { return _removeFromOrderLinesCommand ?? (_removeFromOrderLinesCommand = new RelayCommand<IEnumerable>(RemoveFromOrderLines, CanRemoveFromOrderLines)); }
        }

        #endregion Command Properties

        #region Constrctor
        /// <summary>
        /// Subscribes to both collections so that selection changes refresh command state and drops
        /// move items between the lists. Cleanup removes exactly these subscriptions.
        /// </summary>
        public ServiceRequisitionOrderLinesWizardStepViewModel(INavigationContext navigationContext, CreateEntityServiceRequisitionDetailViewModel requisition)
            :base(navigationContext, "Add Parts", null, requisition, 3)
        {
            ComponentList = new SpecialisedObservableCollection<Lookup>(navigationContext);

            SpareParts = new EntitySparePartScrollCollectionViewModel(navigationContext);
            SpareParts.OnSelectedItemsChanged += RaiseCommandChanged;
            SpareParts.AddPartsAction += AddPartsDrop;

            OrderLines = new EntityOrderLinesEditableCollectionViewModel(navigationContext);
            OrderLines.OnSelectedItemsChanged += RaiseCommandChanged;
            OrderLines.AddOrderLinesAction += AddOrderLinesDrop;
        }

        /// <summary>
        /// Used only by the WPF designed to help preview the layout of the page
        /// </summary>
        public ServiceRequisitionOrderLinesWizardStepViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Add Parts", null, new CreateEntityServiceRequisitionDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()), 3)
        {
        }

        #endregion Constrctor

        #region Methods
        /// <summary>
        /// Runs Validate on every order line even after one fails, because &amp;= does not
        /// short-circuit, and shows a single alert if any line fails. For example, with three lines
        /// where the second fails, all three are validated, validated ends false and one alert is
        /// shown. With no lines, only the base check decides. The final &amp; also always runs
        /// base.Validate, whatever the lines returned.
        /// </summary>
        public override bool Validate()
        {
            bool validated = true;

            if (OrderLines != null && OrderLines.Any())
            {
                bool lineValidated = true;
                foreach (EntityRequisitionOrderLineDetailViewModel line in OrderLines)
                {
                    lineValidated &= line.Validate();
                }
                validated = lineValidated;

                if (!validated)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, "Quantity requested should be greater than zero for all order line.");
                }
            }
            return validated & base.Validate();
        }

        /// <summary>
        /// When there are no order lines, asks whether to add parts. The code after Confirm is not
        /// inside the Closed callback, so it runs whatever the answer. If
        /// SharedData.IsServiceLineChanged is set, that code rebuilds the component list and
        /// discards all lines. It then clears the flag and copies requested quantities from the
        /// shared entity onto matching view-model lines.
        /// </summary>
        protected override void OnSelected()
        {
            if (OrderLines == null || !OrderLines.Any())
            {
                DialogParameters param = new DialogParameters()
                {
                    Content = "Do you want to add parts to this requisition?",
                    CancelButtonContent = "No",
                    Header = "Add Parts",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        // Because of the HasValue check, only an explicit No (false) skips the
                        // step. Yes, or a dialog closed with no result (null), takes the refresh
                        // branch.
                        if (value.HasValue && value == false)
                        {
                            if (SkipPartStep != null)
                            {
                                SkipPartStep();
                            }
                        }
                        else
                        {
                            //Refresh Component List only if there is a different component is used
                            if (SharedData.ComponentDetailList == null || !(ComponentList != null && !((ComponentList.Where(m => !SharedData.ComponentDetailList.Contains(m)).ToList()).Any()))|| ComponentList.Count != SharedData.ComponentDetailList.Count)
                            {
                                // Reached when the shared component list is null, when
                                // ComponentList is null or holds an item not found in it, or when
                                // the two counts differ. For example, two components that are both
                                // present in a three-item shared list still differ by count and
                                // take this path. The list is refilled only when
                                // IsServiceLineChanged is set; otherwise only the handler below is
                                // attached.
                                if (ComponentList == null)
                                {
                                    ComponentList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup>(NavigationContext);
                                }
                                if (SharedData.ComponentDetailList != null && SharedData.ComponentDetailList.Any() && SharedData.IsServiceLineChanged)
                                {
                                    if (ComponentList != null && ComponentList.Any())
                                    {
                                        ComponentList.CleanupItems();
                                        ComponentList.Clear();
                                    }

                                    // Each shared component is copied into a new Lookup with only
                                    // Identifier and Description, so entries added here are new
                                    // objects, not the shared ones.
                                    ComponentList.AddRange(SharedData.ComponentDetailList.Select(x => new EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                                    {
                                        Identifier = x.Identifier,
                                        Description = x.Description
                                    }));
                                }
                                // From here on, any change to ComponentList empties both
                                // OrderLines and SpareParts through
                                // ComponentList_CollectionChanged.
                                ComponentList.CollectionChanged += ComponentList_CollectionChanged;
                            }
                        }

                    }

                };

                base.VMService.DialogService.Confirm(param);
            }

            if (ComponentList == null)
            {
                ComponentList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup>(NavigationContext);
            }

            // A changed service line invalidates everything chosen so far. The component list is
            // rebuilt from the shared data, and SpareParts, OrderLines and the shared entity's
            // order lines are all emptied, so the user starts the step again.
            if(SharedData != null && SharedData.IsServiceLineChanged)
            {
                if (ComponentList != null && ComponentList.Any())
                {
                    ComponentList.CleanupItems();
                    ComponentList.Clear();

                }

                if (SharedData.ComponentDetailList != null && SharedData.ComponentDetailList.Any())
                {
                    ComponentList.AddRange(SharedData.ComponentDetailList.Select(x => new EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                    {
                        Identifier = x.Identifier,
                        Description = x.Description
                    }));
                }

                if (SpareParts!= null && SpareParts.Any())
                {
                    SpareParts.CleanupItems();
                    SpareParts.Clear();
                }

                if (OrderLines != null && OrderLines.Any())
                {
                    OrderLines.CleanupItems();
                    OrderLines.Clear();
                }

                // Entity lines written by an earlier GoNext are discarded as well, so no stale
                // lines stay in the requisition after a service line change.
                if (SharedData.Entity != null && SharedData.Entity.OrderLines != null && SharedData.Entity.OrderLines.Any())
                {
                    SharedData.Entity.OrderLines.Clear();
                }
            }
            if (SharedData != null)
            {
                // The flag is reset on every visit, so the rebuild above happens once per service
                // line change.
                SharedData.IsServiceLineChanged = false;
            }

      

            // Copies ReqestedQuantity from each shared entity line onto the view-model line with
            // the same EpiId and equipment EppId. Entity lines without EquipmentDetail never
            // match, and unmatched lines keep their quantity. This only has an effect when
            // OrderLines still holds lines, for example when the user returns to this step without
            // a service line change.
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.OrderLines!=null && SharedData.Entity.OrderLines.Any())
            {
                if (OrderLines != null && OrderLines.Any())
                {
                    foreach (EntityRequisitionOrderLineDetail item in SharedData.Entity.OrderLines)
                    {
                        //Get matching OrderLple
                        var orderLine = OrderLines.FirstOrDefault(x => x.EpiId == item.EpiId && item.EquipmentDetail!= null && x.EquipmentDetail!=null && x.EquipmentDetail.EppId == item.EquipmentDetail.EppId);
                        if (orderLine != null)
                        {
                            orderLine.ReqestedQuantity = item.ReqestedQuantity;
                        }
                    }
                }

            }
        }


        /// <summary>
        /// Any change to the component list discards both chosen and candidate parts. Dirty flags
        /// are cleared on each item before emptying and on each collection after, so the discard
        /// does not leave the step marked dirty.
        /// </summary>
        private void ComponentList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgs)
        {

            if (OrderLines != null && OrderLines.Any())
            {
                foreach (EntityRequisitionOrderLineDetailViewModel orderLine in OrderLines)
                {
                    orderLine.ClearIsDirty();
                }
                OrderLines.Clear();
                OrderLines.ClearIsDirty();
            }

            if (SpareParts != null && SpareParts.Any())
            {
                foreach (EntityRequisitionOrderLineDetailViewModel orderLine in SpareParts)
                {
                    orderLine.ClearIsDirty();
                }
                SpareParts.Clear();
                SpareParts.ClearIsDirty();
            }
           
        }

        /// <summary>
        /// When CanGoNext allows it, replaces the shared entity's order lines with the Entity
        /// object of each current line, creating the list if it is null. With no lines, the entity
        /// ends with an empty list rather than null.
        /// </summary>
        public override void GoNext()
        {
            if (CanGoNext())
            {
                if (SharedData != null && SharedData.Entity != null)
                {
                    if(SharedData.Entity.OrderLines==null)
                    {
                        SharedData.Entity.OrderLines = new List<EntityRequisitionOrderLineDetail>();
                    }
                    SharedData.Entity.OrderLines.Clear();
                    if (OrderLines != null && OrderLines.Any())
                    {
                        SharedData.Entity.OrderLines.AddRange(OrderLines.Select(x => x.Entity).ToList());

                    }
                }
            }
        }

        public override void ClearStepIsDirty()
        {
            if (SpareParts != null)
            {
                SpareParts.ClearIsDirty();
            }
            if (OrderLines != null)
            {
                OrderLines.ClearIsDirty();
            }
            base.ClearStepIsDirty();
        }


        /// <summary>
        /// Reruns the spare part search for the selected component. Existing order lines are passed
        /// as Lookup pairs of EpiId and equipment EppId so the search can leave them out; for
        /// example, one line with EpiId P1 on equipment E1 gives the pair (P1, E1). A null or blank
        /// Identifier skips the search and keeps the current SpareParts, but command state is
        /// refreshed in every case.
        /// </summary>
        public void OnSelectedComponentChange()
        {
            if (SelectedComponent != null && !string.IsNullOrWhiteSpace(SelectedComponent.Identifier))
            {
                // SpareParts can be null after Cleanup or a null assignment. The new instance gets
                // the same handlers the constructor attaches.
                if (SpareParts == null)
                {
                    SpareParts = new EntitySparePartScrollCollectionViewModel(NavigationContext);
                    SpareParts.OnSelectedItemsChanged += RaiseCommandChanged;
                    SpareParts.AddPartsAction += AddPartsDrop;
                }


                List<Lookup> orderLines = new List<Lookup>();
                if (OrderLines != null && OrderLines.Any())
                {
                    orderLines.AddRange(OrderLines.Select(x => new Lookup() { Identifier = x.EpiId, Description = x.EquipmentDetail != null ? x.EquipmentDetail.EppId : null }));
                }

                //Set search filters
                SpareParts.SetSearchFilters(
                    new EvraTo.Contracts.Custom.EntityPurchasing.EntityOrderLineSearchRequest()
                    {
                        AccountingCompanyId = SharedData != null ? SharedData.AccountingCompanyId : null,
                        EppId = SelectedComponent.Identifier
                    }, orderLines);

                //Execute Query
                SpareParts.Refresh();
            }
            RaiseCommandChanged();
        }

        /// <summary>
        /// Drop handler raised by SpareParts: items dropped onto the spare part list are taken out
        /// of OrderLines. Because it goes through RemoveFromOrderLines, the drop has no effect
        /// unless OrderLines has a selection.
        /// </summary>
        private void AddPartsDrop(IEnumerable<IDragData> selectedItems)
        {
            this.RemoveFromOrderLines(selectedItems);
        }

        /// <summary>
        /// Drop handler raised by OrderLines. RefreshSparePartListingOnAddNewPart also invokes it
        /// directly to add a newly created part.
        /// </summary>
        private void AddOrderLinesDrop(IEnumerable<IDragData> selectedItems)
        {
            this.AddToOrderLines(selectedItems);
        }

        /// <summary>
        /// Raises CanExecuteChanged only on commands that already exist, checking the backing
        /// fields so that notifying never builds a command. The base step is notified last.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if (this._addToOrderLinesCommand != null)
            {
                AddToOrderLinesCommand.RaiseCanExecuteChanged();
            }
            if (this._removeFromOrderLinesCommand != null)
            {
                RemoveFromOrderLinesCommand.RaiseCanExecuteChanged();
            }
            if (this._addSparePartCommand != null)
            {
                AddSparePartCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The parameter is ignored: the command is enabled only when SpareParts has a selection.
        /// </summary>
        private bool CanAddToOrderLines(IEnumerable selectedItems)
        {
            return SpareParts != null && SpareParts.SelectedItems != null && SpareParts.SelectedItems.Any();
        }

        /// <summary>
        /// For each selected part, reuses the OrderLineComponent object of an existing line with
        /// the same component EppId. The part is then added with its quantity reset to 0, unless a
        /// line with the same EpiId and component EppId already exists. Every selected item is
        /// removed from SpareParts afterwards, duplicates included; for example, selecting P1 and
        /// P2 when P1 is already a line adds only P2, yet both leave the spare part list.
        /// selectedItems must be non-null and hold only EntityRequisitionOrderLineDetailViewModel
        /// items, or Cast throws.
        /// </summary>
        private void AddToOrderLines(IEnumerable selectedItems)
        {
            if (SpareParts != null && OrderLines != null)
            {
                List<EntityRequisitionOrderLineDetailViewModel> selectedLines = selectedItems.Cast<EntityRequisitionOrderLineDetailViewModel>().ToList();

                if (selectedLines != null && selectedLines.Any())
                {
                    foreach (EntityRequisitionOrderLineDetailViewModel item in selectedLines)
                    {
                        //Check if component already a part of order line and replace order line object if true, so that equipmentdetail is automatically synced
                        if (OrderLines.Any())
                        {
                            EntityOrderLineEquipmentDetailViewModel orderLineComponent = OrderLines.Where(x => x != null && x.OrderLineComponent != null && item != null && item.OrderLineComponent!= null
                            && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId).Select(y => y.OrderLineComponent).FirstOrDefault();
                            if (orderLineComponent != null)
                            {
                                item.OrderLineComponent = orderLineComponent;
                            }
                        }

                        // Items without an OrderLineComponent never match here, so they are always
                        // added.
                        EntityRequisitionOrderLineDetailViewModel dupServiceReqLine = OrderLines.FirstOrDefault(x => x != null && item != null && x.OrderLineComponent != null && item.OrderLineComponent != null &&
                            x.EpiId == item.EpiId
                            && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId);
                        if (dupServiceReqLine == null)
                        {
                            // New lines start with a requested quantity of 0 rather than any value
                            // the part carried in the spare part list.
                            item.ReqestedQuantity = 0;
                            OrderLines.Add(item);
                        }
                    }
                    SpareParts.RemoveRange(selectedLines);
                }
            }
        }

        /// <summary>
        /// Like CanAddToOrderLines, it ignores its argument and checks only the OrderLines
        /// selection. RemoveFromOrderLines repeats this check, which also gates the drop path.
        /// </summary>
        private bool CanRemoveFromOrderLines(IEnumerable selectedItems)
        {
            return this.OrderLines != null && this.OrderLines.SelectedItems != null && this.OrderLines.SelectedItems.Any();
        }

        /// <summary>
        /// Works like AddToOrderLines in the other direction. Each selected line reuses a matching
        /// component object from SpareParts and is added there unless a part with the same EpiId
        /// and component EppId is already present; then all selected lines leave OrderLines.
        /// Requested quantities are kept, and AddToOrderLines resets them if the part is moved
        /// back.
        /// </summary>
        private void RemoveFromOrderLines(IEnumerable selectedItems)
        {
            if (CanRemoveFromOrderLines(selectedItems) && SpareParts != null && OrderLines != null)
            {
                List<EntityRequisitionOrderLineDetailViewModel> selectedLines = selectedItems.Cast<EntityRequisitionOrderLineDetailViewModel>().ToList();

                if (selectedLines != null && selectedLines.Any())
                {
                    foreach (EntityRequisitionOrderLineDetailViewModel item in selectedLines)
                    {
                        //Check if component already a part of order line and replace order line object if true, so that equipmentdetail is automatically synced
                        if (SpareParts.Any())
                        {
                            EntityOrderLineEquipmentDetailViewModel orderLineComponent = SpareParts.Where(x => x != null && x.OrderLineComponent != null && item != null && item.OrderLineComponent != null && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId).Select(y => y.OrderLineComponent).FirstOrDefault();
                            if (orderLineComponent != null)
                            {
                                item.OrderLineComponent = orderLineComponent;
                            }
                        }

                        EntityRequisitionOrderLineDetailViewModel dupSparePart = SpareParts.FirstOrDefault(x => x != null && item != null && x.OrderLineComponent != null && item.OrderLineComponent!= null &&
                            x.EpiId == item.EpiId 
                            && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId);
                        if (dupSparePart == null)
                        {
                            SpareParts.Add(item);
                        }
                    }
                    OrderLines.RemoveRange(selectedLines);
                }
            }
        }

        /// <summary>
        /// Checks if a component is selected before allowing a spare part to be added
        /// </summary>
        /// <returns>True if allowed, else vice versa</returns>
        private bool CanAddSparePart()
        {
            return this.SelectedComponent!=null && !string.IsNullOrWhiteSpace(SelectedComponent.Identifier);
        }

        /// <summary>
        /// Opens the create-part page for the shared accounting company and the selected component,
        /// passing OnPartAdded to receive the new part's id.
        /// </summary>
        private void AddSparePart()
        {
            if (CanAddSparePart() && SharedData != null)
            {
                VMService.ModuleNavigationService.Purchasing.NavigateEntityCreatePart(NavigationContext, SharedData.AccountingCompanyId, SelectedComponent.Identifier, this.OnPartAdded);
            }
        }

        private void OnPartAdded(string partId)
        {
            // Starts the refresh without awaiting it, so this callback returns before the search
            // finishes and any exception from the task is not observed here.
            var  t = RefreshSparePartListingOnAddNewPart(partId);
        }

        /// <summary>
        /// After a part is created, reruns the component search with the same exclusions as
        /// OnSelectedComponentChange and waits for it. It then moves the part whose EpiId equals
        /// partId into OrderLines by the same path as a drop. If the new part is not in the
        /// refreshed results, nothing is moved.
        /// </summary>
        private async Task RefreshSparePartListingOnAddNewPart(string partId)
        {
            if (SelectedComponent != null && !string.IsNullOrWhiteSpace(SelectedComponent.Identifier))
            {
                // Add Order Lines in the searchfilters for removing existing parts from list.
                List<Lookup> existingSpareParts = new List<Lookup>();
                if (OrderLines != null && OrderLines.Any())
                {
                    existingSpareParts.AddRange(OrderLines.Select(x => new Lookup() { Identifier = x.EpiId, Description = x.EquipmentDetail != null ? x.EquipmentDetail.EppId : null }));
                }

                //Set search filters
                SpareParts.SetSearchFilters(
                    new EvraTo.Contracts.Custom.EntityPurchasing.EntityOrderLineSearchRequest()
                    {
                        AccountingCompanyId = SharedData != null ? SharedData.AccountingCompanyId : null,
                        EppId = SelectedComponent.Identifier
                    }, existingSpareParts);

                //Execute Query
                await SpareParts.RefreshAsync();

                if (SpareParts != null)
                {
                    var selectedPart = SpareParts.Where(x => x.EpiId == partId).FirstOrDefault();
                    if (selectedPart != null)
                    {
                        // Create a shallow copy of the collection which has the item copied on drop
                        SpecialisedObservableCollection<EntityRequisitionOrderLineDetailViewModel> orderlines = new SpecialisedObservableCollection<EntityRequisitionOrderLineDetailViewModel>();
                        orderlines.Add(selectedPart);
                        if (OrderLines.Any())
                        {
                            foreach (EntityRequisitionOrderLineDetailViewModel line in OrderLines)
                            {
                                var selectedOrderLine = SpareParts.Where(x => x.EpiId == partId).FirstOrDefault();
                                if(selectedOrderLine!=null)
                                {
                                    orderlines.Add(selectedOrderLine);
                                }
                            }
                        }
                        // Invoking the action runs AddOrderLinesDrop and so AddToOrderLines. That
                        // adds the part at quantity 0 unless it is already a line, skips repeated
                        // entries through its duplicate check, and removes the part from
                        // SpareParts.
                        this.OrderLines.AddOrderLinesAction(orderlines);
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the constructor's handlers before cleaning each child collection, then drops
        /// every reference, including the commands, so a later read of a command property builds a
        /// new one. It works on the backing fields, so no property-change notifications are raised.
        /// </summary>
        public override void Cleanup()
        {
            SkipPartStep = null;

            if (_spareParts != null)
            {
                _spareParts.AddPartsAction -= AddPartsDrop;
                _spareParts.OnSelectedItemsChanged -= RaiseCommandChanged;
                _spareParts.Cleanup();
                _spareParts = null;
            }

            if (_orderLines != null)
            {
                _orderLines.AddOrderLinesAction -= AddOrderLinesDrop;
                _orderLines.OnSelectedItemsChanged -= RaiseCommandChanged;
                _orderLines.Cleanup();
                _orderLines = null;
            }

            if (_componentList != null)
            {
                _componentList.CleanupItems();
                _componentList = null;
            }

            if (_selectedComponent != null)
            {
                _selectedComponent = null;
            }

            this._addToOrderLinesCommand = null;
            this._removeFromOrderLinesCommand = null;
            this._addSparePartCommand = null;

           
            base.Cleanup();
        }

        #endregion Methods
    }
}
