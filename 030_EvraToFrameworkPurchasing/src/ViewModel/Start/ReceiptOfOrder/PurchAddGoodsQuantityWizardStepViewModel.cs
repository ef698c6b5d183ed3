/*
 * Lets the user pick which order lines to receive on a goods-receipt wizard step, set their
 * quantities, delivery date and certificate flags, and choose optional extra columns to show. The
 * constructor wraps the supplied lines in Parts and routes both line-level and collection-level
 * change events into RaiseCommandChanged. That method recomputes the two header "select all"
 * checkboxes and refreshes the wizard commands. CanGoNext gates the step on per-line rules, and
 * GoNext writes the result into SharedData, the wrapper shared across wizard steps, both as copied
 * line view models and as GoodReceiptDetail entities. Cleanup detaches the same handlers the
 * constructor attached.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// Represent the view model of Receipt of Order Add Goods wizard step 2
    /// </summary>
    public class PurchAddGoodsQuantityWizardStepViewModel : WizardStepViewModel<GoodReceiptViewModelWrapper>
    {
        #region Fields
        /// <summary>
        /// Lines shown on this step; its events are subscribed in the constructor and must be
        /// detached in Cleanup before the collection is dropped.
        /// </summary>
        private GoodReceiptDetailResponseEditableCollectionViewModel _parts;
        private DateTime? _deliveryDate;
        /// <summary>
        /// Written directly by RaiseCommandChanged, bypassing the IsReceivedAll setter, so that
        /// recomputing the header state does not push a selection back onto every line.
        /// </summary>
        private bool _isReceivedAll;
        /// <summary>
        /// Like _isReceivedAll, updated directly by RaiseCommandChanged so the recomputed value
        /// does not run SelectAllAction.
        /// </summary>
        private bool _certificateReceivedSelectAll;
        private bool _isActionsOpen;
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _additionalColumns;
        private bool _isDrawingPositionVisible;
        private bool _isPlatesheetNoVisible;
        private RelayCommand<GoodReceiptDetailResponseViewModel> _applyDamagedQuantityCommand;
        private RelayCommand _additionalColumnCheckUnchecked;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the parts.
        /// </summary>
        /// <value>The parts.</value>
        public GoodReceiptDetailResponseEditableCollectionViewModel Parts
        {
            get
            {
                return _parts;
            }

            set
            {
                Set(() => Parts, ref _parts, value);
            }
        }

        /// <summary>
        /// Gets or sets the delivery date.
        /// </summary>
        /// <value>
        /// The delivery date.
        /// </value>
        public DateTime? DeliveryDate
        {
            get
            {
                return _deliveryDate;
            }

            set
            {
                // Set returns true only when the value actually changed, so the date is pushed to
                // Parts and the step marked dirty only on a real change. Commands are re-evaluated
                // because CanGoNext depends on DeliveryDate.
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    if (Parts != null)
                    {
                        Parts.DeliveryDate = DeliveryDate;
                    }

                    AddIsDirty();
                    RaiseCommandChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether all parts is selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if is received all; otherwise, <c>false</c>.
        /// </value>
        public bool IsReceivedAll
        {
            get
            {
                return _isReceivedAll;
            }

            set
            {
                if (Set(() => IsReceivedAll, ref _isReceivedAll, value))
                {
                    if (Parts != null)
                    {
                        // An empty Parts collection leaves the lines untouched, though the flag
                        // itself still changes.
                        if (Parts.Any())
                        {
                            // Lines with IsGoodsReceiptEnable false keep their current IsSelect,
                            // so "select all" affects only receivable lines.
                            var isSelectAll = IsReceivedAll;
                            Parts.ToList().Where(y => y.IsGoodsReceiptEnable).ToList().ForEach(x => x.IsSelect = isSelectAll);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether certificate received is selecte all.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [certificate received select all]; otherwise, <c>false</c>.
        /// </value>
        public bool CertificateReceivedSelectAll
        {
            get
            {
                return _certificateReceivedSelectAll;
            }

            set
            {
                // A changed value is applied to the lines' IsCertificateSelected flags through
                // SelectAllAction; an unchanged value does nothing.
                if (Set(() => CertificateReceivedSelectAll, ref _certificateReceivedSelectAll, value))
                {
                    SelectAllAction();
                }
            }
        }

        public bool IsActionsOpen
        {
            get
            {
                return _isActionsOpen;
            }

            set
            {
                Set(() => IsActionsOpen, ref _isActionsOpen, value);
            }
        }

        /// <summary>
        /// Holds the two optional columns built in InitialiseAdditionalColumns; their IsSelected
        /// flags drive IsPlatesheetNoVisible and IsDrawingPositionVisible through
        /// SetSelectedColumnsNumber.
        /// </summary>
        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> AdditionalColumns
        {
            get { return _additionalColumns; }
            set
            {
                Set(() => AdditionalColumns, ref _additionalColumns, value);
            }
        }

        /// <summary>
        /// Set only by SetSelectedColumnsNumber from the "Drawing Position" entry of
        /// AdditionalColumns.
        /// </summary>
        public bool IsDrawingPositionVisible
        {
            get => _isDrawingPositionVisible;
            set
            {
                Set(() => IsDrawingPositionVisible, ref _isDrawingPositionVisible, value);
            }
        }

        /// <summary>
        /// Set only by SetSelectedColumnsNumber from the "Plate/Sheet No." entry of
        /// AdditionalColumns.
        /// </summary>
        public bool IsPlatesheetNoVisible
        {
            get => _isPlatesheetNoVisible;
            set
            {
                Set(() => IsPlatesheetNoVisible, ref _isPlatesheetNoVisible, value);
            }
        }
        #endregion

        #region Commands
        public RelayCommand<GoodReceiptDetailResponseViewModel> ApplyDamagedQuantityCommand
        {
            get
            {
                // Created on first access and cleared in Cleanup, so a later access after Cleanup
                // builds a new command.
                return _applyDamagedQuantityCommand ?? (_applyDamagedQuantityCommand = new RelayCommand<GoodReceiptDetailResponseViewModel>(ApplyDamagedQuantity));
            }
        }
        public RelayCommand AdditionalColumnCheckUnchecked
        {
            get
            {
                // Runs SetSelectedColumnsNumber, which recounts the selected columns and updates
                // both visibility flags.
                return _additionalColumnCheckUnchecked ?? (_additionalColumnCheckUnchecked = new RelayCommand(SetSelectedColumnsNumber));
            }
        }
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="PurchAddGoodsQuantityWizardStepViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="raiseCommandChangesAction">The parent command changes action.</param>
        /// <param name="sharedObject">The shared object.</param>
        /// <param name="parts">The goods receipt detail resonse collection.</param>
        /// <param name="index">The index.</param>
        public PurchAddGoodsQuantityWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, GoodReceiptViewModelWrapper sharedObject, List<GoodReceiptDetailResponseViewModel> parts, int index)
            : base(context, sharedObject is not null && sharedObject.IsService ? "Receive Quantity" : "Receive Quantity", raiseCommandChangesAction, sharedObject, index)
        {
            // Columns are built before Parts, so AdditionalColumns exists even if building Parts
            // fails.
            this.InitialiseAdditionalColumns();
            Parts = new GoodReceiptDetailResponseEditableCollectionViewModel(NavigationContext, parts, SharedData.VesselId, SharedData.IsService);
            // Both collection-level value changes and each line's selection changes go to
            // RaiseCommandChanged. Handlers are attached only to the lines present now, and
            // Cleanup detaches from exactly that set.
            Parts.OrderLineValueChanged += RaiseCommandChanged;
            Parts.ToList().ForEach(x => { x.SelectionChanged += RaiseCommandChanged; });
            // Needs Parts already assigned, because it scans the lines for TrackSerialNumber.
            this.SetTrackSerialNumberFlag();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PurchAddGoodsQuantityWizardStepViewModel"/> class.
        /// </summary>
        /// <remarks>Parameter-less constructor in use for design time.</remarks>
        public PurchAddGoodsQuantityWizardStepViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Receive Quantity", null, null, 1)
        {
            // The body runs only in the designer, where it fills in placeholder data; at run time
            // this constructor leaves SharedData and Parts unset.
            if (IsInDesignMode)
            {
                SharedData = new GoodReceiptViewModelWrapper();
                Parts = new GoodReceiptDetailResponseEditableCollectionViewModel();
                DeliveryDate = DateTime.Now;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Determines whether this instance can go next.
        /// </summary>
        /// <returns>True if can go next</returns>
        public override bool CanGoNext()
        {
            /* exception for service */
            if (!SharedData.IsService)
            {
                // For non-service receipts there must be a delivery date and at least one
                // selected, receivable line. Every such line needs ReceivedQty above 0 and a
                // ReceivedDate, and any positive DamagedQuantity needs a non-blank remark.
                // Example: ReceivedQty 5 with DamagedQuantity 2 and remark "" fails, while the
                // same line with remark "crushed" passes.
                if (SharedData != null
                    && ((SharedData.IsService || DeliveryDate.HasValue) && Parts != null && Parts.Any(x => x.IsSelect && x.IsGoodsReceiptEnable))
                    && Parts.Where(x => x.IsSelect && x.IsGoodsReceiptEnable).All(x => x.ReceivedQty > 0 && x.ReceivedDate.HasValue && ((x.DamagedQuantity == null || x.DamagedQuantity <= 0) || (!string.IsNullOrWhiteSpace(x.RemarkForDamagedQuantity)))))
                {
                    return true;
                }
            }
            else
            {
                // Service receipts skip every line check and can always advance.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Called when [go next].
        /// </summary>
        public override void GoNext()
        {
            // Old part list contains new part list and old part list to retain information it is created duplicate instead of modified passes by reference.
            if (SharedData.PartList == null)
            {
                // [] is a collection expression that creates an empty list of the property's type.
                SharedData.PartList = [];
            }
            else
            {
                // Removes earlier copies of these lines, matched by VivId, so stepping back and
                // forward again replaces them instead of adding duplicates. Entries for other
                // VivIds stay.
                SharedData.PartList.RemoveRange(SharedData.PartList.Where(x => Parts.Any(y => y.VivId == x.VivId)));
            }

            if (!SharedData.IsService)
            {
                // The cast throws if DeliveryDate is null; for non-service receipts CanGoNext
                // returns true only when it has a value.
                SharedData.ReceivedDate = (DateTime)DeliveryDate;
            }

            // Every line is copied, including unselected ones, and each copy keeps its IsSelect
            // and IsGoodsReceiptEnable flags. The copies are rebuilt field by field into a new
            // GoodReceiptDetailResponse and wrapper rather than reusing the line view models.
            SharedData.PartList.AddRange(Parts.Select(y =>
            {
                var model = new GoodReceiptDetailResponseViewModelWrapper(new GoodReceiptDetailResponse
                {
                    CertificateReceived = y.CertificateReceived,
                    CertificateRequired = y.CertificateRequired,
                    ComponentName = y.ComponentName,
                    DamagedQuantity = y.DamagedQuantity,
                    DrawingPosition = y.DrawingPosition,
                    IncorrectItem = y.IncorrectItem,
                    IsCritical = y.IsCritical,
                    MakerRefNo = y.MakerRefNo,
                    OrderLineId = y.OrderLineId,
                    OrderLineNumber = y.OrderLineNumber,
                    PackingQuality = y.PackingQuality,
                    PartName = y.PartName,
                    PlateSheetNo = y.PlateSheetNo,
                    PoorQuality = y.PoorQuality,
                    Priority = y.Priority,
                    QuantityOrdered = y.QuantityOrdered,
                    QuantityRequested = y.QuantityRequested,
                    ReceivedDate = y.ReceivedDate,
                    ReceivedPort = y.ReceivedPort,
                    ReceivedQty = y.ReceivedQty,
                    RemarkForDamagedQuantity = y.RemarkForDamagedQuantity,
                    Status = y.Status,
                    Unit = y.Unit,
                    VivId = y.VivId,
                    PartsUsedQuantity = y.PartsUsedQuantity,
                    PreviouslyReceivedQuantity = y.PreviouslyReceivedQuantity,
                    PreviouslyDamagedQuantity = y.PreviouslyDamagedQuantity,
                    OdsGasTypeId = y.OdsGasTypeId,
                    OdsGasType = y.OdsGasType,
                    SubstanceName = y.SubstanceName,
                    RentedCompanyId = y.RentedCompanyId,
                    RentedCompany = y.RentedCompany,
                    InventoryWeight = y.InventoryWeight,
                    InventoryWeightMeasurementUnit = y.InventoryWeightMeasurementUnit,
                    InventoryVolume = y.InventoryVolume,
                    InventoryVolumeMeasurementUnit = y.InventoryVolumeMeasurementUnit,
                    IncludeInventoryInStockReport = y.IncludeInventoryInStockReport,
                    IsInventoryDangerousGoods = y.IsInventoryDangerousGoods,
                    DangerousGoodsId = y.DangerousGoodsId,
                    DangerousGoodsDescription = y.DangerousGoodsDescription,
                }, (SpareLocationEditableCollection)null, NavigationContext, SharedData.IsService)
                {
                    // HasDeleteButton and HasPreloadedAttachments are forced to true on every
                    // copy. Attachments is assigned from the source line, not rebuilt.
                    IsSelect = y.IsSelect,
                    IsGoodsReceiptEnable = y.IsGoodsReceiptEnable,
                    IsCertificateSelected = y.IsCertificateSelected,
                    Attachments = y.Attachments,
                    HasDeleteButton = true,
                    HasPreloadedAttachments = true,
                    VesselId = y.VesselId,
                    IsHasPlannedMaintenanceAccess = y.IsHasPlannedMaintenanceAccess,
                    CheckPlannedMaintenanceAccess = y.CheckPlannedMaintenanceAccess,
                    WhQuantityReceived = y.WhQuantityReceived,
                    WhDamagedQuantity = y.WhDamagedQuantity,
                    WhDamagedQuantityRemark = y.WhDamagedQuantityRemark,
                    WhIncorrectItem = y.WhIncorrectItem,
                    WhPoorQuality = y.WhPoorQuality,
                    WhDateReceived = y.WhDateReceived
                };

                return model;
            }).ToList());

            /* Temporarily code to create persisted objects */
            if (SharedData.Entity.GoodReceiptDetails == null)
            {
                SharedData.Entity.GoodReceiptDetails = [];

            }
            else
            {
                // Removes every non-service entry one at a time and keeps service-order entries.
                // Example: [S, P1, P2] gives itemsCount 2, the first pass removes P1 and the
                // second removes P2, leaving [S].
                int itemsCount = SharedData.Entity.GoodReceiptDetails.Count(x => !x.IsServiceOrderLine);
                for (int i = 0; i < itemsCount; i++)
                {
                    SharedData.Entity.GoodReceiptDetails.Remove(SharedData.Entity.GoodReceiptDetails.Where(x => !x.IsServiceOrderLine).FirstOrDefault());
                }
            }

            // Only selected, receivable lines become entities. A line whose CertificateReceived is
            // false takes IsCertificateSelected instead: false with the box ticked stores true.
            // Null received date, quantities and packing quality are stored as their type
            // defaults.
            SharedData.Entity.GoodReceiptDetails.AddRange(Parts.Where(x => x.IsSelect && x.IsGoodsReceiptEnable).Select(x =>
                new GoodReceiptDetail
                {
                    CertificateReceived = x.CertificateReceived == false ? x.IsCertificateSelected : x.CertificateReceived,
                    IncorrectItem = x.IncorrectItem,
                    OrderedQuantity = x.QuantityOrdered,
                    OrderLineId = x.OrderLineId,
                    PoorQuality = x.PoorQuality,
                    ReceivedDate = x.ReceivedDate ?? default,
                    ReceivedQuantity = x.ReceivedQty ?? default,
                    PreviouslyReceivedQuantity = x.PreviouslyReceivedQuantity ?? default,
                    VivId = x.VivId,
                    PackingQuality = x.PackingQuality ?? default,
                    ItemDamagedQty = x.DamagedQuantity,
                    DamagedQtyRemark = x.RemarkForDamagedQuantity,
                    IsItemRejected = x.IsRejected,
                    UsedQuantity = x.PartsUsedQuantity,
                    PartName = x.PartName,
                    OrderLineNumber = x.OrderLineNumber,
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
                }).ToList());

            // Leaving forward clears the back-navigation flag shared with the other steps.
            SharedData.IsWizardStepBack = false;
        }
        #endregion

        protected override void OnSelected()
        {
            // For service receipts the port and received date are taken from SharedData each time
            // the step is selected. Non-service receipts get the date through the DeliveryDate
            // setter instead.
            if (Parts is not null && SharedData.IsService)
            {
                Parts.SelectedPort = SharedData.SelectedPort;
                Parts.DeliveryDate = SharedData.ReceivedDate;
            }
        }

        private void SetTrackSerialNumberFlag()
        {
            // Only ever sets the shared flag to true, when at least one line tracks serial
            // numbers. It never resets the flag to false.
            if (Parts is not null && _parts.Any(part => part.TrackSerialNumber) && SharedData is not null)
            {
                SharedData.TrackSerialNumber = true;
            }
        }

        /// <summary>
        /// Closes the actions menu of the selected part.
        /// </summary>
        /// <param name="selectedPart">The selected part.</param>
        private void ApplyDamagedQuantity(GoodReceiptDetailResponseViewModel selectedPart)
        {
            // A null part is ignored.
            if (selectedPart != null)
            {
                selectedPart.IsActionsOpen = false;
            }
        }
        #region Raise Commands
        /// <summary>
        /// Raises the command changed.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if (Parts != null && Parts.Any())
            {
                // The certificate header is checked only when there is at least one receivable,
                // not-yet-certified line and all such lines are ticked. With no such lines it is
                // false rather than the vacuous true All would give. Example: two uncertified
                // lines, one ticked, gives false.
                _certificateReceivedSelectAll = Parts.Any(x => x.IsGoodsReceiptEnable && x.CertificateReceived == false) ?
                        Parts.Where(x => x.IsGoodsReceiptEnable && x.CertificateReceived == false).All(x => x.IsCertificateSelected) : false;
                // All over an empty sequence is true, so if no line is receivable the "receive
                // all" header shows as checked.
                _isReceivedAll = Parts.Where(x => x.IsGoodsReceiptEnable).All(x => x.IsSelect);
                // The fields were set directly above, so the bindings are notified here by hand.
                RaisePropertyChanged(() => CertificateReceivedSelectAll);
                RaisePropertyChanged(() => IsReceivedAll);
                // Called only when Parts has lines; with an empty or null collection neither the
                // headers nor the commands are refreshed.
                base.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Selects all action.
        /// </summary>
        private void SelectAllAction()
        {
            if (Parts != null && Parts.Any())
            {
                var isSelectAll = CertificateReceivedSelectAll;
                // Only lines that are selected, receivable and not already certified have their
                // certificate box set, so unselected lines keep their previous tick.
                Parts.ToList().Where(x => x.IsGoodsReceiptEnable && x.IsSelect && x.CertificateReceived == false).ToList().ForEach(x => x.IsCertificateSelected = isSelectAll);
            }
        }
        #endregion
        /// <summary>
        /// Determines whether [has no required documents].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [has no required documents]; otherwise, <c>false</c>.
        /// </returns>
        public bool HasNoRequiredDocuments()
        {
            // Keeps selected, receivable, non-service-unit lines where packing quality is good,
            // quality is poor, or the item is incorrect. The condition !(!good && !poor) ||
            // incorrect equals good || poor || incorrect.
            var selectedSpareParts = this._parts.Where(b => b.IsSelect && b.IsGoodsReceiptEnable && b.Unit != Constant.ServiceTypeId && (!(!b.IsPackingQualityGood && !b.PoorQuality) || b.IncorrectItem)).ToList();
            // True when any such line has an attachment list in which every entry is deleted or
            // that is empty. A null Attachments list does not count. Example: a poor-quality line
            // whose only attachment has IsDeleted set yields true.
            return selectedSpareParts != null && selectedSpareParts.Any(part => part.Attachments != null && !part.Attachments.Any(a => !a.IsDeleted));
        }

        private void SetSelectedColumnsNumber()
        {
            if (this.AdditionalColumns != null)
            {
                // The count of ticked columns is stored on the collection itself for the dropdown
                // to read.
                this.AdditionalColumns.SelectedItemCount = this.AdditionalColumns.Where(x => x.IsSelected).Count();

                foreach (var item in this.AdditionalColumns.ToList())
                {
                    // Matches on Identifier, so these strings must equal the ones set in
                    // InitialiseAdditionalColumns; any other identifier leaves both flags
                    // unchanged.
                    switch (item.Entity.Identifier)
                    {
                        case "Plate/Sheet No.":
                            IsPlatesheetNoVisible = item.IsSelected;
                            break;
                        case "Drawing Position":
                            IsDrawingPositionVisible = item.IsSelected;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void InitialiseAdditionalColumns()
        {
            // Builds the column list only once; a second call keeps the existing collection and
            // its selections.
            if (this._additionalColumns is null)
            {
                var additionalColumns = new List<Lookup>()
                {
                    new()
                    {
                        // Identifier doubles as the match key in SetSelectedColumnsNumber's
                        // switch, so renaming it here requires changing that switch too.
                        Description = "Plate/Sheet No.",
                        Identifier = "Plate/Sheet No."
                    },
                    new()
                    {
                        Description = "Drawing Position",
                        Identifier = "Drawing Position"
                    },
                };

                // Each Lookup is wrapped in a dropdown item with no other properties set.
                AdditionalColumns = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(NavigationContext,
                                                                                                                  additionalColumns.Select(c => new MultiSelectDropdownItemViewModel<Lookup>
                                                                                                                  {
                                                                                                                      Entity = c,
                                                                                                                  }));
            }
        }

        public override void Cleanup()
        {
            if (_parts != null)
            {
                // Handlers are removed from every line and from the collection before Cleanup runs
                // on it, so the lines and the collection no longer hold references back to this
                // view model.
                _parts.ToList().ForEach(x => { x.SelectionChanged -= RaiseCommandChanged; });
                _parts.OrderLineValueChanged -= RaiseCommandChanged;
                _parts.Cleanup();
                _parts = null;
            }
            // The column collection is cleaned up and dropped as well; InitialiseAdditionalColumns
            // would build a new one if called again.
            if (_additionalColumns != null)
            {
                _additionalColumns.Cleanup();
                _additionalColumns = null;
            }
            // Clearing the cached commands makes their getters create fresh instances on the next
            // access.
            this._additionalColumnCheckUnchecked = null;
            this._applyDamagedQuantityCommand = null;
            // The base cleanup runs last, after this class has released its own handlers and
            // collections.
            base.Cleanup();
        }
    }
}
