/*
 * Exposes the fields of a freight order cargo record as bindable properties over the entity that
 * the base wrapper holds. Each property reads straight from the entity and writes back to it, so
 * the entity is the single store of the values and the view model keeps no copies. Every setter
 * follows the same steps: skip when there is no entity or the value is unchanged, write to the
 * entity, raise the change notification, then call AddConditionalIsDirty. OrderPriority and
 * OrderStatus carry names that differ from the entity fields they map to.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A freight order cargo entity details, as its views show and edit it.
    /// </summary>
    public class FreightOrderCargoEntityDetailsViewModel : BaseEntityWrapper<FreightOrderCargoEntityDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, the flag that the new-record constructors
        /// elsewhere in this namespace set to true; the caller supplies the entity, and the
        /// dirty-marking and delete-confirmation flags default to true.
        /// </summary>
        public FreightOrderCargoEntityDetailsViewModel(FreightOrderCargoEntityDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FreightOrderCargoEntityDetails.OrdOrderNo"/>
        /// </summary>
        public string OrdOrderNo
        {
            // With no entity the getter yields null instead of throwing, so bindings can read
            // before an entity is attached.
            get { return Entity?.OrdOrderNo; }
            set
            {
                // The static Equals handles null on either side, so null to null counts as no
                // change; a write made with no entity is dropped silently, not stored.
                if (Entity != null && !Equals(Entity.OrdOrderNo, value))
                {
                    Entity.OrdOrderNo = value;
                    // The entity is written before the notification so listeners that read
                    // OrdOrderNo back get the new value.
                    RaisePropertyChanged(() => OrdOrderNo);
                    // Reached only for real changes, so entering the same value again never marks
                    // the record dirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FreightOrderCargoEntityDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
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
        /// <see cref="FreightOrderCargoEntityDetails.BaseCurrency"/>
        /// </summary>
        public string BaseCurrency
        {
            get { return Entity != null ? Entity.BaseCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BaseCurrency, value))
                {
                    Entity.BaseCurrency = value;
                    RaisePropertyChanged(() => BaseCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FreightOrderCargoEntityDetails.OrdAmountBase"/>
        /// </summary>
        public decimal? OrdAmountBase
        {
            get { return Entity != null ? Entity.OrdAmountBase : default(decimal?); }
            set
            {
                // For nullable numbers Equals compares boxed values: setting OrdAmountBase from
                // 12.5 to 12.5 does nothing, while 12.5 to null or null to 12.5 writes, notifies
                // and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.OrdAmountBase, value))
                {
                    Entity.OrdAmountBase = value;
                    RaisePropertyChanged(() => OrdAmountBase);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FreightOrderCargoEntityDetails.OrdPieces"/>
        /// </summary>
        public int? OrdPieces
        {
            // Returns null, not zero, when there is no entity, so a view can tell an absent count
            // from a count of 0.
            get { return Entity != null ? Entity.OrdPieces : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.OrdPieces, value))
                {
                    Entity.OrdPieces = value;
                    RaisePropertyChanged(() => OrdPieces);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FreightOrderCargoEntityDetails.OrdTotalCbm"/>
        /// </summary>
        public decimal? OrdTotalCbm
        {
            get { return Entity != null ? Entity.OrdTotalCbm : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OrdTotalCbm, value))
                {
                    Entity.OrdTotalCbm = value;
                    RaisePropertyChanged(() => OrdTotalCbm);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FreightOrderCargoEntityDetails.OrdWeight"/>
        /// </summary>
        public decimal? OrdWeight
        {
            get { return Entity != null ? Entity.OrdWeight : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OrdWeight, value))
                {
                    Entity.OrdWeight = value;
                    RaisePropertyChanged(() => OrdWeight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FreightOrderCargoEntityDetails.OrdOrderStatus"/>, which holds the priority.
        /// </summary>
        public PurchaseOrderPriority? OrderPriority
        {
            // OrderPriority reads and writes the entity's OrdOrderStatus field; its notification
            // carries the name OrderPriority, so bindings must use that name rather than the
            // entity's.
            get { return Entity?.OrdOrderStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdOrderStatus, value))
                {
                    Entity.OrdOrderStatus = value;
                    RaisePropertyChanged(() => OrderPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FreightOrderCargoEntityDetails.OrdStatus"/>
        /// </summary>
        public PurchaseOrderStatus? OrderStatus
        {
            // OrderStatus likewise maps to the entity's OrdStatus and notifies under the name
            // OrderStatus.
            get { return Entity?.OrdStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdStatus, value))
                {
                    Entity.OrdStatus = value;
                    RaisePropertyChanged(() => OrderStatus);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
