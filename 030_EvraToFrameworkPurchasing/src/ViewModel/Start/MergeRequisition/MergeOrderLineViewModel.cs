/*
 * Builds the order-line step of a merge-requisition wizard by loading the lines of the destination
 * order and of every source order, then combining them into one list in which lines that repeat
 * across orders have their quantities summed. OnSelected decides whether the set of source orders
 * changed since the last load, and if it did, resets the load state and calls
 * GetRequisitionsOrderLine. That method creates one line collection per order and subscribes to
 * each collection's OnRefreshComplete. The completion handlers set flags, and MergeOrderLines does
 * its work only after the destination and all source collections have reported. The busy indicator
 * is raised when loading starts and removed at the end of a completed merge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MergeRequisition
{
    /// <summary>
    /// Wizard step whose SharedData is always treated as a MergeRequisitionRequestViewModel.
    /// </summary>
    public class MergeOrderLineViewModel : WizardStepViewModel
    {
        /// <summary>
        /// One loaded line collection per source order, in the order of SourceMergeOrders.
        /// </summary>
        SpecialisedObservableCollection<OrderLineAddEditCollectionViewModel> _mergeRequisitionOrderLines;
        OrderLineAddEditCollectionViewModel _originalRequisitionOrderLines;
        /// <summary>
        /// The merged result that is bound to the view; destination lines come first, then the new
        /// lines from source orders.
        /// </summary>
        SpecialisedObservableCollection<BaseScrollItem<OrderLineAddEditViewModel>> _orderLines;
        /// <summary>
        /// Snapshot of the source orders used for the last load, which OnSelected compares against
        /// to detect changes.
        /// </summary>
        private List<PurchaseOrderIdentifier> _mergedOrderList;
        /// <summary>
        /// Number of source collections that have reported completion. With two source orders, the
        /// merged flag is set on the second report.
        /// </summary>
        int _counter = 0;
        bool _isOriginalOrderLineComplete = false;
        bool _isMergedOrderLineComplete = false;


        public SpecialisedObservableCollection<BaseScrollItem<OrderLineAddEditViewModel>> OrderLines { get => _orderLines; set => Set(() => OrderLines, ref _orderLines, value); }

        /// <summary>
        /// In design mode, the shared request is given sample destination and source orders and
        /// loading starts at once, so the view has data to show.
        /// </summary>
        public MergeOrderLineViewModel(INavigationContext context, Action raiseCommandChangesAction, MergeRequisitionRequestViewModel mergeRequisitionRequest) : base(context, "Order Lines", raiseCommandChangesAction, mergeRequisitionRequest)
        {
            _mergedOrderList = new List<PurchaseOrderIdentifier>();
            OrderLines = new SpecialisedObservableCollection<BaseScrollItem<OrderLineAddEditViewModel>>();
            if (IsInDesignMode)
            {
                ((MergeRequisitionRequestViewModel)SharedData).Entity.DestinationOrder = new PurchaseOrderIdentifier() { AccountingCompanyId = "3480", OrderNumber = "00120" };
                ((MergeRequisitionRequestViewModel)SharedData).Entity.SourceMergeOrders = new List<PurchaseOrderIdentifier>();
                ((MergeRequisitionRequestViewModel)SharedData).Entity.SourceMergeOrders.Add(new PurchaseOrderIdentifier() { AccountingCompanyId = "3480", OrderNumber = "00121" });
                ((MergeRequisitionRequestViewModel)SharedData).Entity.SourceMergeOrders.Add(new PurchaseOrderIdentifier() { AccountingCompanyId = "3480", OrderNumber = "00151" });
                GetRequisitionsOrderLine();
            }
        }

        /// <summary>
        /// Completion handler for the destination order's lines; MergeOrderLines still waits for
        /// the source orders.
        /// </summary>
        private void OnOriginalOrderLinesLoad()
        {
            _isOriginalOrderLineComplete = true;
            MergeOrderLines();
        }

        private void OnMergeRequisitionOrderLinesLoad()
        {
            _counter++;
            // The merged flag is set only when the count equals the number of source orders
            // exactly.
            if (((MergeRequisitionRequestViewModel)SharedData).Entity.SourceMergeOrders.Count == _counter)
            {
                _isMergedOrderLineComplete = true;
                MergeOrderLines();
            }
        }


        /// <summary>
        /// Clears the current merged lines and creates a fresh collection for the destination order
        /// and for each source order. The merge is driven by their OnRefreshComplete events rather
        /// than by this method.
        /// </summary>
        private void GetRequisitionsOrderLine()
        {
            _mergeRequisitionOrderLines = new SpecialisedObservableCollection<OrderLineAddEditCollectionViewModel>();
            // Paired with RemoveIsBusy at the end of MergeOrderLines.
            AddIsBusy();
            if (OrderLines != null)
            {
                // Dirty state is cleared on each item, its entity and the collection before Reset
                // is called.
                OrderLines.ToList().ForEach(x =>
                {
                    x.ClearIsDirty();
                    x.Entity.ClearIsDirty();
                });

                OrderLines.ClearIsDirty();
                OrderLines.Reset();
            }

            _originalRequisitionOrderLines = new OrderLineAddEditCollectionViewModel(NavigationContext, new OrderItemViewModel(new OrderPreview() { AccountingCompanyId = ((MergeRequisitionRequestViewModel)SharedData).Entity.DestinationOrder.AccountingCompanyId, OrderNumber = ((MergeRequisitionRequestViewModel)SharedData).Entity.DestinationOrder.OrderNumber }, NavigationContext), true);
            _originalRequisitionOrderLines.OnRefreshComplete += OnOriginalOrderLinesLoad;

            // Each source collection is stored in _mergeRequisitionOrderLines so that
            // MergeOrderLines can walk them after all have loaded.
            foreach (var requestedOrder in ((MergeRequisitionRequestViewModel)SharedData).Entity.SourceMergeOrders)
            {
                OrderLineAddEditCollectionViewModel purchaseOrderLines = new OrderLineAddEditCollectionViewModel(NavigationContext, new OrderItemViewModel(new OrderPreview() { AccountingCompanyId = requestedOrder.AccountingCompanyId, OrderNumber = requestedOrder.OrderNumber }, NavigationContext), true);
                purchaseOrderLines.OnRefreshComplete += OnMergeRequisitionOrderLinesLoad;
                _mergeRequisitionOrderLines.Add(purchaseOrderLines);
            }
        }

        private void MergeOrderLines()
        {
            // Either completion handler may arrive last, so both call here, and only the call that
            // finds both flags set performs the merge.
            if (_isOriginalOrderLineComplete && _isMergedOrderLineComplete)
            {
                // Pools every line from all orders only to build the shared Vesparticular details
                // list.
                List<BaseScrollItem<OrderLineAddEditViewModel>> requisitionsOrderLines = new List<BaseScrollItem<OrderLineAddEditViewModel>>();
                requisitionsOrderLines.AddRange(_originalRequisitionOrderLines);
                foreach (OrderLineAddEditCollectionViewModel item in _mergeRequisitionOrderLines)
                {
                    requisitionsOrderLines.AddRange(item);
                }

                // One details view model per line's Vesparticular, reduced with Distinct; each new
                // line is later given a matching entry from this list.
                List<VesparticularDetailsViewModel> vesParticularDistinct = requisitionsOrderLines.Select(x => new VesparticularDetailsViewModel(x.Entity.Entity.Vesparticular, NavigationContext)).Distinct().ToList();
                // Destination lines are added unchanged. A details entry matches a line by PtrId
                // when both sides are non-null; otherwise it is compared by reference, so a line
                // with a null Vesparticular takes an entry whose Entity is null.
                OrderLines.AddRange(_originalRequisitionOrderLines.Select(x => new BaseScrollItem<OrderLineAddEditViewModel>(new OrderLineAddEditViewModel(x.Entity.Entity, NavigationContext, vesParticularDistinct.Where(y => y.Entity != null && x.Entity.Entity.Vesparticular != null ? y.Entity.PtrId == x.Entity.Entity.Vesparticular.PtrId : y.Entity == x.Entity.Entity.Vesparticular).FirstOrDefault()))));

                foreach (OrderLineAddEditCollectionViewModel OrderLineCollectionItem in _mergeRequisitionOrderLines)
                {
                    foreach (BaseScrollItem<OrderLineAddEditViewModel> item in OrderLineCollectionItem)
                    {
                        if (item != null && item.Entity != null && item.Entity.Entity != null)
                        {
                            // Lines are identified by VivId together with PtrId. A source line
                            // whose key is not yet present is added as a new merged line.
                            if (!OrderLines.Any(x => x.Entity.Entity.VivId == item.Entity.Entity.VivId && x.Entity.Entity.PtrId == item.Entity.Entity.PtrId))
                            {
                                OrderLines.Add(new BaseScrollItem<OrderLineAddEditViewModel>(new OrderLineAddEditViewModel(item.Entity.Entity, NavigationContext, vesParticularDistinct.Where(y => y.Entity != null && item.Entity.Entity.Vesparticular != null ? y.Entity.PtrId == item.Entity.Entity.Vesparticular.PtrId : y.Entity == item.Entity.Entity.Vesparticular).FirstOrDefault()) { IsMergedOrderLine = true, IsMergedRequestedQuantity = true }));
                            }
                            else
                            {
                                // When the key already exists, the quantities are summed instead.
                                // For example, an existing line with REQ 2 and a source line with
                                // REQ 3 gives REQ 5; a null value counts as 0.
                                var dataExist = OrderLines.Where(x => x.Entity.Entity.VivId == item.Entity.Entity.VivId && x.Entity.Entity.PtrId == item.Entity.Entity.PtrId).FirstOrDefault();
                                if (dataExist != null && dataExist.Entity != null)
                                {
                                    OrderLines.Where(x => x.Entity.Entity.VivId == item.Entity.Entity.VivId && x.Entity.Entity.PtrId == item.Entity.Entity.PtrId).FirstOrDefault().Entity.REQ = dataExist.Entity.REQ.GetValueOrDefault() + item.Entity.REQ.GetValueOrDefault();
                                    OrderLines.Where(x => x.Entity.Entity.VivId == item.Entity.Entity.VivId && x.Entity.Entity.PtrId == item.Entity.Entity.PtrId).FirstOrDefault().Entity.ENQ = dataExist.Entity.ENQ.GetValueOrDefault() + item.Entity.ENQ.GetValueOrDefault();
                                    OrderLines.Where(x => x.Entity.Entity.VivId == item.Entity.Entity.VivId && x.Entity.Entity.PtrId == item.Entity.Entity.PtrId).FirstOrDefault().Entity.IsMergedRequestedQuantity = true;
                                    // Clears the dirty flag that the quantity updates set on the
                                    // combined line.
                                    OrderLines.Where(x => x.Entity.Entity.VivId == item.Entity.Entity.VivId && x.Entity.Entity.PtrId == item.Entity.Entity.PtrId).FirstOrDefault().ClearIsDirty();
                                }
                            }
                        }
                    }
                }
                RemoveIsBusy();
            }
        }

        protected override void OnSelected()
        {
            // Defaults to reloading, which also covers a missing shared entity or an empty source
            // list.
            bool isLoadDataRequired = true;
            if (SharedData != null && ((MergeRequisitionRequestViewModel)SharedData).Entity != null && ((MergeRequisitionRequestViewModel)SharedData).Entity.SourceMergeOrders.Any() && _mergedOrderList != null)
            {
                foreach (var item in ((MergeRequisitionRequestViewModel)SharedData).Entity.SourceMergeOrders)
                {
                    // The loop stops at the first source order that is not in the snapshot. For
                    // example, a previous load of [A, B] and a current list of [A, C] stops at C.
                    isLoadDataRequired = !_mergedOrderList.Any(x => x.AccountingCompanyId == item.AccountingCompanyId && x.OrderNumber == item.OrderNumber);
                    if (isLoadDataRequired) break;
                }
                // The count check catches removals the loop misses. For example, a previous load
                // of [A, B] and a current list of [A] finds every order, yet still reloads.
                isLoadDataRequired = _mergedOrderList.Count != ((MergeRequisitionRequestViewModel)SharedData).Entity.SourceMergeOrders.Count ? true : isLoadDataRequired;
            }

            if (isLoadDataRequired)
            {
                _isMergedOrderLineComplete = false;
                _isOriginalOrderLineComplete = false;
                _counter = 0;
                GetRequisitionsOrderLine();
                // The snapshot is replaced after the load starts, so the next selection compares
                // against this set.
                _mergedOrderList.Clear();
                _mergedOrderList.AddRange(((MergeRequisitionRequestViewModel)SharedData).Entity.SourceMergeOrders);
            }
        }

        /// <summary>
        /// Clears dirty state on every merged line and its entity, as well as on the collection
        /// itself, before the base step clears its own.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (OrderLines != null)
            {
                OrderLines.ToList().ForEach(x =>
                {
                    x.ClearIsDirty();
                    x.Entity.ClearIsDirty();
                });

                OrderLines.ClearIsDirty();
            }
            base.ClearStepIsDirty();
        }


        /// <summary>
        /// Releases the per-order collections, the merged lines and the snapshot, and nulls each
        /// one, so a second call skips them.
        /// </summary>
        public override void Cleanup()
        {
            if (_mergeRequisitionOrderLines != null)
            {
                _mergeRequisitionOrderLines.Cleanup();
                _mergeRequisitionOrderLines = null;
            }
            if (_originalRequisitionOrderLines != null)
            {
                _originalRequisitionOrderLines.Cleanup();
                _originalRequisitionOrderLines = null;
            }
            if (OrderLines != null)
            {
                OrderLines.ToList().ForEach(x => x.Cleanup());
                OrderLines.Cleanup();
                OrderLines = null;
            }
            if (_mergedOrderList != null)
            {
                _mergedOrderList.Clear();
                _mergedOrderList = null;
            }
            base.Cleanup();
        }
    }
}
