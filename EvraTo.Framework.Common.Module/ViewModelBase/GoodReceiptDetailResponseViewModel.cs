/*
 * Wraps a good receipt detail response for data-bound views. Most properties read and write
 * straight through to the wrapped entity; their setters write the entity, raise change
 * notification and call AddConditionalIsDirty, but only when the new value differs from the stored
 * one. A second group covers selection, receipt flags, attachments, access and warehouse figures.
 * These live only on this object in backing fields, change through Set, and never touch the entity
 * or the dirty step. Ticking the line through IsSelect calls the OnSelect callback and then the
 * SelectionChanged event, so a parent list can follow which lines are chosen. UploadAttachments
 * passes the entity's OrderLineId to whatever document collection has been assigned, and does
 * nothing while Attachments is still null.
 */
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A good receipt detail response, as its views show and edit it.
    /// </summary>
    public class GoodReceiptDetailResponseViewModel : BaseEntityWrapper<GoodReceiptDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity the caller already holds. Compared with the new-record constructor, it
        /// passes false instead of true as the base's third argument and lets the caller choose
        /// delete confirmation, which the other constructor always turns on. Both constructors
        /// default to starting with dirty marking on.
        /// </summary>
        public GoodReceiptDetailResponseViewModel(GoodReceiptDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GoodReceiptDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GoodReceiptDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.OrderLineId"/>
        /// </summary>
        public string OrderLineId
        {
            // Every entity-backed getter has this shape. With no entity it returns the type's
            // default, here null, so a binding reads an empty value instead of throwing.
            get { return Entity != null ? Entity.OrderLineId : default(string); }
            // Every entity-backed setter uses the same guard, write, notify and dirty sequence. A
            // property added later needs all of those steps to behave like its neighbours.
            set
            {
                // The static Equals compares the two values as objects, so writing the same text
                // again does nothing: no notification and no dirty step. Strings compare by
                // content, so a new string instance with the same characters counts as unchanged.
                // With a null entity the whole write is dropped silently.
                if (Entity != null && !Equals(Entity.OrderLineId, value))
                {
                    // The entity is written before notification, so a handler that reads
                    // OrderLineId back already sees the new value. UploadAttachments also reads
                    // this value as the order line it saves documents against.
                    Entity.OrderLineId = value;
                    // The lambda names the property for the notification. Renaming the property
                    // through refactoring updates this expression too, which a string name would
                    // not do.
                    RaisePropertyChanged(() => OrderLineId);
                    // The dirty step runs last and only for real changes. It is reached only
                    // through these entity-backed setters; the backing-field properties further
                    // down never call it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity != null ? Entity.PartName : default(string); }
            set
            {
                // Same guard as OrderLineId: an unchanged name or a missing entity skips the
                // write, the notification and the dirty step.
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.MakerRefNo"/>
        /// </summary>
        public string MakerRefNo
        {
            get { return Entity != null ? Entity.MakerRefNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MakerRefNo, value))
                {
                    Entity.MakerRefNo = value;
                    RaisePropertyChanged(() => MakerRefNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.PlateSheetNo"/>
        /// </summary>
        public string PlateSheetNo
        {
            get { return Entity != null ? Entity.PlateSheetNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlateSheetNo, value))
                {
                    Entity.PlateSheetNo = value;
                    RaisePropertyChanged(() => PlateSheetNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity != null ? Entity.DrawingPosition : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.Unit"/>
        /// </summary>
        public string Unit
        {
            get { return Entity != null ? Entity.Unit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Unit, value))
                {
                    Entity.Unit = value;
                    RaisePropertyChanged(() => Unit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.QuantityOrdered"/>
        /// </summary>
        public int QuantityOrdered
        {
            // For a non-nullable int, a missing entity reads 0, which a view cannot tell apart
            // from an entity that really holds 0.
            get { return Entity != null ? Entity.QuantityOrdered : default(int); }
            set
            {
                // Equals boxes both ints and compares their values, so 5 against 5 is equal and
                // re-entering the same quantity leaves the record unmarked.
                if (Entity != null && !Equals(Entity.QuantityOrdered, value))
                {
                    Entity.QuantityOrdered = value;
                    RaisePropertyChanged(() => QuantityOrdered);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.Status"/>
        /// </summary>
        public PurchaseOrderStatus? Status
        {
            // default(PurchaseOrderStatus?) is null, so a missing entity and an entity with no
            // status read the same.
            get { return Entity != null ? Entity.Status : default(PurchaseOrderStatus?); }
            set
            {
                // Two nulls are equal under the static Equals, so clearing a status that is
                // already empty raises nothing.
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.ReceivedPort"/>
        /// </summary>
        public string ReceivedPort
        {
            get { return Entity != null ? Entity.ReceivedPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReceivedPort, value))
                {
                    Entity.ReceivedPort = value;
                    RaisePropertyChanged(() => ReceivedPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.ReceivedQty"/>
        /// </summary>
        public int? ReceivedQty
        {
            // Unlike QuantityOrdered this is nullable, so an unset received quantity reads null
            // and stays distinct from a received quantity of zero.
            get { return Entity != null ? Entity.ReceivedQty : default(int?); }
            set
            {
                // Writing 0 over null counts as a change, because a boxed 0 does not equal null,
                // so both notification and the dirty step run. Writing null over 0 behaves the
                // same way.
                if (Entity != null && !Equals(Entity.ReceivedQty, value))
                {
                    Entity.ReceivedQty = value;
                    RaisePropertyChanged(() => ReceivedQty);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.ReceivedDate"/>
        /// </summary>
        public DateTime? ReceivedDate
        {
            get { return Entity != null ? Entity.ReceivedDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A UTC value and a local
                // value with the same ticks are therefore equal, the write is skipped, and the
                // entity keeps its earlier Kind.
                if (Entity != null && !Equals(Entity.ReceivedDate, value))
                {
                    Entity.ReceivedDate = value;
                    RaisePropertyChanged(() => ReceivedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.CertificateRequired"/>
        /// </summary>
        public bool? CertificateRequired
        {
            // Three states are possible: true, false and null. A missing entity reads null, the
            // same as a flag that was never set.
            get { return Entity != null ? Entity.CertificateRequired : default(bool?); }
            set
            {
                // Moving from null to false is a change; false to false is not.
                if (Entity != null && !Equals(Entity.CertificateRequired, value))
                {
                    Entity.CertificateRequired = value;
                    RaisePropertyChanged(() => CertificateRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.CertificateReceived"/>
        /// </summary>
        public bool? CertificateReceived
        {
            get { return Entity != null ? Entity.CertificateReceived : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateReceived, value))
                {
                    Entity.CertificateReceived = value;
                    RaisePropertyChanged(() => CertificateReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.PoorQuality"/>
        /// </summary>
        public bool PoorQuality
        {
            // Non-nullable, unlike WhPoorQuality further down, so a missing entity reads false
            // here while the warehouse copy can stay null.
            get { return Entity != null ? Entity.PoorQuality : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.PoorQuality, value))
                {
                    Entity.PoorQuality = value;
                    RaisePropertyChanged(() => PoorQuality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.IncorrectItem"/>
        /// </summary>
        public bool IncorrectItem
        {
            get { return Entity != null ? Entity.IncorrectItem : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IncorrectItem, value))
                {
                    Entity.IncorrectItem = value;
                    RaisePropertyChanged(() => IncorrectItem);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.IsCritical"/>
        /// </summary>
        public bool? IsCritical
        {
            get { return Entity != null ? Entity.IsCritical : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.VivId"/>
        /// </summary>
        public string VivId
        {
            get { return Entity != null ? Entity.VivId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VivId, value))
                {
                    Entity.VivId = value;
                    RaisePropertyChanged(() => VivId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity != null ? Entity.ComponentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.ComponentClassCode"/>
        /// </summary>
        public string ComponentClassCode
        {
            get { return Entity != null ? Entity.ComponentClassCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentClassCode, value))
                {
                    Entity.ComponentClassCode = value;
                    RaisePropertyChanged(() => ComponentClassCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.ComponentModel"/>
        /// </summary>
        public string ComponentModel
        {
            get { return Entity != null ? Entity.ComponentModel : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentModel, value))
                {
                    Entity.ComponentModel = value;
                    RaisePropertyChanged(() => ComponentModel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.ComponentMaker"/>
        /// </summary>
        public string ComponentMaker
        {
            get { return Entity != null ? Entity.ComponentMaker : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentMaker, value))
                {
                    Entity.ComponentMaker = value;
                    RaisePropertyChanged(() => ComponentMaker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.OrderLineNumber"/>
        /// </summary>
        public int OrderLineNumber
        {
            // Reads 0 with no entity, so a view that sorts by line number puts a line without an
            // entity first.
            get { return Entity != null ? Entity.OrderLineNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderLineNumber, value))
                {
                    Entity.OrderLineNumber = value;
                    RaisePropertyChanged(() => OrderLineNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.Priority"/>
        /// </summary>
        public PurchaseOrderPriority? Priority
        {
            get { return Entity != null ? Entity.Priority : default(PurchaseOrderPriority?); }
            set
            {
                // A nullable enum compares by its underlying value, so two equal priorities skip
                // the write just as two nulls do.
                if (Entity != null && !Equals(Entity.Priority, value))
                {
                    Entity.Priority = value;
                    RaisePropertyChanged(() => Priority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.QuantityRequested"/>
        /// </summary>
        public int? QuantityRequested
        {
            get { return Entity != null ? Entity.QuantityRequested : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.QuantityRequested, value))
                {
                    Entity.QuantityRequested = value;
                    RaisePropertyChanged(() => QuantityRequested);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.PackingQuality"/>
        /// </summary>
        public int? PackingQuality
        {
            // A nullable int kept on the entity. IsPackingQualityGood further down is a separate
            // bool, and nothing in this class keeps the two in step.
            get { return Entity != null ? Entity.PackingQuality : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.PackingQuality, value))
                {
                    Entity.PackingQuality = value;
                    RaisePropertyChanged(() => PackingQuality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.DamagedQuantity"/>
        /// </summary>
        public int? DamagedQuantity
        {
            get { return Entity != null ? Entity.DamagedQuantity : default(int?); }
            set
            {
                // Writing the same damaged count again does nothing. RemarkForDamagedQuantity is
                // written through its own setter, so changing the count alone leaves the remark as
                // it was.
                if (Entity != null && !Equals(Entity.DamagedQuantity, value))
                {
                    Entity.DamagedQuantity = value;
                    RaisePropertyChanged(() => DamagedQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.RemarkForDamagedQuantity"/>
        /// </summary>
        public string RemarkForDamagedQuantity
        {
            get { return Entity != null ? Entity.RemarkForDamagedQuantity : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RemarkForDamagedQuantity, value))
                {
                    Entity.RemarkForDamagedQuantity = value;
                    RaisePropertyChanged(() => RemarkForDamagedQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.PartsUsedQuantity"/>
        /// </summary>
        public int PartsUsedQuantity
        {
            // Non-nullable, so with no entity it reads 0, and a write is ignored rather than
            // stored anywhere.
            get { return Entity != null ? Entity.PartsUsedQuantity : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.PartsUsedQuantity, value))
                {
                    Entity.PartsUsedQuantity = value;
                    RaisePropertyChanged(() => PartsUsedQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.WarrantyDate"/>
        /// </summary>
        public DateTime? WarrantyDate
        {
            get { return Entity != null ? Entity.WarrantyDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.WarrantyDate, value))
                {
                    Entity.WarrantyDate = value;
                    RaisePropertyChanged(() => WarrantyDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.AttachmentCount"/>
        /// </summary>
        public int AttachmentCount
        {
            // Stored on the entity and independent of the Attachments collection below. Adding
            // documents to that collection does not change this count in this class.
            get { return Entity != null ? Entity.AttachmentCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.AttachmentCount, value))
                {
                    Entity.AttachmentCount = value;
                    RaisePropertyChanged(() => AttachmentCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.TrackSerialNumber"/>
        /// </summary>
        public bool TrackSerialNumber
        {
            // Reads false with no entity, the same as an entity that does not track serial
            // numbers.
            get { return Entity != null ? Entity.TrackSerialNumber : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.TrackSerialNumber, value))
                {
                    Entity.TrackSerialNumber = value;
                    RaisePropertyChanged(() => TrackSerialNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.OdsGasTypeId"/>
        /// </summary>
        public string OdsGasTypeId
        {
            get { return Entity != null ? Entity.OdsGasTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OdsGasTypeId, value))
                {
                    Entity.OdsGasTypeId = value;
                    RaisePropertyChanged(() => OdsGasTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.OdsGasType"/>
        /// </summary>
        public string OdsGasType
        {
            get { return Entity != null ? Entity.OdsGasType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OdsGasType, value))
                {
                    Entity.OdsGasType = value;
                    RaisePropertyChanged(() => OdsGasType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.SubstanceName"/>
        /// </summary>
        public string SubstanceName
        {
            get { return Entity != null ? Entity.SubstanceName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SubstanceName, value))
                {
                    Entity.SubstanceName = value;
                    RaisePropertyChanged(() => SubstanceName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.RentedCompanyId"/>
        /// </summary>
        public string RentedCompanyId
        {
            get { return Entity != null ? Entity.RentedCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RentedCompanyId, value))
                {
                    Entity.RentedCompanyId = value;
                    RaisePropertyChanged(() => RentedCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.RentedCompany"/>
        /// </summary>
        public string RentedCompany
        {
            get { return Entity != null ? Entity.RentedCompany : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RentedCompany, value))
                {
                    Entity.RentedCompany = value;
                    RaisePropertyChanged(() => RentedCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.InventoryWeight"/>
        /// </summary>
        public decimal? InventoryWeight
        {
            // Reads null with no entity, the same as an entity with no recorded weight.
            get { return Entity != null ? Entity.InventoryWeight : default(decimal?); }
            set
            {
                // Decimal equality ignores trailing zeros. With 1.0 stored, writing 1.00 counts as
                // equal, so the entity keeps 1.0 and no notification is raised.
                if (Entity != null && !Equals(Entity.InventoryWeight, value))
                {
                    Entity.InventoryWeight = value;
                    RaisePropertyChanged(() => InventoryWeight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.InventoryWeightMeasurementUnit"/>
        /// </summary>
        public string InventoryWeightMeasurementUnit
        {
            // The unit text is a separate property; changing InventoryWeight does not touch it,
            // and the reverse holds too.
            get { return Entity != null ? Entity.InventoryWeightMeasurementUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InventoryWeightMeasurementUnit, value))
                {
                    Entity.InventoryWeightMeasurementUnit = value;
                    RaisePropertyChanged(() => InventoryWeightMeasurementUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.InventoryVolume"/>
        /// </summary>
        public decimal? InventoryVolume
        {
            get { return Entity != null ? Entity.InventoryVolume : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.InventoryVolume, value))
                {
                    Entity.InventoryVolume = value;
                    RaisePropertyChanged(() => InventoryVolume);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.InventoryVolumeMeasurementUnit"/>
        /// </summary>
        public string InventoryVolumeMeasurementUnit
        {
            get { return Entity != null ? Entity.InventoryVolumeMeasurementUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InventoryVolumeMeasurementUnit, value))
                {
                    Entity.InventoryVolumeMeasurementUnit = value;
                    RaisePropertyChanged(() => InventoryVolumeMeasurementUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.IncludeInventoryInStockReport"/>
        /// </summary>
        public bool IncludeInventoryInStockReport
        {
            get { return Entity != null ? Entity.IncludeInventoryInStockReport : default(bool); }
            set
            {
                // A non-nullable bool, so only a real flip between true and false reaches the
                // dirty step.
                if (Entity != null && !Equals(Entity.IncludeInventoryInStockReport, value))
                {
                    Entity.IncludeInventoryInStockReport = value;
                    RaisePropertyChanged(() => IncludeInventoryInStockReport);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.IsInventoryDangerousGoods"/>
        /// </summary>
        public bool IsInventoryDangerousGoods
        {
            get { return Entity != null ? Entity.IsInventoryDangerousGoods : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsInventoryDangerousGoods, value))
                {
                    Entity.IsInventoryDangerousGoods = value;
                    RaisePropertyChanged(() => IsInventoryDangerousGoods);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.DangerousGoodsId"/>
        /// </summary>
        public string DangerousGoodsId
        {
            get { return Entity != null ? Entity.DangerousGoodsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DangerousGoodsId, value))
                {
                    Entity.DangerousGoodsId = value;
                    RaisePropertyChanged(() => DangerousGoodsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.DangerousGoodsDescription"/>
        /// </summary>
        public string DangerousGoodsDescription
        {
            get { return Entity != null ? Entity.DangerousGoodsDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DangerousGoodsDescription, value))
                {
                    Entity.DangerousGoodsDescription = value;
                    RaisePropertyChanged(() => DangerousGoodsDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.PreviouslyReceivedQuantity"/>
        /// </summary>
        public int? PreviouslyReceivedQuantity
        {
            // Held on the entity next to ReceivedQty, but no setter here combines them. A sum
            // shown elsewhere has to be computed by the caller.
            get { return Entity != null ? Entity.PreviouslyReceivedQuantity : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.PreviouslyReceivedQuantity, value))
                {
                    Entity.PreviouslyReceivedQuantity = value;
                    RaisePropertyChanged(() => PreviouslyReceivedQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptDetailResponse.PreviouslyDamagedQuantity"/>
        /// </summary>
        public int? PreviouslyDamagedQuantity
        {
            get { return Entity != null ? Entity.PreviouslyDamagedQuantity : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.PreviouslyDamagedQuantity, value))
                {
                    Entity.PreviouslyDamagedQuantity = value;
                    RaisePropertyChanged(() => PreviouslyDamagedQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// The form the vessel order screens use: the dirty-marking flag before the context.
        /// </summary>
        public GoodReceiptDetailResponseViewModel(GoodReceiptDetailResponse entity, bool isStartMarkingDirty, INavigationContext navigationContext)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
        }
        #region Receipt

        /// <summary>
        /// Backing fields for the receipt screen state. Unlike the properties above they are not
        /// stored on the entity and never reach the dirty step.
        /// </summary>
        private bool _isSelect;
        private bool _isGoodsReceiptEnable;
        private bool _isCertificateSelected;
        private bool _isRejected;
        private bool _canAllocateLocation;
        private bool _hasPreloadedAttachments;
        /// <summary>
        /// Holds the value behind OrderStatusColor. Nothing in this class derives it from Status;
        /// it changes only through its setter.
        /// </summary>
        private KPI _orderStatusColor;
        /// <summary>
        /// Starts null, and UploadAttachments skips the upload while it stays null.
        /// </summary>
        private DocumentDetailCollectionViewModel _attachments;
        private bool _isActionsOpen;
        private bool _isPackingQualityGood;

        /// <summary>
        /// Set notifies only when the value actually differs, so repeated writes of the same state
        /// raise nothing.
        /// </summary>
        public bool IsActionsOpen
        {
            get { return _isActionsOpen; }
            set { Set(() => IsActionsOpen, ref _isActionsOpen, value); }
        }

        /// <summary>
        /// Kept on this object only. It is separate from the entity's PackingQuality, and neither
        /// one updates the other here.
        /// </summary>
        public bool IsPackingQualityGood
        {
            get { return _isPackingQualityGood; }
            set { Set(() => IsPackingQualityGood, ref _isPackingQualityGood, value); }
        }

        /// <summary>
        /// Backing field for VesselId. Unlike the entity-backed properties it holds its value even
        /// when Entity is null.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// The vessel of the order the line belongs to.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            // Changing the vessel does not mark the record dirty, because this value is not part
            // of the entity.
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        /// <summary>
        /// Raised after the user ticks or unticks the line.
        /// </summary>
        public event Action SelectionChanged;

        /// <summary>
        /// Called with the line and its new tick state whenever the user ticks or unticks it.
        /// </summary>
        public Action<GoodReceiptDetailResponseViewModel, bool> OnSelect { get; set; }

        /// <summary>
        /// True while the line is ticked for receipt.
        /// </summary>
        public bool IsSelect
        {
            // Returns the stored tick state, which starts false for every new line.
            get { return _isSelect; }
            set
            {
                // Set returns true only when it stored a different value. Re-ticking a line that
                // is already ticked therefore fires neither the callback nor the event.
                if (Set(() => IsSelect, ref _isSelect, value))
                {
                    // OnSelect runs before SelectionChanged, so a parent that keeps its list of
                    // chosen lines through OnSelect has updated it by the time event listeners
                    // react. Both calls are null-checked, so a line with no parent still toggles.
                    // If OnSelect throws, _isSelect has already changed and SelectionChanged is
                    // skipped.
                    OnSelect?.Invoke(this, value);
                    SelectionChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Stored only here; nothing in this class derives it from Status or the quantities.
        /// </summary>
        public bool IsGoodsReceiptEnable
        {
            get { return _isGoodsReceiptEnable; }
            set { Set(() => IsGoodsReceiptEnable, ref _isGoodsReceiptEnable, value); }
        }

        /// <summary>
        /// A selection flag held on this object, separate from the entity's CertificateReceived and
        /// CertificateRequired values.
        /// </summary>
        public bool IsCertificateSelected
        {
            get { return _isCertificateSelected; }
            set { Set(() => IsCertificateSelected, ref _isCertificateSelected, value); }
        }

        /// <summary>
        /// Changing this flag does not write PoorQuality or IncorrectItem on the entity.
        /// </summary>
        public bool IsRejected
        {
            get { return _isRejected; }
            set { Set(() => IsRejected, ref _isRejected, value); }
        }

        /// <summary>
        /// Set from outside; no member here reads it.
        /// </summary>
        public bool CanAllocateLocation
        {
            get { return _canAllocateLocation; }
            set { Set(() => CanAllocateLocation, ref _canAllocateLocation, value); }
        }

        /// <summary>
        /// Set from outside; assigning Attachments does not update it.
        /// </summary>
        public bool HasPreloadedAttachments
        {
            get { return _hasPreloadedAttachments; }
            set { Set(() => HasPreloadedAttachments, ref _hasPreloadedAttachments, value); }
        }

        /// <summary>
        /// Replacing the value raises notification so a bound colour can refresh.
        /// </summary>
        public KPI OrderStatusColor
        {
            get { return _orderStatusColor; }
            set { Set(() => OrderStatusColor, ref _orderStatusColor, value); }
        }

        /// <summary>
        /// The documents attached to the order line.
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            // Replacing the collection notifies bindings. A later UploadAttachments call uses
            // whatever collection is assigned at that moment.
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// Saves the line's documents against the order line.
        /// </summary>
        public async Task UploadAttachments()
        {
            // With no collection assigned, the method completes at once and uploads nothing.
            if (Attachments != null)
            {
                // Passes null as the first argument and the current OrderLineId, filed under
                // DocumentCategory.BuildingAndConstructionDocument. With no entity, OrderLineId
                // reads null and that null is what is passed. Any exception from the upload
                // reaches the awaiting caller.
                await Attachments.UploadAttachments(null, OrderLineId, DocumentCategory.BuildingAndConstructionDocument);
            }
        }

        #endregion

        /// <summary>
        /// An empty line, for the editable lists that create their rows.
        /// </summary>
        public GoodReceiptDetailResponseViewModel()
        {
        }

        #region Warehouse and access

        /// <summary>
        /// Backing field for HasDeleteButton, starting false. It is independent of the delete
        /// confirmation flag passed to the base constructor.
        /// </summary>
        private bool _hasDeleteButton;

        public bool HasDeleteButton
        {
            get { return _hasDeleteButton; }
            set { Set(() => HasDeleteButton, ref _hasDeleteButton, value); }
        }

        /// <summary>
        /// Backing field for IsHasPlannedMaintenanceAccess; it starts false until a caller sets it.
        /// </summary>
        private bool _isHasPlannedMaintenanceAccess;

        /// <summary>
        /// Set from outside; no member here reads it.
        /// </summary>
        public bool IsHasPlannedMaintenanceAccess
        {
            get { return _isHasPlannedMaintenanceAccess; }
            set { Set(() => IsHasPlannedMaintenanceAccess, ref _isHasPlannedMaintenanceAccess, value); }
        }

        /// <summary>
        /// Backing field for CheckPlannedMaintenanceAccess, kept apart from the access result
        /// above.
        /// </summary>
        private bool _checkPlannedMaintenanceAccess;

        /// <summary>
        /// A separate flag from IsHasPlannedMaintenanceAccess; setting one leaves the other
        /// unchanged.
        /// </summary>
        public bool CheckPlannedMaintenanceAccess
        {
            get { return _checkPlannedMaintenanceAccess; }
            set { Set(() => CheckPlannedMaintenanceAccess, ref _checkPlannedMaintenanceAccess, value); }
        }

        /// <summary>
        /// Backing field for IsRecvPortNotMandatory, starting false.
        /// </summary>
        private bool _isRecvPortNotMandatory;

        /// <summary>
        /// Stored only; nothing here checks ReceivedPort against it.
        /// </summary>
        public bool IsRecvPortNotMandatory
        {
            get { return _isRecvPortNotMandatory; }
            set { Set(() => IsRecvPortNotMandatory, ref _isRecvPortNotMandatory, value); }
        }

        /// <summary>
        /// Warehouse figures begin here. They share names with entity values such as ReceivedQty
        /// and DamagedQuantity but are separate fields, and nothing in this class copies between
        /// them.
        /// </summary>
        private int? _whQuantityReceived;

        /// <summary>
        /// Stays null until set, independent of the entity's ReceivedQty.
        /// </summary>
        public int? WhQuantityReceived
        {
            get { return _whQuantityReceived; }
            set { Set(() => WhQuantityReceived, ref _whQuantityReceived, value); }
        }

        private int? _whDamagedQuantity;

        /// <summary>
        /// Stays null until set. Writing it does not change the entity's DamagedQuantity.
        /// </summary>
        public int? WhDamagedQuantity
        {
            get { return _whDamagedQuantity; }
            set { Set(() => WhDamagedQuantity, ref _whDamagedQuantity, value); }
        }

        private string _whDamagedQuantityRemark;

        /// <summary>
        /// Kept apart from the entity's RemarkForDamagedQuantity.
        /// </summary>
        public string WhDamagedQuantityRemark
        {
            get { return _whDamagedQuantityRemark; }
            set { Set(() => WhDamagedQuantityRemark, ref _whDamagedQuantityRemark, value); }
        }

        private bool? _whIncorrectItem;

        /// <summary>
        /// Nullable, unlike the entity's IncorrectItem, so it can stay unset while the entity holds
        /// false.
        /// </summary>
        public bool? WhIncorrectItem
        {
            get { return _whIncorrectItem; }
            set { Set(() => WhIncorrectItem, ref _whIncorrectItem, value); }
        }

        private bool? _whPoorQuality;

        /// <summary>
        /// Nullable, unlike the entity's PoorQuality. Writing false over null counts as a change
        /// and notifies.
        /// </summary>
        public bool? WhPoorQuality
        {
            get { return _whPoorQuality; }
            set { Set(() => WhPoorQuality, ref _whPoorQuality, value); }
        }

        private DateTime? _whDateReceived;

        /// <summary>
        /// Stays null until set, independent of the entity's ReceivedDate. Like every warehouse
        /// field, it does not mark the record dirty.
        /// </summary>
        public DateTime? WhDateReceived
        {
            get { return _whDateReceived; }
            set { Set(() => WhDateReceived, ref _whDateReceived, value); }
        }

        #endregion
    }
}
