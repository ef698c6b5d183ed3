/*
 * Lets the user assign vessel storage locations to the goods of a goods receipt, as one step of a
 * wizard that shares a GoodReceiptViewModelWrapper between steps. When the step is entered going
 * forward, OnSelected starts GetLocationList, which fetches inventory locations for newly selected
 * parts, builds or refreshes a private working list (_localParts) from SharedData.PartList, and
 * fills the bound Parts collection from it. Location edits arrive through the messenger:
 * AllocateLocation replaces one part's locations, and AddDefaultLocation puts one location on
 * every part still pending; both rebuild Parts and the allocated/unallocated counts. GoNext writes
 * the working list back into SharedData.PartList and SharedData.Entity.GoodReceiptDetails, and
 * Cleanup unregisters the messenger and per-part handlers.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    /// <summary>
    /// Keeps two lists: _localParts is the complete working list of selected parts, and Parts is
    /// the filtered view bound to the screen, which is always cleared and refilled from _localParts
    /// rather than edited item by item.
    /// </summary>
    public class PurchAddGoodsLocationWizardStepViewModel : WizardStepViewModel<GoodReceiptViewModelWrapper>
    {
        #region Members

        /// <summary>
        /// Working copy of each selected, goods-receipt-enabled, non-service part, matched to
        /// SharedData.PartList by VivId; created in the constructor, filled by GetLocationList, and
        /// set to null by Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper> _localParts;
        private SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper> _parts;
        /// <summary>
        /// When true, Parts lists every working part; when false, only parts still partially
        /// received whose received quantity differs from the damaged quantity.
        /// </summary>
        private bool _isAllocatedSparePart;
        /// <summary>
        /// Recomputed after every rebuild: a working part counts as unallocated while
        /// IsPartiallyReceived is true, and as allocated otherwise.
        /// </summary>
        private int _unallocatedCount;
        private int _allocatedCount;
        private RelayCommand _addNewLocationCommand;
        private RelayCommand _setDefaultLocationCommand;
        private RelayCommand<GoodReceiptDetailResponseViewModelWrapper> _showLocationDetailsCommand;

        #endregion Members

        #region ViewModel Properties

        /// <summary>
        /// Gets or sets the parts.
        /// </summary>
        /// <value>
        /// The parts.
        /// </value>
        public SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper> Parts
        {
            get { return _parts; }
            set { Set(() => Parts, ref _parts, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is allocate spare part.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is allocate spare part; otherwise, <c>false</c>.
        /// </value>
        public bool IsAllocatedSparePart
        {
            get { return _isAllocatedSparePart; }
            set
            {
                // Set returns true only on a real change, so Parts is refilled only when the flag
                // flips and working parts exist; assigning the same value leaves Parts alone,
                // which is why other methods add to Parts themselves when the flag stays false.
                if (Set(() => IsAllocatedSparePart, ref _isAllocatedSparePart, value) && _localParts != null && _localParts.Any() && Parts != null)
                {
                    Parts.Clear();
                    if (IsAllocatedSparePart)
                    {
                        Parts.AddRange(_localParts.OrderBy(x => x.OrderLineNumber));
                    }
                    else
                    {
                        // Example: a part received 6 with 2 damaged and still partially received
                        // is shown; one received 3 with 3 damaged is hidden because nothing is
                        // left to store.
                        Parts.AddRange(_localParts.Where(x => x.IsPartiallyReceived && x.ReceivedQty != x.DamagedQuantity).OrderBy(x => x.OrderLineNumber));
                    }
                    // The filtered set changed, so the Set Default Location command and the wizard
                    // commands are re-queried.
                    RaiseCommandChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the unallocated parts count.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public int UnallocatedCount
        {
            get { return _unallocatedCount; }
            set { Set(() => UnallocatedCount, ref _unallocatedCount, value); }
        }

        /// <summary>
        /// Gets or sets the allocated parts count.
        /// </summary>
        /// <value>
        /// The allocation count.
        /// </value>
        public int AllocatedCount
        {
            get { return _allocatedCount; }
            set { Set(() => AllocatedCount, ref _allocatedCount, value); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is part not applicable for allocation.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is part not applicable for allocation; otherwise, <c>false</c>.
        /// </value>
        public bool IsPartNotApplicableForAllocation
        {
            get
            {
                // True when no selected, goods-receipt-enabled, non-service part exists, and in
                // that case OnSelected skips loading locations; it is false when SharedData or its
                // PartList is null.
                return SharedData != null && SharedData.PartList != null && !SharedData.PartList.Any(x => x.IsSelect && x.Unit != Constant.ServiceTypeId && x.IsGoodsReceiptEnable);
            }
        }

        #endregion ViewModel Properties

        #region ViewModel Commands

        public RelayCommand AddNewLocationCommand
        {
            get
            {
                // Created lazily on first access and has no CanExecute check.
                return _addNewLocationCommand ?? (_addNewLocationCommand = new RelayCommand(NavigateAddNewLocation));
            }
        }

        /// <summary>
        /// Gets the set default location command.
        /// </summary>
        /// <value>
        /// The set default location command.
        /// </value>
        public RelayCommand SetDefaultLocationCommand
        {
            get
            {
                // Created lazily once; its enabled state comes from CanNavigateSetDefaultLocation
                // and is refreshed by RaiseCommandChanged.
                return _setDefaultLocationCommand ?? (_setDefaultLocationCommand = new RelayCommand(NavigateSetDefaultLocation, CanNavigateSetDefaultLocation));
            }
        }

        /// <summary>
        /// Gets the show location details command.
        /// </summary>
        /// <value>
        /// The show location details command.
        /// </value>
        public RelayCommand<GoodReceiptDetailResponseViewModelWrapper> ShowLocationDetailsCommand
        {
            get
            {
                // Receives the tapped part and opens its location details.
                return _showLocationDetailsCommand ?? (_showLocationDetailsCommand = new RelayCommand<GoodReceiptDetailResponseViewModelWrapper>(ShowLocationDetails));
            }
        }

        #endregion ViewModel Commands

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PurchAddGoodsLocationWizardStepViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="raiseCommandChangesAction">The raise command changes action.</param>
        /// <param name="sharedObject">The shared data.</param>
        /// <param name="index"></param>
        public PurchAddGoodsLocationWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, GoodReceiptViewModelWrapper sharedObject, int index)
            : base(context, "Allocate Location", raiseCommandChangesAction, sharedObject, index)
        {
            // A default location chosen on another screen arrives here under the
            // Constant.DefaultLocation token; the registration lasts until Cleanup unregisters it.
            Messenger.Default.Register<BaseScrollItem<Lookup>>(this, Constant.DefaultLocation, AddDefaultLocation);

            // A part whose locations were edited on the details screen comes back under the
            // Constant.AllocateLocation token.
            Messenger.Default.Register<GoodReceiptDetailResponseViewModelWrapper>(this, Constant.AllocateLocation, AllocateLocation);

            // The working list exists before any message can reach the handlers, while Parts stays
            // null until GetLocationList creates it.
            _localParts = new SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper>();
        }

        #endregion Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PurchAddGoodsLocationWizardStepViewModel"/> class.
        /// </summary>
        public PurchAddGoodsLocationWizardStepViewModel()
            : base(NavigationContext.DesignContext(), "Allocate Location", null, null, 2)
        {
            // Parameterless constructor for the designer; sample data is loaded only in design
            // mode.
            if (IsInDesignMode)
            {
                LoadDummyData();
            }
        }

        #region Command Methods

        /// <summary>
        /// Allocates the location.
        /// </summary>
        /// <param name="locationDetails">The location details.</param>
        private void AllocateLocation(GoodReceiptDetailResponseViewModelWrapper locationDetails)
        {
            // Messages received after Cleanup find _localParts null and are ignored.
            if (locationDetails != null && _localParts != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Location assigned successfully.");

                // Parts are matched by VivId and only the first match is changed; its location
                // list is replaced, not merged, and PendingAllocation is copied. A VivId not in
                // the working list changes no part, but Parts and the counts are still rebuilt.
                if (_localParts.Any(x => x.VivId == locationDetails.VivId))
                {
                    _localParts.Where(x => x.VivId == locationDetails.VivId).FirstOrDefault().LocationList.Clear();

                    _localParts.Where(x => x.VivId == locationDetails.VivId).FirstOrDefault().LocationList.AddRange(locationDetails.LocationList);

                    _localParts.Where(x => x.VivId == locationDetails.VivId).FirstOrDefault().PendingAllocation = locationDetails.PendingAllocation;
                }

                if (Parts != null)
                {
                    Parts.Clear();

                    // If the filtered view would be empty, setting IsAllocatedSparePart to true
                    // makes its setter fill Parts with all working parts instead, so the screen
                    // never goes blank after the last pending part is allocated.
                    if (!IsAllocatedSparePart)
                    {
                        if (_localParts.Any(x => x.IsPartiallyReceived && x.ReceivedQty != x.DamagedQuantity))
                        {
                            Parts.AddRange(_localParts.Where(x => x.IsPartiallyReceived && x.ReceivedQty != x.DamagedQuantity).OrderBy(x => x.OrderLineNumber));
                        }
                        else
                        {
                            IsAllocatedSparePart = true;
                        }
                    }
                    else
                    {
                        if (_localParts != null && _localParts.Any())
                        {
                            Parts.AddRange(_localParts.OrderBy(x => x.OrderLineNumber));
                        }
                    }
                }

                // Counts are recomputed from the whole working list, not from the filtered Parts.
                AllocatedCount = _localParts.Where(x => !x.IsPartiallyReceived).ToList().Count;

                UnallocatedCount = _localParts.Where(x => x.IsPartiallyReceived).ToList().Count;

                RaiseCommandChanged();
            }
        }

        /// <summary>
        /// Shows the location details.
        /// </summary>
        /// <param name="selectedPart">The selected part.</param>
        private void ShowLocationDetails(GoodReceiptDetailResponseViewModelWrapper selectedPart)
        {
            // The details screen gets a new wrapper with new location view models and new
            // condition lists, copied from the tapped part; the working part is changed only when
            // AllocateLocation later receives a part for its VivId.
            if (selectedPart != null)
            {
                // The location collection is given received minus used quantity and the damaged
                // quantity, nulls as 0; example received 6, used 1, damaged 2 gives 5 and 2. A
                // part with no locations gets an empty list.
                GoodReceiptDetailResponseViewModelWrapper wrapper = new GoodReceiptDetailResponseViewModelWrapper(new GoodReceiptDetailResponse()
                {
                    QuantityOrdered = selectedPart.QuantityOrdered,
                    ReceivedDate = selectedPart.ReceivedDate,
                    ReceivedPort = selectedPart.ReceivedPort,
                    ReceivedQty = selectedPart.ReceivedQty,
                    Unit = selectedPart.Unit,
                    VivId = selectedPart.VivId,
                    Status = selectedPart.Status,
                    DamagedQuantity = selectedPart.DamagedQuantity,
                    PartName = selectedPart.PartName,
                    PartsUsedQuantity = selectedPart.PartsUsedQuantity
                },
                new SpareLocationEditableCollection(NavigationContext, selectedPart.LocationList != null && selectedPart.LocationList.Any() ? selectedPart.LocationList.Select(y => new InventoryLocationViewModel(new InventoryLocation()
                {
                    ConditionBasedStock = y.Entity != null && y.Entity.ConditionBasedStock != null ? y.Entity.ConditionBasedStock.Select(x => new ConditionBasedStock()
                    {
                        ConditionId = x.ConditionId,
                        Quantity = x.Quantity
                    }).ToList() : null,
                    LocationName = y.LocationName,
                    PltId = y.PltId,
                    Quantity = y.Quantity,
                    VivId = y.VivId
                }, NavigationContext, SharedData.VesselId, (selectedPart.ReceivedQty ?? 0), false)
                {
                    // Each copied location's total is its received plus reconditioned quantity,
                    // nulls counted as 0.
                    ReceivedQuantity = y.Quantity,
                    UsedNoValue = y.UsedNoValue,
                    Reconditioned = y.Reconditioned,
                    TotalReceivedQuantity = (y.ReceivedQuantity ?? 0) + (y.Reconditioned ?? 0)
                }).ToList() : new List<InventoryLocationViewModel>(), SharedData.VesselId, (selectedPart.ReceivedQty ?? 0) - selectedPart.PartsUsedQuantity, selectedPart.DamagedQuantity ?? 0), NavigationContext, SharedData.IsService);

                wrapper.TotalReceivedQty = (selectedPart.ReceivedQty ?? 0);
                // TotalQty and PendingAllocation exclude each other: with locations TotalQty is
                // received − damaged − used and pending is 0; without locations TotalQty is 0 and
                // pending takes that figure. Example received 6, damaged 2, used 1 gives 3.
                wrapper.TotalQty = selectedPart.LocationList != null && selectedPart.LocationList.Any() ? (selectedPart.ReceivedQty ?? 0) - (selectedPart.DamagedQuantity ?? 0) - selectedPart.PartsUsedQuantity : 0;
                wrapper.PendingAllocation = selectedPart.LocationList != null && selectedPart.LocationList.Any() ? 0 : (selectedPart.ReceivedQty ?? 0) - (selectedPart.DamagedQuantity ?? 0) - selectedPart.PartsUsedQuantity;
                wrapper.IsSelect = selectedPart.IsSelect;

                GoodReceiptDetailResponseViewModelWrapper dummy = wrapper;
                VMService.ModuleNavigationService.Purchasing.NavigateToLocationDetailsView(NavigationContext, dummy);
            }
        }

        /// <summary>
        /// Adds the default location for the selected parts.
        /// </summary>
        private void AddDefaultLocation(BaseScrollItem<Lookup> location)
        {
            // Applies the chosen location to every working part that still has quantity waiting to
            // be placed.
            if (location != null && _localParts != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Location assigned successfully.");

                // Iterates over a snapshot so parts can be changed inside the loop.
                _localParts.ToList().ForEach(x =>
                {
                    // Only parts with a location list, CanAllocateLocation false and a non-zero
                    // pending quantity are touched. If the part already has this location (PltId
                    // equals the lookup Identifier), its received quantity grows by the pending
                    // amount, e.g. 2 + 4 = 6; otherwise a new location holding the whole pending
                    // amount in condition New is appended.
                    if (x.LocationList != null && !x.CanAllocateLocation && x.PendingAllocation != 0)
                    {
                        if (x.LocationList.ToList().Any(y => y.PltId == location.Entity.Identifier))
                        {
                            InventoryLocationViewModel tempLocation = x.LocationList.ToList().Where(y => y.PltId == location.Entity.Identifier).FirstOrDefault();
                            tempLocation.ReceivedQuantity = tempLocation.ReceivedQuantity + x.PendingAllocation;
                        }
                        else
                        {
                            x.LocationList.Add(new InventoryLocationViewModel(new InventoryLocation()
                            {
                                ConditionBasedStock = new List<ConditionBasedStock>() { new ConditionBasedStock() { ConditionId = EnumsHelper.GetKeyValue(InventoryLocationConditionType.New), Quantity = x.PendingAllocation } },
                                LocationName = location.Entity.Description,
                                Quantity = x.PendingAllocation,
                                VivId = x.VivId,
                                PltId = location.Entity.Identifier
                            }, NavigationContext, SharedData.VesselId, (x.ReceivedQty ?? 0), false)
                            {
                                ReceivedQuantity = x.PendingAllocation,
                                UsedNoValue = x.DamagedQuantity,
                                TotalReceivedQuantity = x.PendingAllocation
                            });
                        }
                    }

                    // Pending is cleared for every working part, including those the condition
                    // above skipped.
                    x.PendingAllocation = 0;
                });

                Parts.Clear();

                // If no part is left for the filtered view, the flag becomes true and its setter
                // fills Parts with all parts; otherwise the filtered parts are added here. When
                // the flag is already true the setter does not run, so the else branch adds all
                // parts itself.
                if (!IsAllocatedSparePart)
                {
                    IsAllocatedSparePart = !_localParts.Any(x => x.IsPartiallyReceived && x.ReceivedQty != x.DamagedQuantity);

                    if (!IsAllocatedSparePart)
                    {
                        Parts.AddRange(_localParts.Where(x => x.IsPartiallyReceived && x.ReceivedQty != x.DamagedQuantity).OrderBy(x => x.OrderLineNumber));
                    }
                }
                else
                {
                    Parts.AddRange(_localParts.OrderBy(x => x.OrderLineNumber));
                }

                // Counts are recomputed after placing the pending quantities.
                AllocatedCount = _localParts.Where(x => !x.IsPartiallyReceived).ToList().Count;

                UnallocatedCount = _localParts.Where(x => x.IsPartiallyReceived).ToList().Count;

                RaiseCommandChanged();
            }
        }

        /// <summary>
        /// Raises the command changed.
        /// </summary>
        private void RaiseCommandChanged()
        {
            // Refreshes the Set Default Location command first, then calls the base
            // RaiseCommandChanges for the wizard commands.
            if (SetDefaultLocationCommand != null)
            {
                SetDefaultLocationCommand.RaiseCanExecuteChanged();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance [can navigate set default location].
        /// </summary>
        /// <returns></returns>
        private bool CanNavigateSetDefaultLocation()
        {
            // Enabled only while at least one working part is still partially received.
            return _localParts != null && _localParts.Any(x => x.IsPartiallyReceived);
        }

        /// <summary>
        /// Navigates the set default location.
        /// </summary>
        private void NavigateSetDefaultLocation()
        {
            // Navigation is skipped when the shared data has no vessel id.
            if (!string.IsNullOrWhiteSpace(SharedData.VesselId))
            {
                VMService.ModuleNavigationService.Purchasing.NavigateSetDefaultLocation(NavigationContext, SharedData.VesselId);
            }
        }

        /// <summary>
        /// Gets the location list.
        /// </summary>
        private async Task GetLocationList()
        {
            // Stays null when nothing needs fetching or the request is cancelled; in both cases
            // new working parts start with empty location lists.
            List<InventoryLocation> data = null;
            // Only selected, enabled, non-service parts with CanAllocateLocation false that are
            // not yet in the working list are queried, so re-entering the step fetches only newly
            // selected parts.
            if (SharedData.PartList.Any(x => x.IsSelect && x.IsGoodsReceiptEnable && !x.CanAllocateLocation && x.Unit != Constant.ServiceTypeId && !_localParts.Any(y => y.VivId == x.VivId)))
            {
                // Marks the view busy and replaces any earlier cancellation token before the call;
                // RemoveIsBusy in finally balances AddIsBusy whether the call succeeds, is
                // cancelled or throws.
                AddIsBusy();

                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                try
                {
                    GetVesselInventoryLocationRequest request = new GetVesselInventoryLocationRequest()
                    {
                        VivIds = SharedData.PartList.Where(x => x.IsSelect && x.IsGoodsReceiptEnable && !x.CanAllocateLocation && x.Unit != Constant.ServiceTypeId && !_localParts.Any(y => y.VivId == x.VivId)).Select(x => x.VivId).ToList()
                    };

                    data = await VMService.DataService.PurchasingDataserviceAPI.GetVesselInventoryLocation(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Returned location quantities are overwritten with the part's received − damaged −
            // used quantity, nulls as 0; example received 10, damaged 2, used 3 gives 5.
            if (data != null)
            {
                //replace quantity as per discard for already allocated orderline
                SharedData.PartList.Where(z => z.IsSelect && z.IsGoodsReceiptEnable && z.Unit != Constant.ServiceTypeId).ToList().ForEach((x) =>
                {
                    if (data.FirstOrDefault(y => y.VivId == x.VivId) != null)
                    {
                        data.Where(y => y.VivId == x.VivId).FirstOrDefault().Quantity = (x.ReceivedQty ?? 0) - (x.DamagedQuantity ?? 0) - x.PartsUsedQuantity;
                    }
                });
            }

            //need to remove list first
            _localParts.RemoveRange(_localParts.Where(x => SharedData.PartList.Any(y => y.VivId == x.VivId && !y.IsSelect && y.IsGoodsReceiptEnable)));
            // New wrappers are made only for selected, enabled, non-service parts not already in
            // the working list; each gets the fetched locations with its VivId, every one starting
            // with ReceivedQuantity equal to its Quantity.
            _localParts.AddRange(SharedData.PartList.Where(b => b.IsSelect && b.IsGoodsReceiptEnable && b.Unit != Constant.ServiceTypeId && !_localParts.Any(y => y.VivId == b.VivId))
              .ToList()
              .Select(x => new GoodReceiptDetailResponseViewModelWrapper(new GoodReceiptDetailResponse()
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
                  PlateSheetNo = x.PlateSheetNo,
                  PoorQuality = x.PoorQuality,
                  Priority = x.Priority,
                  QuantityOrdered = x.QuantityOrdered,
                  ReceivedDate = x.ReceivedDate,
                  ReceivedPort = x.ReceivedPort,
                  ReceivedQty = x.ReceivedQty,
                  Unit = x.Unit,
                  VivId = x.VivId,
                  Status = x.Status,
                  DamagedQuantity = x.DamagedQuantity,
                  PreviouslyReceivedQuantity = x.PreviouslyReceivedQuantity ?? 0,
                  PackingQuality = x.PackingQuality ?? 0,
                  PartsUsedQuantity = x.PartsUsedQuantity,
                  OdsGasTypeId = x.OdsGasTypeId,
                  OdsGasType = x.OdsGasType,
                  SubstanceName = x.SubstanceName,
                  RentedCompanyId = x.RentedCompanyId,
                  RentedCompany = x.RentedCompany,
                  InventoryWeight = x.InventoryWeight,
                  InventoryWeightMeasurementUnit = x.InventoryWeightMeasurementUnit,
                  InventoryVolume = x.InventoryVolume,
                  InventoryVolumeMeasurementUnit = x.InventoryVolumeMeasurementUnit,
                  IncludeInventoryInStockReport = x.IncludeInventoryInStockReport,
                  IsInventoryDangerousGoods = x.IsInventoryDangerousGoods,
                  DangerousGoodsId = x.DangerousGoodsId,
                  DangerousGoodsDescription = x.DangerousGoodsDescription
              },
              new SpareLocationEditableCollection(NavigationContext, data == null ? new List<InventoryLocationViewModel>() : data.Where(z => z.VivId == x.VivId).Select(y => new InventoryLocationViewModel(y, NavigationContext, SharedData.VesselId, (x.ReceivedQty ?? 0), false)
              { ReceivedQuantity = y.Quantity }).ToList(), SharedData.VesselId, (x.ReceivedQty ?? 0) - x.PartsUsedQuantity, x.DamagedQuantity ?? 0), NavigationContext, SharedData.IsService)
              {
                  // TotalQty is 0 when data came back with no location for this part.
                  // PendingAllocation is 0 when data is null or the part has locations; otherwise
                  // it is received − damaged − used, or the full received quantity when received
                  // equals damaged. Example received 6, damaged 2, used 1 gives 3; received 2,
                  // damaged 2 gives 2.
                  TotalQty = data != null && !data.Any(z => z.VivId == x.VivId) ? 0 : (x.ReceivedQty ?? 0) - x.PartsUsedQuantity,
                  TotalReceivedQty = (x.ReceivedQty ?? 0) - (x.DamagedQuantity ?? 0),
                  PendingAllocation = data != null ? data.Any(z => z.VivId == x.VivId) ? 0 : ((x.ReceivedQty ?? 0) != (x.DamagedQuantity ?? 0) ? (x.ReceivedQty ?? 0) - (x.DamagedQuantity ?? 0) - x.PartsUsedQuantity : (x.ReceivedQty ?? 0)) : 0,
                  IsSelect = x.IsSelect,
                  IsCertificateSelected = x.IsCertificateSelected,
                  Attachments = x.Attachments,
                  HasDeleteButton = true,
                  HasPreloadedAttachments = true,
                  VesselId = x.VesselId,
                  IsHasPlannedMaintenanceAccess = x.IsHasPlannedMaintenanceAccess,
                  CheckPlannedMaintenanceAccess = x.CheckPlannedMaintenanceAccess
              })
              .ToList());

            // Every working part, old or new, is refreshed from the matching PartList entry, since
            // quantities may have changed in earlier wizard steps.
            if (_localParts.Any())
            {
                _localParts.ToList().ForEach(x =>
                {
                    GoodReceiptDetailResponseViewModelWrapper part = SharedData.PartList.FirstOrDefault(y => y.VivId == x.VivId);

                    bool hasStockChanges;

                    // Stock counts as changed when received, used or damaged quantity differs from
                    // the shared part, or when the first location has no condition-based stock
                    // yet.
                    if (part != null && (part.ReceivedQty != x.ReceivedQty || part.PartsUsedQuantity != x.PartsUsedQuantity || part.DamagedQuantity != x.DamagedQuantity)) hasStockChanges = true;
                    else hasStockChanges = x.LocationList.Any() && x.LocationList.FirstOrDefault().Entity.ConditionBasedStock == null;

                    x.CertificateReceived = part.CertificateReceived;
                    x.IncorrectItem = part.IncorrectItem;
                    x.PoorQuality = part.PoorQuality;
                    x.QuantityOrdered = part.QuantityOrdered;
                    x.ReceivedDate = part.ReceivedDate;
                    x.ReceivedPort = part.ReceivedPort;
                    x.ReceivedQty = part.ReceivedQty;
                    x.DamagedQuantity = part.DamagedQuantity;
                    x.PartsUsedQuantity = part.PartsUsedQuantity;
                    // Totals and pending allocation are recomputed with the same formulas used for
                    // new parts.
                    x.TotalQty = (part.ReceivedQty ?? 0) - part.PartsUsedQuantity;
                    x.TotalReceivedQty = (part.ReceivedQty ?? 0) - (part.DamagedQuantity ?? 0);
                    x.PendingAllocation = x.LocationList.Any() ? 0 : ((part.ReceivedQty ?? 0) != (part.DamagedQuantity ?? 0) ? (part.ReceivedQty ?? 0) - (part.DamagedQuantity ?? 0) - part.PartsUsedQuantity : (part.ReceivedQty ?? 0));
                    x.IsCertificateSelected = part.IsCertificateSelected;
                    x.OdsGasTypeId = part.OdsGasTypeId;
                    x.OdsGasType = part.OdsGasType;
                    x.SubstanceName = part.SubstanceName;
                    x.RentedCompanyId = part.RentedCompanyId;
                    x.RentedCompany = part.RentedCompany;
                    x.InventoryWeight = part.InventoryWeight;
                    x.InventoryWeightMeasurementUnit = part.InventoryWeightMeasurementUnit;
                    x.InventoryVolume = part.InventoryVolume;
                    x.InventoryVolumeMeasurementUnit = part.InventoryVolumeMeasurementUnit;
                    x.IncludeInventoryInStockReport = part.IncludeInventoryInStockReport;
                    x.IsInventoryDangerousGoods = part.IsInventoryDangerousGoods;
                    x.DangerousGoodsId = part.DangerousGoodsId;
                    x.DangerousGoodsDescription = part.DangerousGoodsDescription;

                    // Parts marked CanAllocateLocation lose all their locations here.
                    if (x.CanAllocateLocation)
                    {
                        x.LocationList.Clear();
                    }

                    if (x.LocationList != null && x.LocationList.Any())
                    {
                        // On a stock change every location is zeroed and the whole available
                        // quantity goes to the first one in condition New. Example received 8,
                        // damaged 1, used 2: first location gets 5, UsedNoValue 1, and total (8 −
                        // 1) − 2 = 5.
                        if (hasStockChanges)
                        {
                            x.LocationList.ToList().ForEach(z =>
                            {
                                z.Quantity = 0;
                                z.ReceivedQuantity = 0;
                                z.Reconditioned = 0;
                                z.UsedNoValue = 0;
                                z.TotalReceivedQuantity = 0;

                                if (z.Entity.ConditionBasedStock != null)
                                {
                                    z.Entity.ConditionBasedStock.Clear();
                                }
                            });

                            x.LocationList.FirstOrDefault().ReceivedQuantity = (x.ReceivedQty ?? 0) - (x.DamagedQuantity ?? 0) - x.PartsUsedQuantity;

                            x.LocationList.FirstOrDefault().UsedNoValue = x.DamagedQuantity;

                            x.LocationList.FirstOrDefault().TotalReceivedQuantity = x.TotalReceivedQty - x.PartsUsedQuantity;

                            x.LocationList.FirstOrDefault().Entity.ConditionBasedStock = new List<ConditionBasedStock>()
                            {
                                new ConditionBasedStock() { ConditionId = EnumsHelper.GetKeyValue(InventoryLocationConditionType.New), Quantity = (x.ReceivedQty ?? 0) - (x.DamagedQuantity ?? 0) - x.PartsUsedQuantity }
                            };
                        }
                    }
                });
            }

            // Each working part's PropertyChanged now refreshes command state; Cleanup detaches
            // these handlers.
            _localParts.ToList().ForEach(x => x.PropertyChanged += Localparts_PropertyChanged);

            // Parts is created on the first load and reused on later loads.
            if (Parts == null)
            {
                Parts = new SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper>();
            }
            else
            {
                Parts.Clear();
            }

            // OnSelected set the flag to false first, so if no part is left for the filtered view
            // this assignment flips it and the setter fills Parts with all parts; if it stays
            // false, the filtered parts are added below.
            IsAllocatedSparePart = !_localParts.Any(x => x.IsPartiallyReceived && x.ReceivedQty != x.DamagedQuantity);

            if (!IsAllocatedSparePart)
            {
                Parts.AddRange(_localParts.Where(x => x.IsPartiallyReceived && x.ReceivedQty != x.DamagedQuantity).OrderBy(x => x.OrderLineNumber));
            }

            AllocatedCount = _localParts.Where(x => !x.IsPartiallyReceived).ToList().Count;

            UnallocatedCount = _localParts.Where(x => x.IsPartiallyReceived).ToList().Count;

            RaiseCommandChanged();
        }

        /// <summary>
        /// Handles the PropertyChanged event of the Localparts control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="eventAgrs">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void Localparts_PropertyChanged(object sender, PropertyChangedEventArgs eventAgrs)
        {
            // Any property change on a working part re-queries the commands, so the wizard's
            // next-button state follows edits made on a part.
            RaiseCommandChanged();
        }

        /// <summary>
        /// Wizards the Navigates the add new location.
        /// </summary>
        private void NavigateAddNewLocation()
        {
            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.VesselId))
            {
            }
        }

        /// <summary>
        /// Loads the dummy data.
        /// </summary>
        private void LoadDummyData()
        {
            // Design-time sample of two parts with fixed counts.
            SharedData = new GoodReceiptViewModelWrapper();

            SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper> tempPart = new SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper>();

            tempPart.Add(new GoodReceiptDetailResponseViewModelWrapper() { OrderLineNumber = 1, ComponentName = "Main Engine", PartName = "Piston with Piston Rings", MakerRefNo = "23556", DrawingPosition = "DF 888", PlateSheetNo = "P90103-0008", VivId = "PHOA00000390", ReceivedQty = 6, Unit = "PCS", DamagedQuantity = 2, LocationList = new SpareLocationEditableCollection() });
            tempPart.Add(new GoodReceiptDetailResponseViewModelWrapper() { OrderLineNumber = 2, ComponentName = "Main Engine", PartName = "Piston with Piston Rings", MakerRefNo = "23556", DrawingPosition = "UT 866", PlateSheetNo = "P90103-0008", VivId = "PHOA00000391", ReceivedQty = 6, Unit = "PCS", DamagedQuantity = 1, LocationList = new SpareLocationEditableCollection() });

            Parts = tempPart;

            UnallocatedCount = 1;
            AllocatedCount = 1;
        }

        /// <summary>
        /// Gets the color of the order.
        /// </summary>
        /// <param name="status">The status.</param>
        /// <returns></returns>
        private KPI GetOrderColor(PurchaseOrderStatus? status)
        {
            // Maps an order line status to its KPI colour; null and every other status give Blue.
            switch (status)
            {
                case PurchaseOrderStatus.GoodsReceiptCompleted:
                    return KPI.Yellow;

                case PurchaseOrderStatus.GoodsReceiptRejected:
                    return KPI.Red;

                case PurchaseOrderStatus.GoodsReceiptProcessing:
                    return KPI.Purple;

                default:
                    return KPI.Blue;
            }
        }

        public override bool CanGoNext()
        {
            // Next is allowed without checks only for a service receipt whose selected, enabled,
            // non-service parts all have CanAllocateLocation set; otherwise every shown part that
            // is not rejected must have nothing pending, and a null Parts blocks Next.
            if (SharedData == null || !SharedData.IsService || SharedData.PartList == null || SharedData.PartList.Any(x => x.IsSelect && x.Unit != Constant.ServiceTypeId && x.IsGoodsReceiptEnable && !x.CanAllocateLocation))
            {
                return Parts != null && !Parts.Any(x => !x.IsRejected && x.PendingAllocation != 0);
            }

            return true;
        }

        /// <summary>
        /// Wizards the Go next.
        /// </summary>
        public override void GoNext()
        {
            // Nothing is written back when the working list is empty.
            if (_localParts != null && _localParts.ToList().Any())
            {
                SharedData.PartList.Where(z => z.IsSelect && z.IsGoodsReceiptEnable && z.Unit != Constant.ServiceTypeId).ToList().ForEach(x =>
                 {
                     GoodReceiptDetailResponseViewModelWrapper part = _localParts.ToList().Where(y => y.VivId == x.VivId).FirstOrDefault();

                     if (part != null)
                     {
                         // A location with no PltId counts as unplaced, so its quantity becomes
                         // the part's pending allocation; otherwise the working part's own pending
                         // value is used.
                         x.PendingAllocation = part.LocationList.Any(a => a.PltId == null) ? part.LocationList.Where(a => a.PltId == null).FirstOrDefault().Quantity : part.PendingAllocation;
                         x.LocationList = part.LocationList;
                         x.Status = GetOrderlineStatus(part);
                         x.NewIdentifiers = part.NewIdentifiers;
                     }
                 });

                // Colours are recomputed for every part in the shared list, selected or not.
                SharedData.PartList.ToList().ForEach(x => x.OrderStatusColor = GetOrderColor(x.Status));
                _localParts.ToList().ForEach(x =>
                {
                    if (x.LocationList != null)
                    {
                        // Locations with a total received quantity of 0 are dropped before they
                        // are converted to entity locations below.
                        x.LocationList.RemoveRange(x.LocationList.Where(y => y.TotalReceivedQuantity == 0));
                    }
                });

                // Every receipt detail gets a new location list; details with no matching working
                // part end up with an empty list.
                SharedData.Entity.GoodReceiptDetails.ForEach(x =>
                {
                    x.InventoryLocations = new List<InventoryLocation>();
                    x.InventoryLocations.AddRange(_localParts.ToList().Any(y => y.VivId == x.VivId) ? _localParts.ToList().FirstOrDefault(y => y.VivId == x.VivId).LocationList.Select(z => new InventoryLocation()
                    {
                        ConditionBasedStock = z.Entity.ConditionBasedStock,
                        LocationName = z.LocationName,
                        PltId = z.PltId,
                        Quantity = z.Quantity,
                        VivId = z.VivId
                    }).ToList() : new List<InventoryLocation>());

                    GoodReceiptDetailResponseViewModelWrapper part = _localParts.ToList().FirstOrDefault(y => y.VivId == x.VivId);
                    if (part != null)
                    {
                        x.OdsGasTypeId = part.OdsGasTypeId;
                        x.OdsGasType = part.OdsGasType;
                        x.SubstanceName = part.SubstanceName;
                        x.RentedCompanyId = part.RentedCompanyId;
                        x.RentedCompany = part.RentedCompany;
                        x.InventoryWeight = part.InventoryWeight;
                        x.InventoryWeightMeasurementUnit = part.InventoryWeightMeasurementUnit;
                        x.InventoryVolume = part.InventoryVolume;
                        x.InventoryVolumeMeasurementUnit = part.InventoryVolumeMeasurementUnit;
                        x.IncludeInventoryInStockReport = part.IncludeInventoryInStockReport;
                        x.IsInventoryDangerousGoods = part.IsInventoryDangerousGoods;
                        x.DangerousGoodsId = part.DangerousGoodsId;
                        x.DangerousGoodsDescription = part.DangerousGoodsDescription;
                        x.CertificateRequired = part.CertificateRequired;

                        // Serial tracking is on when any new identifier is not deleted; all
                        // identifiers are copied, deleted ones keeping their IsDeleted flag.
                        if (part.NewIdentifiers != null && part.NewIdentifiers.Any())
                        {
                            x.TrackSerialNumber = _localParts.ToList().FirstOrDefault(y => y.VivId == x.VivId).NewIdentifiers.Where(i => !i.IsDeleted).Any();
                            x.UniqueIdentifiers = new List<SpareSerialNumberDetailResponse>();
                            x.UniqueIdentifiers.AddRange(_localParts.ToList().FirstOrDefault(y => y.VivId == x.VivId).NewIdentifiers.Select(z => new SpareSerialNumberDetailResponse()
                            {
                                AttachmentCount = z.AttachmentCount,
                                CompanyId = z.CompanyId,
                                Condition = z.Condition,
                                ConditionId = z.ConditionId,
                                IsCertificateReceived = z.IsCertificateReceived,
                                IsCertificateUploaded = z.IsCertificateUploaded,
                                IsDeleted = z.IsDeleted,
                                IsRented = z.IsRented,
                                LocationDescription = z.LocationDescription,
                                LocationId = z.LocationId,
                                Manufacturer = z.Manufacturer,
                                MlaIdSource = z.MlaIdSource,
                                PilIdLocation = z.PilIdLocation,
                                Remarks = z.Remarks,
                                RowIdentifier = z.RowIdentifier,
                                SerialNumber = z.SerialNumber,
                                SerialNumberDescription = z.SerialNumberDescription,
                                SourceDescription = z.SourceDescription,
                                SsnId = z.SsnId,
                                StatusDescription = z.StatusDescription,
                                StatusId = z.StatusId,
                                UnitDescription = z.UnitDescription,
                                UnitId = z.UnitId,
                                VesId = z.VesId,
                                VivId = z.VivId,
                                Volume = z.Volume
                            }));
                        }
                        else
                        {
                            x.TrackSerialNumber = false;
                            x.UniqueIdentifiers = new List<SpareSerialNumberDetailResponse>();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Get order line status
        /// </summary>
        private PurchaseOrderStatus? GetOrderlineStatus(GoodReceiptDetailResponseViewModelWrapper part)
        {
            // Checks run in order: received equal to damaged gives Rejected, which also covers
            // both being null; then partially added, then zero or null received gives
            // QuantityDiscrepancy, then missing certificates. Example received 5, damaged 5 gives
            // Rejected; received null, damaged 2 gives QuantityDiscrepancy.
            if (part.ReceivedQty == part.DamagedQuantity)
            {
                return PurchaseOrderStatus.GoodsReceiptRejected;
            }
            else if (part.IsPartiallyAdded)
            {
                return PurchaseOrderStatus.GoodsReceiptProcessing;
            }
            else if (part.ReceivedQty == 0 || !part.ReceivedQty.HasValue)
            {
                return PurchaseOrderStatus.QuantityDiscrepancy;
            }
            else if (part.CertificateRequired == true && part.NewIdentifiers != null && part.NewIdentifiers.Any(i => !i.IsCertificateReceived))
            {
                return PurchaseOrderStatus.GoodsReceiptProcessing;
            }
            else
            {
                return PurchaseOrderStatus.GoodsReceiptCompleted;
            }
        }

        protected override void OnSelected()
        {
            // Loading happens only on forward entry; stepping back into this step keeps the
            // working list as it was.
            if (!SharedData.IsWizardStepBack)
            {
                if (!IsPartNotApplicableForAllocation)
                {
                    // Reset before loading so the assignment at the end of GetLocationList can
                    // flip the flag and let the setter refill Parts; the task is not awaited, so
                    // loading finishes after this method returns.
                    IsAllocatedSparePart = false;
                    Task task = GetLocationList();
                }

                // Computed property with no backing field, so the view is told explicitly to read
                // it again.
                RaisePropertyChanged(() => IsPartNotApplicableForAllocation);
            }
        }

        /// <summary>
        /// Wizards the Goes the back.
        /// </summary>
        public override void GoBack()
        {
            // Going back removes the working parts marked CanAllocateLocation before the base step
            // handles navigation.
            if (_localParts != null && SharedData.PartList != null && _localParts.Any(x => x.CanAllocateLocation))
            {
                _localParts.RemoveRange(_localParts.Where(x => x.CanAllocateLocation));
            }

            base.GoBack();
        }

        public override void Cleanup()
        {
            // Both messenger registrations are removed so this step no longer receives location
            // messages.
            Messenger.Default.Unregister<BaseScrollItem<Lookup>>(this, Constant.DefaultLocation, AddDefaultLocation);

            Messenger.Default.Unregister<GoodReceiptDetailResponseViewModelWrapper>(this, Constant.AllocateLocation, AllocateLocation);

            if (_localParts != null)
            {
                // Handlers are detached before the collection is cleaned up, so the parts no
                // longer hold a reference to this step.
                _localParts.ToList().ForEach(x => x.PropertyChanged -= Localparts_PropertyChanged);

                _localParts.Cleanup();
                _localParts = null;
            }

            if (_parts != null)
            {
                _parts.Cleanup();
                _parts = null;
            }

            // Commands are dropped; their getters would create new ones if accessed again.
            _addNewLocationCommand = null;
            _setDefaultLocationCommand = null;
            _showLocationDetailsCommand = null;

            base.Cleanup();
        }

        #endregion Command Methods
    }
}
