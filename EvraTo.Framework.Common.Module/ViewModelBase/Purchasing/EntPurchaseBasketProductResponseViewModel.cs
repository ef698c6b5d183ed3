/*
 * Wraps an EntPurchaseBasketProductResponse for display and editing in a basket. It covers
 * identifiers (ProductId, EpiId, EntityInventoryId), descriptive text (product and part names,
 * unit, drawing position, maker reference) and three nullable counts. Every property is backed by
 * the entity, with no field of its own. A setter writes only when an entity is present and the
 * value differs by object.Equals, then raises a notification and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// An ent purchase basket product response, as its views show and edit it.
    /// </summary>
    public class EntPurchaseBasketProductResponseViewModel : BaseEntityWrapper<EntPurchaseBasketProductResponse>
    {
        #region Constructors

        /// <summary>
        /// No null check is made on entity; with a null entity, every property reads its default
        /// and ignores writes.
        /// </summary>
        public EntPurchaseBasketProductResponseViewModel(EntPurchaseBasketProductResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntPurchaseBasketProductResponse.ProductId"/>
        /// </summary>
        public string ProductId
        {
            get { return Entity != null ? Entity.ProductId : default(string); }
            set
            {
                // The comparison is ordinal and case-sensitive, so "p1" over "P1" is a change and
                // marks the record dirty.
                if (Entity != null && !Equals(Entity.ProductId, value))
                {
                    Entity.ProductId = value;
                    RaisePropertyChanged(() => ProductId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntPurchaseBasketProductResponse.EpiId"/>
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
        /// <see cref="EntPurchaseBasketProductResponse.EntityInventoryId"/>
        /// </summary>
        public string EntityInventoryId
        {
            get { return Entity != null ? Entity.EntityInventoryId : default(string); }
            set
            {
                // EntityInventoryId is independent of ProductId and EpiId; changing one leaves the
                // others as they were.
                if (Entity != null && !Equals(Entity.EntityInventoryId, value))
                {
                    Entity.EntityInventoryId = value;
                    RaisePropertyChanged(() => EntityInventoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntPurchaseBasketProductResponse.MeasurementUnit"/>
        /// </summary>
        public string MeasurementUnit
        {
            get { return Entity != null ? Entity.MeasurementUnit : default(string); }
            set
            {
                // Changing the unit does not touch RequestedQuantity, ROB or PendingOrders, which
                // keep their numbers as stored.
                if (Entity != null && !Equals(Entity.MeasurementUnit, value))
                {
                    Entity.MeasurementUnit = value;
                    RaisePropertyChanged(() => MeasurementUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntPurchaseBasketProductResponse.ProductName"/>
        /// </summary>
        public string ProductName
        {
            get { return Entity != null ? Entity.ProductName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ProductName, value))
                {
                    Entity.ProductName = value;
                    RaisePropertyChanged(() => ProductName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntPurchaseBasketProductResponse.DrawingPosition"/>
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
        /// <see cref="EntPurchaseBasketProductResponse.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity != null ? Entity.MakerReferenceNumber : default(string); }
            set
            {
                // Stored exactly as entered, with no trimming or format check, so "AB-1 " and
                // "AB-1" count as different values.
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntPurchaseBasketProductResponse.PartName"/>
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
        /// <see cref="EntPurchaseBasketProductResponse.PendingOrders"/>
        /// </summary>
        public int? PendingOrders
        {
            // Null comes back both when there is no entity and when the entity holds no value, and
            // this property cannot tell the two apart.
            get { return Entity != null ? Entity.PendingOrders : default(int?); }
            set
            {
                // Nullable ints compare by value. For example, Equals(5, 5) is true and nothing
                // happens, while Equals(null, 0) is false, so setting 0 over an unset count is
                // written and marks dirty.
                if (Entity != null && !Equals(Entity.PendingOrders, value))
                {
                    Entity.PendingOrders = value;
                    RaisePropertyChanged(() => PendingOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntPurchaseBasketProductResponse.ROB"/>
        /// </summary>
        public int? ROB
        {
            get { return Entity != null ? Entity.ROB : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ROB, value))
                {
                    Entity.ROB = value;
                    RaisePropertyChanged(() => ROB);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntPurchaseBasketProductResponse.RequestedQuantity"/>
        /// </summary>
        public int? RequestedQuantity
        {
            get { return Entity != null ? Entity.RequestedQuantity : default(int?); }
            set
            {
                // No range check is made here; zero or a negative quantity is written as given.
                if (Entity != null && !Equals(Entity.RequestedQuantity, value))
                {
                    Entity.RequestedQuantity = value;
                    RaisePropertyChanged(() => RequestedQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
