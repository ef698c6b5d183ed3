/*
 * Presents a warehouse-held purchase order to list views. Identity, status, piece count, volume
 * and weight are read from and written to the wrapped WHOrderResponse. A setter that gets a new
 * value stores it, raises a change notice and calls AddConditionalIsDirty. The freight order
 * number and company are kept on the wrapper itself, so the owner sets them separately from the
 * entity.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A purchase order held in a warehouse (vessel, order, weight and volume, status), as the
    /// warehouse pages list it.
    /// </summary>
    public class WHOrderResponseViewModel : BaseEntityWrapper<WHOrderResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with an empty WHOrderResponse. The caller chooses
        /// isStartMarkingDirty, and the fifth base argument is fixed at true; in the other
        /// wrappers' constructors that slot carries showDeleteConfirmation.
        /// </summary>
        public WHOrderResponseViewModel(WHOrderResponse entity, INavigationContext context, bool isStartMarkingDirty = true)
            : base(entity ?? new WHOrderResponse(), context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Uses the shorter base overload with no navigation context, so the dirty-marking and
        /// confirmation flags keep the base's own defaults.
        /// </summary>
        public WHOrderResponseViewModel()
            : base(new WHOrderResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WHOrderResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // The static Equals accepts nulls, so writing the current value is a no-op with no
                // notice and no dirty mark; the Entity check keeps a missing entity from throwing.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderResponse.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderResponse.OrderStatus"/>
        /// </summary>
        public string OrderStatus
        {
            // Written with a conditional rather than ?., but it has the same result: null when
            // there is no entity.
            get { return Entity != null ? Entity.OrderStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderStatus, value))
                {
                    Entity.OrderStatus = value;
                    RaisePropertyChanged(() => OrderStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderResponse.NumberOfPieces"/>
        /// </summary>
        public int? NumberOfPieces
        {
            // default(int?) is null, so a missing entity reads as no count rather than 0.
            get { return Entity != null ? Entity.NumberOfPieces : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfPieces, value))
                {
                    Entity.NumberOfPieces = value;
                    RaisePropertyChanged(() => NumberOfPieces);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderResponse.OrderCbm"/>
        /// </summary>
        public decimal? OrderCbm
        {
            // Equals compares boxed decimals by value, so 1.5 replaced by 1.5 is not a change.
            get { return Entity != null ? Entity.OrderCbm : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderCbm, value))
                {
                    Entity.OrderCbm = value;
                    RaisePropertyChanged(() => OrderCbm);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderResponse.OrderWeight"/>
        /// </summary>
        public decimal? OrderWeight
        {
            get { return Entity != null ? Entity.OrderWeight : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderWeight, value))
                {
                    Entity.OrderWeight = value;
                    RaisePropertyChanged(() => OrderWeight);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Held on the wrapper, not in WHOrderResponse, and set through Set, so changing it raises
        /// a change notice but does not call AddConditionalIsDirty.
        /// </summary>
        private string _freightOrderNumber;
        /// <summary>
        /// The freight order that carries the order, once one is raised.
        /// </summary>
        public string FreightOrderNumber
        {
            get { return _freightOrderNumber; }
            set { Set(() => FreightOrderNumber, ref _freightOrderNumber, value); }
        }

        /// <summary>
        /// Wrapper-only, like FreightOrderNumber, and changed the same way.
        /// </summary>
        private string _freightCoyId;
        /// <summary>
        /// The accounting company of the freight order.
        /// </summary>
        public string FreightCoyId
        {
            get { return _freightCoyId; }
            set { Set(() => FreightCoyId, ref _freightCoyId, value); }
        }
    }
}
