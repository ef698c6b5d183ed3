/*
 * Runs the goods-receipt wizard step where received order lines are given inventory locations, and
 * writes the result back into the shared receipt data. When the step is selected, GetLocationList
 * builds a private working list of wrapped order lines from SharedData.PartList and fetches stored
 * locations from the purchasing data service. Parts exposes a filtered, line-number-ordered view
 * of that list, and IsAllocatedSparePart toggles between the filtered and full views. Allocations
 * edited on the detail page arrive as messenger messages handled by AllocateLocation. GoNext then
 * copies pending quantities, statuses, colours and location lists onto SharedData.PartList and
 * SharedData.Entity.GoodReceiptDetails.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EntityKPI = EvraTo.Framework.Common.Model.KPI;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services.Default;
using System.Threading;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder
{
    public class EntityAllocateLocationWizardStepViewModel : WizardStepViewModel<EntityGoodsReceiptWrapper>
    {
        /// <summary>
        /// Working set of every wrapped order line in this step; Parts is rebuilt from it and
        /// GoNext copies allocations out of it.
        /// </summary>
        private SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper> _localParts;
        /// <summary>
        /// Backing field for the view shown to the user, which is either all working lines or only
        /// the partially received ones.
        /// </summary>
        private SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper> _parts;

        public SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper> Parts
        {
            get { return _parts; }
            set { Set(() => Parts, ref _parts, value); }
        }

        private bool _isAllocatedSparePart;
        public bool IsAllocatedSparePart
        {
            get { return _isAllocatedSparePart; }
            set
            {
                // Set returns true only when the value really changes, so the view is rebuilt only
                // on a real toggle, not on a repeated assignment.
                if (Set(() => IsAllocatedSparePart, ref _isAllocatedSparePart, value))
                {
                    // Nothing is rebuilt while the working list is empty or Parts has not been
                    // created yet, so the flag can be set before GetLocationList has run.
                    if (_localParts != null && _localParts.Any() && Parts != null)
                    {
                        Parts.Clear();
                        if (IsAllocatedSparePart)
                        {
                            Parts.AddRange(_localParts.OrderBy(x => x.OrderLineNumber));
                        }
                        else
                        {
                            // The filtered view keeps lines still partially received and drops
                            // lines where everything received was damaged; with received 5 and
                            // damaged 5 the line is hidden.
                            Parts.AddRange(_localParts.Where(x => x.IsPartiallyReceived && x.ReceivedQty != x.DamagedQuantity).OrderBy(x => x.OrderLineNumber));
                        }
                        RaiseCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Number of working lines that are still partially received; it is recomputed in
        /// AllocateLocation and GetLocationList.
        /// </summary>
        private int _unallocatedCount;
        public int UnallocatedCount
        {
            get { return _unallocatedCount; }
            set { Set(() => UnallocatedCount, ref _unallocatedCount, value); }
        }

        /// <summary>
        /// Number of working lines no longer partially received; it is recomputed alongside
        /// UnallocatedCount.
        /// </summary>
        private int _allocatedCount;
        public int AllocatedCount
        {
            get { return _allocatedCount; }
            set { Set(() => AllocatedCount, ref _allocatedCount, value); }
        }

        public bool IsPartNotApplicableForAllocation
        {
            get
            {
                // Returns false when SharedData or its PartList is null, so a missing list counts
                // as applicable and allocation is attempted.
                if (SharedData != null)
                {
                    if (SharedData.PartList != null)
                    {
                        // True when no selected, receipt-enabled line has a blank unit or a unit
                        // that, lower-cased, differs from Constant.ServiceTypeId; only the unit is
                        // lower-cased before the comparison.
                        return !SharedData.PartList.Any(x => x.IsSelect &&
                            (string.IsNullOrWhiteSpace(x.Unit) ||
                            (!string.IsNullOrWhiteSpace(x.Unit) &&
                            x.Unit.ToLower() != Constant.ServiceTypeId)) &&
                            x.IsGoodsReceiptEnable);
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Created lazily on first read and set to null in Cleanup.
        /// </summary>
        private RelayCommand<EntityGoodsReceiptDetailResponseWrapper> _showLocationDetailsCommand;
        public RelayCommand<EntityGoodsReceiptDetailResponseWrapper> ShowLocationDetailsCommand
        {
            get { return _showLocationDetailsCommand ?? (_showLocationDetailsCommand = new RelayCommand<EntityGoodsReceiptDetailResponseWrapper>(ShowLocationDetails)); }
        }

        public EntityAllocateLocationWizardStepViewModel(INavigationContext context, EntityGoodsReceiptWrapper sharedData, int stepNumber) : base(context, "Allocate Location", null, sharedData, stepNumber)
        {
            // Lines sent on the Constant.EntityAllocateLocation token are routed to
            // AllocateLocation; Cleanup unregisters the same handler and token.
            Messenger.Default.Register<EntityGoodsReceiptDetailResponseWrapper>(this, Constant.EntityAllocateLocation, AllocateLocation);
            _localParts = new SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper>();
        }

        /// <summary>
        /// Design time constructor
        /// </summary>
        public EntityAllocateLocationWizardStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Allocate Location", null, new EntityGoodsReceiptWrapper(), 2)
        {
        }

        public override bool Validate()
        {
            // Fails only when both halves hold: the order is not a service order with a usable
            // list, or some relevant line cannot have a location allocated; and Parts is null or
            // still has a non-rejected line with nonzero pending allocation. An empty Parts always
            // passes.
            if ((SharedData == null || !SharedData.IsService || SharedData.PartList == null || SharedData.PartList.Any(x => x.IsSelect &&
                            (string.IsNullOrWhiteSpace(x.Unit) ||
                            (!string.IsNullOrWhiteSpace(x.Unit) &&
                            x.Unit.ToLower() != Constant.ServiceTypeId)) &&
                            x.IsGoodsReceiptEnable && !x.CanAllocateLocation)) && (Parts == null || Parts.Any(x => !x.IsRejected && x.PendingAllocation != 0)))
            {
                // The dialog is shown before false is returned, so a caller only has to check the
                // result.
                VMService.DialogService.AlertOnUI(MessageType.Error, "Allocate received quantity to location.");

                return false;
            }

            return true;
        }

        public override void GoNext()
        {
            // Without working lines there is nothing to copy back, and SharedData is left
            // untouched.
            if (_localParts != null && _localParts.ToList().Any())
            {
                // Uses the same selection rule as GetLocationList: selected, receipt-enabled and
                // not of the service unit. Lines are matched to working rows by both EpiId and
                // OrderLineId.
                SharedData.PartList.Where(z => z.IsSelect && z.IsGoodsReceiptEnable && (string.IsNullOrWhiteSpace(z.Unit) || (!string.IsNullOrWhiteSpace(z.Unit) && z.Unit.ToLower() != Constant.ServiceTypeId))).ToList().ForEach(x =>
                {
                    EntityGoodsReceiptDetailResponseWrapper locationDetails = _localParts.ToList().FirstOrDefault(y => y.EpiId == x.EpiId && y.OrderLineId == x.OrderLineId);

                    if (locationDetails != null)
                    {
                        // If a location row has a null EilId, its quantity becomes the pending
                        // allocation. For example, an unsaved row of 3 gives 3, or 0 if that
                        // quantity is null. Otherwise the working row's own PendingAllocation is
                        // copied.
                        x.PendingAllocation = locationDetails.LocationList.Any(a => a.EilId == null) ? locationDetails.LocationList.FirstOrDefault(a => a.EilId == null)?.Quantity ?? 0 : locationDetails.PendingAllocation;

                        x.LocationList = locationDetails.LocationList;

                        // Status rule: received equal to damaged gives ByPass, and two nulls also
                        // count as equal. A line not partially added with a non-null, nonzero
                        // received quantity gives Delivered. Zero or null received gives
                        // PartiallyDelivered, and a partially added line gives Rejected. For
                        // example, received 5 and damaged 2 on a line not partially added gives
                        // Delivered.
                        x.PsoId = locationDetails.ReceivedQty == locationDetails.DamagedQuantity ?
                            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.ByPass) :
                            (!locationDetails.IsPartiallyAdded ? (locationDetails.ReceivedQty != 0 && locationDetails.ReceivedQty != null ? EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Delivered) : EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PartiallyDelivered)) : EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Rejected));

                        // The same status expression is repeated here, so the description always
                        // matches the PsoId set just above.
                        x.PsoDescription = GetDescription(locationDetails.ReceivedQty == locationDetails.DamagedQuantity ?
                            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.ByPass) :
                            (!locationDetails.IsPartiallyAdded ? (locationDetails.ReceivedQty != 0 && locationDetails.ReceivedQty != null ? EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Delivered) : EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PartiallyDelivered)) : EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Rejected)));
                    }
                });

                // Colours are set for every line in PartList, selected or not, from the PsoId each
                // one now holds.
                SharedData.PartList.ToList().ForEach(x => x.OrderStatusColor = GetOrderColor(x.PsoId));

                // Location rows with a zero received quantity are removed from the working rows
                // after their lists were handed to PartList, so zero rows are not copied into the
                // receipt detail below.
                _localParts.ToList().ForEach(x =>
                {
                    if (x.LocationList != null)
                        x.LocationList.RemoveRange(x.LocationList.Where(y => y.ReceivedQuantity == 0));
                });

                // Every receipt detail gets a new list. It is filled from the working row with the
                // same EpiId and OrderLineId, or left empty when no row matches.
                SharedData.Entity.GoodReceiptDetails.ForEach(x =>
                {
                    x.InventoryLocations = new List<EntityInventoryLocation>();

                    x.InventoryLocations.AddRange(_localParts.ToList().FirstOrDefault(y => y.EpiId == x.EpiId && y.OrderLineId == x.OrderLineId) != null ? _localParts.ToList().FirstOrDefault(y => y.EpiId == x.EpiId && y.OrderLineId == x.OrderLineId).LocationList
                        .Select(z => new EntityInventoryLocation
                        {
                            EilId = z.EilId,
                            LocationName = z.LocationName,
                            Quantity = z.Quantity,
                            EpiId = z.EpiId
                        }).ToList() : new List<EntityInventoryLocation>());
                });
            }
        }

        protected override void OnSelected()
        {
            // Skipped when the wizard is returning to this step, so locations already allocated
            // are not reloaded.
            if (!SharedData.IsWizardStepBack)
            {
                if (!IsPartNotApplicableForAllocation)
                {
                    // The flag is set to false before loading. GetLocationList relies on this: a
                    // later true is then a real change and the setter fills Parts.
                    IsAllocatedSparePart = false;
                    // The returned task is not awaited, so RaisePropertyChanged below can run
                    // before the load has finished.
                    GetLocationList();
                }

                RaisePropertyChanged(() => IsPartNotApplicableForAllocation);
            }
        }

        public override void GoBack()
        {
            // Working lines that can allocate a location are dropped, so GetLocationList rebuilds
            // them from PartList the next time the step is entered.
            if (_localParts != null && SharedData.PartList != null && _localParts.Any(x => x.CanAllocateLocation))
            {
                _localParts.RemoveRange(_localParts.Where(x => x.CanAllocateLocation));
            }

            base.GoBack();
        }

        public override void ClearStepIsDirty()
        {
            // Clears the dirty flags on each location row, each working line and the working
            // collection before the base step's own flags.
            if (_localParts != null)
            {
                if (_localParts.Any())
                {
                    _localParts.ToList().ForEach(x =>
                    {
                        if (x.LocationList != null)
                        {
                            if (x.LocationList.Any())
                            {
                                x.LocationList.ToList().ForEach(y => y.ClearIsDirty());
                            }

                            x.ClearIsDirty();
                        }

                        x.ClearIsDirty();
                    });
                }

                _localParts.ClearIsDirty();
            }

            base.ClearStepIsDirty();
        }

        private string GetDescription(string psoId)
        {
            string description = null;

            // Looks first in SharedData.StatusList for a non-blank description with the same
            // PsoId.
            if (SharedData != null)
            {
                if (SharedData.StatusList != null && SharedData.StatusList.Any(x => x.PsoId == psoId))
                {
                    EntityPurchaseOrderStatusDetail status = SharedData.StatusList.FirstOrDefault(x => x.PsoId == psoId);

                    if (status != null && !string.IsNullOrWhiteSpace(status.PsoDescription))
                    {
                        description = status.PsoDescription;
                    }
                }
            }

            // Falls back to the description of the EntityPurchaseOrderStatus member whose key
            // value equals psoId. The result is null when neither source matches.
            if (string.IsNullOrWhiteSpace(description))
            {
                List<EntityPurchaseOrderStatus> data = EnumsHelper.GetValues<EntityPurchaseOrderStatus>().ToList();

                if (data != null)
                {
                    if (data.Any(x => EnumsHelper.GetKeyValue(x) == psoId))
                    {
                        EntityPurchaseOrderStatus? enumFor = data.FirstOrDefault(x => EnumsHelper.GetKeyValue(x) == psoId);

                        if (enumFor != null)
                        {
                            description = EnumsHelper.GetDescription(enumFor.Value);
                        }
                    }
                }
            }

            return description;
        }

        /// <summary>
        /// Maps status keys to colours: Rejected is red, Delivered green and ByPass yellow. Any
        /// other key, including PartiallyDelivered or null, is orange.
        /// </summary>
        private EntityKPI GetOrderColor(string status)
        {
            if (status == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Rejected))
            {
                return EntityKPI.Red;
            }
            else if (status == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Delivered))
            {
                return EntityKPI.Green;
            }
            else if (status == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.ByPass))
            {
                return EntityKPI.Yellow;
            }
            else
            {
                return EntityKPI.Orange;
            }
        }

        private void AllocateLocation(EntityGoodsReceiptDetailResponseWrapper locationDetails)
        {
            if (locationDetails != null)
            {
                if (_localParts != null)
                {
                    // The incoming line is matched by OrderLineId only. Its location rows replace
                    // the stored ones, and its pending allocation is taken over.
                    if (_localParts.Any(x => x.OrderLineId == locationDetails.OrderLineId))
                    {
                        _localParts.FirstOrDefault(x => x.OrderLineId == locationDetails.OrderLineId).LocationList.Clear();

                        _localParts.FirstOrDefault(x => x.OrderLineId == locationDetails.OrderLineId).LocationList.AddRange(locationDetails.LocationList);

                        _localParts.FirstOrDefault(x => x.OrderLineId == locationDetails.OrderLineId).PendingAllocation = locationDetails.PendingAllocation;
                    }

                    // Parts is cleared here and refilled below, following the current view mode.
                    if (Parts != null)
                    {
                        Parts.Clear();
                    }

                    if (!IsAllocatedSparePart)
                    {
                        if (_localParts.Any(x => x.IsPartiallyReceived && x.ReceivedQty != x.DamagedQuantity))
                        {
                            Parts.AddRange(_localParts.Where(x => x.IsPartiallyReceived && x.ReceivedQty != x.DamagedQuantity).OrderBy(x => x.OrderLineNumber));
                        }
                        else
                        {
                            // Once no partially received line is left, the view switches to all
                            // lines; the setter's own rebuild fills Parts in that case.
                            IsAllocatedSparePart = true;
                        }
                    }
                    else
                    {
                        Parts.AddRange(_localParts.OrderBy(x => x.OrderLineNumber));
                    }

                    // Counts are taken over the whole working list, not just the visible view.
                    AllocatedCount = _localParts.Count(x => !x.IsPartiallyReceived);
                    UnallocatedCount = _localParts.Count(x => x.IsPartiallyReceived);

                    // The success message is shown whenever the working list exists, even if no
                    // line matched the incoming OrderLineId.
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Location assigned successfully.");

                    RaiseCommandChanges();
                }
            }
        }

        private void ShowLocationDetails(EntityGoodsReceiptDetailResponseWrapper selectedPart)
        {
            // A null selection does nothing.
            if (selectedPart != null)
            {
                // Builds a new wrapper and new location objects from the selected line's values,
                // so edits on the detail page work on these objects and not on the selected line's
                // own rows.
                EntityGoodsReceiptDetailResponseWrapper spareDetail = new EntityGoodsReceiptDetailResponseWrapper
                (new EntityGoodReceiptDetailResponse
                {
                    QuantityOrdered = selectedPart.QuantityOrdered,
                    ReceivedDate = selectedPart.ReceivedDate,
                    ReceivedQty = selectedPart.ReceivedQty,
                    Unit = selectedPart.Unit,
                    EpiId = selectedPart.EpiId,
                    PsoIdOrder = selectedPart.PsoId,
                    PsoDescription = selectedPart.PsoDescription,
                    DamagedQuantity = selectedPart.DamagedQuantity,
                    PartName = selectedPart.PartName,
                    PartsUsedQuantity = selectedPart.PartsUsedQuantity,
                    OrderLineId = selectedPart.OrderLineId
                },
                new EntityInventoryEditableCollectionViewModel(NavigationContext, selectedPart.LocationList != null && selectedPart.LocationList.Any() ? selectedPart.LocationList.Select(y => new EntityInventoryLocationViewModel(new EntityInventoryLocation
                {
                    LocationName = y.LocationName,
                    EilId = y.EilId,
                    Quantity = y.Quantity,
                    EpiId = y.EpiId
                }, NavigationContext, selectedPart.ReceivedQty ?? 0) { ReceivedQuantity = y.Quantity }).ToList() : new List<EntityInventoryLocationViewModel>() ,
                (selectedPart.ReceivedQty ?? 0) - selectedPart.PartsUsedQuantity, selectedPart.DamagedQuantity ?? 0), NavigationContext, SharedData.IsService)
                {
                    // With existing locations the total is received minus damaged minus used, and
                    // nothing is pending. Without them the total is 0 and that same amount is
                    // pending. For example, received 10, damaged 2 and used 3 give 5.
                    TotalReceivedQty = (selectedPart.ReceivedQty ?? 0),
                    TotalQty = (selectedPart.LocationList != null && selectedPart.LocationList.Any() ? (selectedPart.ReceivedQty ?? 0) - (selectedPart.DamagedQuantity ?? 0) - selectedPart.PartsUsedQuantity : 0),
                    PendingAllocation = (selectedPart.LocationList != null && selectedPart.LocationList.Any() ? 0 : (selectedPart.ReceivedQty ?? 0) - (selectedPart.DamagedQuantity ?? 0) - selectedPart.PartsUsedQuantity),
                    IsSelect = selectedPart.IsSelect
                };
                // The detail page gets the prepared wrapper under the "SpareDetail" key.
                VMService.ModuleNavigationService.Purchasing.NavigateEntityReceiptLocationDetail(NavigationContext, new Dictionary<string, object>() { { "SpareDetail", spareDetail } });
            }
        }

        private async Task GetLocationList()
        {
            List<EntityInventoryLocation> data = null;

            // The service is called only for relevant lines that cannot already allocate a
            // location and whose EpiId is not yet in the working list; otherwise data stays null.
            if (SharedData.PartList.Any(x => x.IsSelect && x.IsGoodsReceiptEnable && !x.CanAllocateLocation &&
            (string.IsNullOrWhiteSpace(x.Unit) ||
            (!string.IsNullOrWhiteSpace(x.Unit) &&
            x.Unit.ToLower() != Constant.ServiceTypeId)) && !_localParts.Any(y => y.EpiId == x.EpiId)))
            {
                AddIsBusy();

                // Releases the previous cancellation token before a new one is created, so only
                // the latest request carries a live token.
                ReleaseCurrentCancelationToken();

                CancellationToken token = CreateCurrentCancelationToken();

                try
                {
                    List<EntityInventoryLocation> inventoryLocations = await VMService.DataService.PurchasingDataserviceAPI.GetEntityInventoryLocations(new GetEntityInventoryLocationsRequest
                    {
                        EpiIds = SharedData.PartList.Where(x => x.IsSelect && x.IsGoodsReceiptEnable && !x.CanAllocateLocation &&
                       (string.IsNullOrWhiteSpace(x.Unit) ||
                       (!string.IsNullOrWhiteSpace(x.Unit) &&
                       x.Unit.ToLower() != Constant.ServiceTypeId)) && !_localParts.Any(y => y.EpiId == x.EpiId))
                            .Select(x => x.EpiId).ToList()
                    }, token);

                    data = inventoryLocations;
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (data != null)
            {
                SharedData.PartList.ToList().Where(z => z.IsSelect && z.IsGoodsReceiptEnable && (string.IsNullOrWhiteSpace(z.Unit) || (!string.IsNullOrWhiteSpace(z.Unit) && z.Unit.ToLower() != Constant.ServiceTypeId))).ToList().ForEach(x =>
                {
                    // Fetched rows for a known part start at quantity 0. A part with no stored
                    // location gets an "Office" row of 0 only when the order type key equals
                    // WithDelivery.
                    if (data.Any(y => y.EpiId == x.EpiId))
                    {
                        data.Where(z => z.EpiId == x.EpiId).ToList().ForEach(y => y.Quantity = 0);
                    }
                    else if (SharedData.PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.WithDelivery))
                    {
                        data.Add(new EntityInventoryLocation
                        {
                            EpiId = x.EpiId,
                            LocationName = "Office",
                            Quantity = 0
                        });
                    }
                });
            }

            // Removes working rows whose order line is receipt-enabled but has since been
            // deselected in PartList.
            _localParts.RemoveRange(_localParts.Where(x => SharedData.PartList.Any(y => y.OrderLineId == x.OrderLineId && !y.IsSelect && y.IsGoodsReceiptEnable)));

            // Adds a wrapper for each relevant order line not yet in the working list. Its
            // location rows come from the fetched data for its EpiId, sorted by location name;
            // when nothing was fetched, the list is empty.
            _localParts.AddRange(SharedData.PartList.Where(b => b.IsSelect && b.IsGoodsReceiptEnable && (string.IsNullOrWhiteSpace(b.Unit) || (!string.IsNullOrWhiteSpace(b.Unit) && b.Unit.ToLower() != Constant.ServiceTypeId)) && !_localParts.Any(y => y.OrderLineId == b.OrderLineId)).Select(x => new EntityGoodsReceiptDetailResponseWrapper(new EntityGoodReceiptDetailResponse()
            {
                CertificateRequired = x.CertificateRequired,
                CertificateReceived = x.CertificateReceived,
                ComponentName = x.ComponentName,
                DrawingPosition = x.DrawingPosition,
                IncorrectItem = x.IncorrectItem,
                IsCritical = x.IsCritical,
                MakerRefNo = x.MakerRefNo,
                OrderLineId = x.OrderLineId,
                OrderLineNumber = x.OrderLineNumber,
                PartName = x.PartName,
                PoorQuality = x.PoorQuality,
                PatIdOrderPriority = x.PatIdOrderPriority,
                QuantityOrdered = x.QuantityOrdered,
                ReceivedDate = x.ReceivedDate,
                ReceivedQty = x.ReceivedQty,
                Unit = x.Unit,
                EpiId = x.EpiId,
                PsoId = x.PsoId,
                PsoDescription = x.PsoDescription,
                PsoIdOrder = x.PsoIdOrder,
                DamagedQuantity = x.DamagedQuantity,
                PartsUsedQuantity = x.PartsUsedQuantity,
                AccountId = x.Entity.AccountId,
                AccountDecription = x.Entity.AccountDecription,
                AuxiliaryCount = x.Entity.AuxiliaryCount
            },
            new EntityInventoryEditableCollectionViewModel(NavigationContext, data != null ? data.Where(z => z.EpiId == x.EpiId).OrderBy(l => l.LocationName).Select(y => new EntityInventoryLocationViewModel(new EntityInventoryLocation { EilId = y.EilId, EpiId = y.EpiId, Deleted = y.Deleted, LocationName = y.LocationName }, NavigationContext, x.ReceivedQty ?? 0)).ToList() : new List<EntityInventoryLocationViewModel>() , (x.ReceivedQty ?? 0) - x.PartsUsedQuantity, x.DamagedQuantity ?? 0), NavigationContext, SharedData.IsService)
            {
                // TotalQty subtracts damaged and used quantities, while TotalReceivedQty subtracts
                // only damaged.
                TotalQty = (x.ReceivedQty ?? 0) - (x.DamagedQuantity ?? 0) - x.PartsUsedQuantity,
                TotalReceivedQty = (x.ReceivedQty ?? 0) - (x.DamagedQuantity ?? 0),
                PendingAllocation = data != null ? (data.Any(z => z.EpiId == x.EpiId)) ? 0 : (((x.ReceivedQty ?? 0) != (x.DamagedQuantity ?? 0)) ? ((x.ReceivedQty ?? 0) - (x.DamagedQuantity ?? 0) - x.PartsUsedQuantity) : (x.ReceivedQty ?? 0)) : 0,
                IsSelect = x.IsSelect,
                IsCertificateSelected = x.IsCertificateSelected,
                Attachments = x.Attachments,
                HasDeleteButton = true,
                HasPreloadedAttachments = true,
                DiscountedUnitPrice = x.DiscountedUnitPrice
            }).ToList());

            if (_localParts.Any())
            {
                _localParts.ToList().ForEach(x =>
                {
                    var eachPart = SharedData.PartList.FirstOrDefault(y => y.OrderLineId == x.OrderLineId);

                    // A line counts as changed when it has no PartList entry, when its received,
                    // used or damaged quantity differs from that entry, or when its first location
                    // row is null.
                    bool isQuantityChanged = eachPart == null || (eachPart != null && (eachPart.ReceivedQty != x.ReceivedQty ||
                        eachPart.PartsUsedQuantity != x.PartsUsedQuantity || eachPart.DamagedQuantity != x.DamagedQuantity || (x.LocationList.Any() && x.LocationList.FirstOrDefault() == null)));

                    var firstLocation = x.LocationList != null && x.LocationList.Any() ? x.LocationList.OrderBy(l => l.LocationName).ToList().FirstOrDefault() : null;

                    // The alphabetically first location takes the whole allocatable amount when
                    // quantities changed or every row is 0. For example, received 10, damaged 1
                    // and used 2 give 7.
                    if (firstLocation != null && (isQuantityChanged || x.LocationList.All(l => (l.Quantity ?? 0) == 0)))
                    {
                        firstLocation.Quantity = (x.ReceivedQty ?? 0) - (x.DamagedQuantity ?? 0) - x.PartsUsedQuantity;
                        firstLocation.ReceivedQuantity = (x.ReceivedQty ?? 0) - (x.DamagedQuantity ?? 0) - x.PartsUsedQuantity;
                    }

                    // Refreshes the working line from the current PartList entry, so edits made on
                    // earlier wizard steps reach this step.
                    x.CertificateReceived = eachPart.CertificateReceived;
                    x.IncorrectItem = eachPart.IncorrectItem;
                    x.PoorQuality = eachPart.PoorQuality;
                    x.QuantityOrdered = eachPart.QuantityOrdered;
                    x.ReceivedDate = eachPart.ReceivedDate;
                    x.ReceivedQty = eachPart.ReceivedQty;
                    x.DamagedQuantity = eachPart.DamagedQuantity;
                    x.PartsUsedQuantity = eachPart.PartsUsedQuantity;
                    // This TotalQty subtracts only the used quantity, while the wrapper built
                    // above also subtracts damaged.
                    x.TotalQty = (eachPart.ReceivedQty ?? 0) - eachPart.PartsUsedQuantity;
                    x.TotalReceivedQty = (eachPart.ReceivedQty ?? 0) - (eachPart.DamagedQuantity ?? 0);
                    // Nothing is pending once the line has location rows; otherwise the same
                    // pending rule as the newly created wrappers applies.
                    x.PendingAllocation = x.LocationList.Any() ? 0 : ((eachPart.ReceivedQty ?? 0) != (eachPart.DamagedQuantity ?? 0) ? ((eachPart.ReceivedQty ?? 0) - (eachPart.DamagedQuantity ?? 0) - eachPart.PartsUsedQuantity) : (eachPart.ReceivedQty ?? 0));
                    x.IsCertificateSelected = eachPart.IsCertificateSelected;
                    x.DiscountPercent = eachPart.DiscountPercent;
                    x.PreviouslyReceivedQuantity = eachPart.PreviouslyReceivedQuantity;
                    x.PreviouslyReceivedUnitPrice = eachPart.PreviouslyReceivedUnitPrice;
                    x.TotalReceivedAmount = eachPart.TotalReceivedAmount;
                    x.Entity.AccountId = eachPart.Entity.AccountId;
                    x.Entity.AccountDecription = eachPart.Entity.AccountDecription;
                    x.Entity.AuxiliaryCount = eachPart.Entity.AuxiliaryCount;
                    x.AuxiliaryList = eachPart.AuxiliaryList;

                    if (x.CanAllocateLocation)
                    {
                        // Lines that can allocate a location have their rows cleared, so the block
                        // below leaves them alone.
                        x.LocationList.Clear();
                    }

                    if (x.LocationList != null && x.LocationList.Any())
                    {
                        if (isQuantityChanged)
                        {
                            // After a quantity change every row is reset to 0. This includes the
                            // quantity set a few lines above, and then the first row in list order
                            // receives the allocatable amount as its ReceivedQuantity.
                            x.LocationList.ToList().ForEach(z =>
                            {
                                z.Quantity = 0;
                                z.ReceivedQuantity = 0;
                            });

                            x.LocationList.FirstOrDefault().ReceivedQuantity = (eachPart.ReceivedQty ?? 0) - (eachPart.DamagedQuantity ?? 0) - eachPart.PartsUsedQuantity;
                        }
                    }
                });
            }

            // Any property change on a working line re-evaluates the commands; Cleanup detaches
            // these handlers.
            _localParts.ToList().ForEach(x => x.PropertyChanged += Localparts_PropertyChanged);

            if (Parts == null)
            {
                Parts = new SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper>();
            }
            else
            {
                Parts.Clear();
            }

            // True when no line is left partially received. A change to true fills Parts through
            // the setter, while false adds the filtered lines in the block below.
            IsAllocatedSparePart = !_localParts.Any(x => x.IsPartiallyReceived && x.ReceivedQty != x.DamagedQuantity);

            if (!IsAllocatedSparePart)
            {
                Parts.AddRange(_localParts.Where(x => x.IsPartiallyReceived && x.ReceivedQty != x.DamagedQuantity).OrderBy(x => x.OrderLineNumber));
            }

            AllocatedCount = _localParts.Where(x => !x.IsPartiallyReceived).ToList().Count;
            UnallocatedCount = _localParts.Where(x => x.IsPartiallyReceived).ToList().Count;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Handles property changes of working lines by re-evaluating command availability.
        /// </summary>
        private void Localparts_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs eventAgrs)
        {
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Unregisters from the messenger before the collections are released, so a late
            // message cannot reach a list that has been set to null.
            Messenger.Default.Unregister<EntityGoodsReceiptDetailResponseWrapper>(this, Constant.EntityAllocateLocation, AllocateLocation);

            if (_localParts != null)
            {
                // Handlers are detached before the working list is cleaned up and dropped.
                _localParts.ToList().ForEach(x => x.PropertyChanged -= Localparts_PropertyChanged);
                _localParts.Cleanup();
                _localParts = null;
            }

            if (_parts != null)
            {
                _parts.Cleanup();
                _parts = null;
            }

            _showLocationDetailsCommand = null;

            base.Cleanup();
        }
    }
}
