using System;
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

        public EntityGoodReceiptDetailResponseViewModel()
        {
        }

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

        private bool _isSelect;

        /// <summary>
        /// True while the line is ticked for receipt.
        /// </summary>
        public bool IsSelect
        {
            get { return _isSelect; }
            set { Set(() => IsSelect, ref _isSelect, value); }
        }

        #endregion
    }
}
