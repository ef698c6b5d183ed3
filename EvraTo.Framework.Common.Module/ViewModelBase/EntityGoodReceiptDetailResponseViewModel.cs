/*
 * Wraps one goods-receipt line for views. Most members are pass-through properties over the
 * entity: each write goes back to the entity, raises its own change and marks it dirty, but only
 * when the value differs. The line constructor also takes a selection callback and a service flag.
 * Ticking IsSelect runs that callback and then raises SelectionChanged. Four money values
 * (discounted unit price, the two balances and the total received) are computed from entity fields
 * on every read unless a non-null value has been set, in which case the set value wins.
 * Attachments are tied to the order line at construction and uploaded against OrderLineId when
 * UploadAttachments is called.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity good receipt detail response, as its views show and edit it.
    /// </summary>
    public class EntityGoodReceiptDetailResponseViewModel : BaseEntityWrapper<EntityGoodReceiptDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Leaves the callback, service flag and Attachments unset. Ticking then only raises
        /// SelectionChanged, TotalReceivedAmount treats the line as goods, and UploadAttachments
        /// does nothing unless Attachments is assigned later.
        /// </summary>
        public EntityGoodReceiptDetailResponseViewModel()
        {
        }

        /// <summary>
        /// Like the parameterless constructor, this sets no callback, service flag or attachment
        /// collection; only the line constructor below does.
        /// </summary>
        public EntityGoodReceiptDetailResponseViewModel(EntityGoodReceiptDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityGoodReceiptDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityGoodReceiptDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A line of a receipt: onSelect runs with the line and its new tick state whenever the
        /// user ticks or unticks it; isService tells a service line (received by amount) from a
        /// goods line (received by quantity).
        /// </summary>
        public EntityGoodReceiptDetailResponseViewModel(EntityGoodReceiptDetailResponse entity, INavigationContext navigationContext, Action<EntityGoodReceiptDetailResponseViewModel, bool> onSelect, bool isStartMarkingDirty, bool isService)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            // Stored for the IsSelect setter, which passes it this line and the new tick state; it
            // is readonly, so it cannot be swapped after construction.
            _onSelect = onSelect;
            // Read only by the TotalReceivedAmount getter; readonly, so a line stays service or
            // goods for its whole life.
            _isService = isService;
            // SourceId is taken from entity?.OrderLineId once, now, and is null for a null entity.
            // A later change to OrderLineId does not update it, though UploadAttachments reads
            // OrderLineId afresh at upload time.
            Attachments = new DocumentDetailCollectionViewModel(navigationContext, new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.EntityPurchaseOrderLine,
                Category = DocumentCategory.BuildingAndConstructionDocument,
                SourceId = entity?.OrderLineId
            });
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.PsoId"/>
        /// </summary>
        public string PsoId
        {
            get { return Entity?.PsoId; }
            set
            {
                // Every entity-backed setter below follows this pattern: skip when there is no
                // entity or the value is unchanged, otherwise write, notify for this property
                // only, then mark dirty.
                if (Entity != null && !Equals(Entity.PsoId, value))
                {
                    Entity.PsoId = value;
                    RaisePropertyChanged(() => PsoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.PreviouslyReceivedUnitPrice"/>
        /// </summary>
        public decimal? PreviouslyReceivedUnitPrice
        {
            get { return Entity?.PreviouslyReceivedUnitPrice; }
            set
            {
                if (Entity != null && !Equals(Entity.PreviouslyReceivedUnitPrice, value))
                {
                    Entity.PreviouslyReceivedUnitPrice = value;
                    RaisePropertyChanged(() => PreviouslyReceivedUnitPrice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.QuantityOrdered"/>
        /// </summary>
        public int QuantityOrdered
        {
            // Without an entity this is 0, not null, and BalanceAmount and
            // BalanceAmountWithoutDiscount multiply by it, so both become 0 less any previously
            // received amount.
            get { return Entity != null ? Entity.QuantityOrdered : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.QuantityOrdered, value))
                {
                    Entity.QuantityOrdered = value;
                    RaisePropertyChanged(() => QuantityOrdered);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.ReceivedDate"/>
        /// </summary>
        public System.DateTime? ReceivedDate
        {
            get { return Entity?.ReceivedDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ReceivedDate, value))
                {
                    Entity.ReceivedDate = value;
                    RaisePropertyChanged(() => ReceivedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.ReceivedQty"/>
        /// </summary>
        public int? ReceivedQty
        {
            get { return Entity?.ReceivedQty; }
            set
            {
                if (Entity != null && !Equals(Entity.ReceivedQty, value))
                {
                    Entity.ReceivedQty = value;
                    RaisePropertyChanged(() => ReceivedQty);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.CertificateReceived"/>
        /// </summary>
        public bool? CertificateReceived
        {
            get { return Entity?.CertificateReceived; }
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
        /// <see cref="EntityGoodReceiptDetailResponse.PackingQuality"/>
        /// </summary>
        public int? PackingQuality
        {
            get { return Entity?.PackingQuality; }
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
        /// <see cref="EntityGoodReceiptDetailResponse.PoorQuality"/>
        /// </summary>
        public bool PoorQuality
        {
            // The non-nullable bool properties read as false when no entity is set, so a view
            // cannot tell "no entity" from a real false.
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
        /// <see cref="EntityGoodReceiptDetailResponse.IncorrectItem"/>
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
        /// <see cref="EntityGoodReceiptDetailResponse.DamagedQuantity"/>
        /// </summary>
        public int? DamagedQuantity
        {
            get { return Entity?.DamagedQuantity; }
            set
            {
                if (Entity != null && !Equals(Entity.DamagedQuantity, value))
                {
                    Entity.DamagedQuantity = value;
                    RaisePropertyChanged(() => DamagedQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.RemarkForDamagedQuantity"/>
        /// </summary>
        public string RemarkForDamagedQuantity
        {
            get { return Entity?.RemarkForDamagedQuantity; }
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
        /// <see cref="EntityGoodReceiptDetailResponse.DiscountPercent"/>
        /// </summary>
        public decimal? DiscountPercent
        {
            // A null discount is read as 0 by DiscountedUnitPrice, so the quoted amount passes
            // through unchanged.
            get { return Entity != null ? Entity.DiscountPercent : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.DiscountPercent, value))
                {
                    Entity.DiscountPercent = value;
                    RaisePropertyChanged(() => DiscountPercent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.EpiId"/>
        /// </summary>
        public string EpiId
        {
            get { return Entity != null ? Entity.EpiId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EpiId, value))
                {
                    Entity.EpiId = value;
                    RaisePropertyChanged(() => EpiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.OrderLineId"/>
        /// </summary>
        public string OrderLineId
        {
            get { return Entity != null ? Entity.OrderLineId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderLineId, value))
                {
                    Entity.OrderLineId = value;
                    RaisePropertyChanged(() => OrderLineId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.OrderLineNumber"/>
        /// </summary>
        public int OrderLineNumber
        {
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
        /// <see cref="EntityGoodReceiptDetailResponse.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity != null ? Entity.PartName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.PartsUsedQuantity"/>
        /// </summary>
        public int PartsUsedQuantity
        {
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
        /// <see cref="EntityGoodReceiptDetailResponse.PreviouslyReceivedQuantity"/>
        /// </summary>
        public int? PreviouslyReceivedQuantity
        {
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
        /// <see cref="EntityGoodReceiptDetailResponse.PsoDescription"/>
        /// </summary>
        public string PsoDescription
        {
            get { return Entity != null ? Entity.PsoDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsoDescription, value))
                {
                    Entity.PsoDescription = value;
                    RaisePropertyChanged(() => PsoDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.QuotedAmount"/>
        /// </summary>
        public decimal? QuotedAmount
        {
            get { return Entity != null ? Entity.QuotedAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.QuotedAmount, value))
                {
                    Entity.QuotedAmount = value;
                    RaisePropertyChanged(() => QuotedAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.Unit"/>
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
        /// <see cref="EntityGoodReceiptDetailResponse.IsGoodsReceiptEnable"/>
        /// </summary>
        public bool IsGoodsReceiptEnable
        {
            get { return Entity != null ? Entity.IsGoodsReceiptEnable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsGoodsReceiptEnable, value))
                {
                    Entity.IsGoodsReceiptEnable = value;
                    RaisePropertyChanged(() => IsGoodsReceiptEnable);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.CertificateRequired"/>
        /// </summary>
        public bool? CertificateRequired
        {
            get { return Entity?.CertificateRequired; }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateRequired, value))
                {
                    Entity.CertificateRequired = value;
                    RaisePropertyChanged(() => CertificateRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.QuantityRequested"/>
        /// </summary>
        public int? QuantityRequested
        {
            get { return Entity?.QuantityRequested; }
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
        /// <see cref="EntityGoodReceiptDetailResponse.PatIdOrderPriority"/>
        /// </summary>
        public string PatIdOrderPriority
        {
            get { return Entity?.PatIdOrderPriority; }
            set
            {
                if (Entity != null && !Equals(Entity.PatIdOrderPriority, value))
                {
                    Entity.PatIdOrderPriority = value;
                    RaisePropertyChanged(() => PatIdOrderPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity?.DrawingPosition; }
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
        /// <see cref="EntityGoodReceiptDetailResponse.PsoIdOrder"/>
        /// </summary>
        public string PsoIdOrder
        {
            get { return Entity?.PsoIdOrder; }
            set
            {
                if (Entity != null && !Equals(Entity.PsoIdOrder, value))
                {
                    Entity.PsoIdOrder = value;
                    RaisePropertyChanged(() => PsoIdOrder);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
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
        /// <see cref="EntityGoodReceiptDetailResponse.WarrantyDate"/>
        /// </summary>
        public System.DateTime? WarrantyDate
        {
            get { return Entity?.WarrantyDate; }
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
        /// <see cref="EntityGoodReceiptDetailResponse.MakerRefNo"/>
        /// </summary>
        public string MakerRefNo
        {
            get { return Entity?.MakerRefNo; }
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
        /// <see cref="EntityGoodReceiptDetailResponse.IsCritical"/>
        /// </summary>
        public bool? IsCritical
        {
            get { return Entity?.IsCritical; }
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
        /// The tick state lives only in the view model: it is never written to the entity and never
        /// marks it dirty.
        /// </summary>
        private bool _isSelect;

        /// <summary>
        /// True while the line is ticked for receipt.
        /// </summary>
        public bool IsSelect
        {
            get { return _isSelect; }
            set
            {
                // The callback and event run only when Set returns true. Because the callback runs
                // first, SelectionChanged handlers see whatever state the callback left behind,
                // for example other lines it ticked or unticked.
                if (Set(() => IsSelect, ref _isSelect, value))
                {
                    // Null-conditional because three of the four constructors leave _onSelect
                    // unset.
                    _onSelect?.Invoke(this, value);
                    SelectionChanged?.Invoke();
                }
            }
        }

        #endregion

        private readonly Action<EntityGoodReceiptDetailResponseViewModel, bool> _onSelect;
        private readonly bool _isService;
        /// <summary>
        /// This and the three fields below hold set values for the derived money properties. While
        /// a field is null its getter computes the value instead, and setting it back to null
        /// restores the computed value.
        /// </summary>
        private decimal? _discountedUnitPrice;
        private decimal? _balanceAmount;
        private decimal? _balanceAmountWithoutDiscount;
        private decimal? _totalReceivedAmount;

        /// <summary>
        /// Raised after the user ticks or unticks the line.
        /// </summary>
        public event Action SelectionChanged;

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.EppId"/>
        /// </summary>
        public string EppId
        {
            get { return Entity != null ? Entity.EppId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EppId, value))
                {
                    Entity.EppId = value;
                    RaisePropertyChanged(() => EppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityGoodReceiptDetailResponse.PreviouslyReceivedTotalAmount"/>
        /// </summary>
        public decimal? PreviouslyReceivedTotalAmount
        {
            // Both balance properties subtract this; a null here counts as 0.
            get { return Entity != null ? Entity.PreviouslyReceivedTotalAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.PreviouslyReceivedTotalAmount, value))
                {
                    Entity.PreviouslyReceivedTotalAmount = value;
                    RaisePropertyChanged(() => PreviouslyReceivedTotalAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// This flag and those below it up to Attachments live only in the view model. They are not
        /// copied to the entity and do not call AddConditionalIsDirty, so changing them leaves the
        /// entity clean.
        /// </summary>
        private bool _isCertificateSelected;

        public bool IsCertificateSelected
        {
            get { return _isCertificateSelected; }
            set { Set(() => IsCertificateSelected, ref _isCertificateSelected, value); }
        }

        private bool _isPackingQualityGood;

        public bool IsPackingQualityGood
        {
            get { return _isPackingQualityGood; }
            set { Set(() => IsPackingQualityGood, ref _isPackingQualityGood, value); }
        }

        private bool _isActionsOpen;

        public bool IsActionsOpen
        {
            get { return _isActionsOpen; }
            set { Set(() => IsActionsOpen, ref _isActionsOpen, value); }
        }

        private bool _isRejected;

        public bool IsRejected
        {
            get { return _isRejected; }
            set { Set(() => IsRejected, ref _isRejected, value); }
        }

        private bool _hasDeleteButton;

        public bool HasDeleteButton
        {
            get { return _hasDeleteButton; }
            set { Set(() => HasDeleteButton, ref _hasDeleteButton, value); }
        }

        private bool _hasPreloadedAttachments;

        public bool HasPreloadedAttachments
        {
            get { return _hasPreloadedAttachments; }
            set { Set(() => HasPreloadedAttachments, ref _hasPreloadedAttachments, value); }
        }

        private KPI _orderStatusColor;

        public KPI OrderStatusColor
        {
            get { return _orderStatusColor; }
            set { Set(() => OrderStatusColor, ref _orderStatusColor, value); }
        }

        private DateTime? _generalLedgerCutoffDate;

        public DateTime? GeneralLedgerCutoffDate
        {
            get { return _generalLedgerCutoffDate; }
            set { Set(() => GeneralLedgerCutoffDate, ref _generalLedgerCutoffDate, value); }
        }

        /// <summary>
        /// Kept apart from the entity's DamagedQuantity and not derived from it; whatever sets it
        /// decides its value.
        /// </summary>
        private int? _previouslyDamagedQty;

        public int? PreviouslyDamagedQty
        {
            get { return _previouslyDamagedQty; }
            set { Set(() => PreviouslyDamagedQty, ref _previouslyDamagedQty, value); }
        }

        private List<AuxiliaryDetail> _auxiliaryList;

        public List<AuxiliaryDetail> AuxiliaryList
        {
            get { return _auxiliaryList; }
            set { Set(() => AuxiliaryList, ref _auxiliaryList, value); }
        }

        /// <summary>
        /// Only the line constructor fills this, which is why UploadAttachments checks it for null.
        /// </summary>
        private DocumentDetailCollectionViewModel _attachments;

        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// The quoted unit price less the line's discount percent; set, it keeps the given value.
        /// </summary>
        public decimal? DiscountedUnitPrice
        {
            // Example: QuotedAmount 200 with DiscountPercent 15 gives 200 × 85 / 100 = 170. With a
            // null discount it gives 200, and with a null QuotedAmount it gives null. A set
            // non-null value is returned as is, even if the quote or discount changes later. The
            // QuotedAmount and DiscountPercent setters notify only for themselves, not for this
            // property.
            get { return _discountedUnitPrice ?? (QuotedAmount.HasValue ? QuotedAmount * (100 - DiscountPercent.GetValueOrDefault()) / 100 : null); }
            set { Set(() => DiscountedUnitPrice, ref _discountedUnitPrice, value); }
        }

        /// <summary>
        /// What is left to receive on the line: the discounted line amount less what was received
        /// before; set, it keeps the given value.
        /// </summary>
        public decimal? BalanceAmount
        {
            // Example: DiscountedUnitPrice 170, QuantityOrdered 10 and
            // PreviouslyReceivedTotalAmount 500 give 1700 − 500 = 1200. A set DiscountedUnitPrice
            // flows through here. Nothing clamps the result, so receiving more than ordered yields
            // a negative balance.
            get { return _balanceAmount ?? (DiscountedUnitPrice.HasValue ? DiscountedUnitPrice * QuantityOrdered - PreviouslyReceivedTotalAmount.GetValueOrDefault() : null); }
            set { Set(() => BalanceAmount, ref _balanceAmount, value); }
        }

        /// <summary>
        /// What is left to receive on the line before the discount; set, it keeps the given value.
        /// </summary>
        public decimal? BalanceAmountWithoutDiscount
        {
            // Same sum on the undiscounted quote. Example: 200 × 10 − 500 = 1500. The amount
            // subtracted is the same previously received total used by BalanceAmount.
            get { return _balanceAmountWithoutDiscount ?? (QuotedAmount.HasValue ? QuotedAmount * QuantityOrdered - PreviouslyReceivedTotalAmount.GetValueOrDefault() : null); }
            set { Set(() => BalanceAmountWithoutDiscount, ref _balanceAmountWithoutDiscount, value); }
        }

        /// <summary>
        /// The value received now: a service line's received amount, or a goods line's received
        /// quantity at the discounted unit price; set, it keeps the given value.
        /// </summary>
        public decimal? TotalReceivedAmount
        {
            // A service line returns PreviouslyReceivedUnitPrice as its received value. A goods
            // line multiplies ReceivedQty by DiscountedUnitPrice, and the nullable product is null
            // if either is null. Example: 4 received at 170 gives 680. A set non-null value
            // overrides both cases.
            get { return _totalReceivedAmount ?? (_isService ? PreviouslyReceivedUnitPrice : ReceivedQty * DiscountedUnitPrice); }
            set { Set(() => TotalReceivedAmount, ref _totalReceivedAmount, value); }
        }

        /// <summary>
        /// Saves the line's documents against the order line.
        /// </summary>
        public async Task UploadAttachments()
        {
            // Attachments is null unless the line constructor ran or a caller assigned one, so
            // lines built any other way upload nothing.
            if (Attachments != null)
            {
                // Uses OrderLineId as it stands now, with the same document category the
                // collection was created with.
                await Attachments.UploadAttachments(null, OrderLineId, DocumentCategory.BuildingAndConstructionDocument);
            }
        }

        /// <summary>
        /// View-model-only flag like the others above; it is neither stored on the entity nor
        /// counted as an edit.
        /// </summary>
        private bool _canAllocateLocation;

        public bool CanAllocateLocation
        {
            get { return _canAllocateLocation; }
            set { Set(() => CanAllocateLocation, ref _canAllocateLocation, value); }
        }
    }
}
