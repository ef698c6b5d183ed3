/*
 * Wraps an EntityOrderGoodsReceipt for editing, exposing flags, text fields and the received date.
 * Each setter writes to the entity only when an entity is present and the value differs, then
 * raises change notification and calls AddConditionalIsDirty. Value-typed properties read as their
 * type's default when there is no entity, so false, null or DateTime.MinValue can mean either a
 * missing entity or an unset field.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity order goods receipt, as its views show and edit it.
    /// </summary>
    public class EntityOrderGoodsReceiptViewModel : BaseEntityWrapper<EntityOrderGoodsReceipt>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. It passes false as the base's third argument, where the
        /// new-record constructor passes true.
        /// </summary>
        public EntityOrderGoodsReceiptViewModel(EntityOrderGoodsReceipt entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityOrderGoodsReceiptViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityOrderGoodsReceipt(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityOrderGoodsReceipt.CertificateReceived"/>
        /// </summary>
        public bool? CertificateReceived
        {
            // Three states: null, true and false are distinct, so null to false is a real change
            // and is written.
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
        /// <see cref="EntityOrderGoodsReceipt.CloseOrder"/>
        /// </summary>
        public bool CloseOrder
        {
            // Non-nullable, so with no Entity this reports false, which is indistinguishable from
            // an entity whose flag is false.
            get { return Entity != null ? Entity.CloseOrder : default(bool); }
            set
            {
                // Boxed bools compare by value, so writing false over false is skipped.
                if (Entity != null && !Equals(Entity.CloseOrder, value))
                {
                    Entity.CloseOrder = value;
                    RaisePropertyChanged(() => CloseOrder);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderGoodsReceipt.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderGoodsReceipt.DelieveryNotes"/>
        /// </summary>
        public string DelieveryNotes
        {
            get { return Entity != null ? Entity.DelieveryNotes : default(string); }
            set
            {
                // Static Equals compares strings by value; null and an empty string still differ,
                // so clearing null notes to an empty string is written.
                if (Entity != null && !Equals(Entity.DelieveryNotes, value))
                {
                    Entity.DelieveryNotes = value;
                    RaisePropertyChanged(() => DelieveryNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderGoodsReceipt.OrderNo"/>
        /// </summary>
        public string OrderNo
        {
            get { return Entity != null ? Entity.OrderNo : default(string); }
            set
            {
                // Written as given; this wrapper does not check the order number's format.
                if (Entity != null && !Equals(Entity.OrderNo, value))
                {
                    Entity.OrderNo = value;
                    RaisePropertyChanged(() => OrderNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderGoodsReceipt.PatIdOrderType"/>
        /// </summary>
        public string PatIdOrderType
        {
            get { return Entity != null ? Entity.PatIdOrderType : default(string); }
            set
            {
                // The same rule applies: an equal value or a missing entity leaves the entity
                // untouched.
                if (Entity != null && !Equals(Entity.PatIdOrderType, value))
                {
                    Entity.PatIdOrderType = value;
                    RaisePropertyChanged(() => PatIdOrderType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderGoodsReceipt.ReceivedDate"/>
        /// </summary>
        public DateTime ReceivedDate
        {
            // Returns DateTime.MinValue when there is no entity.
            get { return Entity != null ? Entity.ReceivedDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in Kind, local versus UTC, therefore counts as unchanged and is not
                // written.
                if (Entity != null && !Equals(Entity.ReceivedDate, value))
                {
                    Entity.ReceivedDate = value;
                    RaisePropertyChanged(() => ReceivedDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
