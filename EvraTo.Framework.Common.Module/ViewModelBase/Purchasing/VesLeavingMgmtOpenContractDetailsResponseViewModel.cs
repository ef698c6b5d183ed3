/*
 * Exposes an open service contract's contract id, company id and order number to the leaving
 * management views by wrapping a VesLeavingMgmtOpenContractDetailsResponse. Reads go straight to
 * the entity. Each setter writes to the entity only on a real change, then raises a change notice
 * and calls AddConditionalIsDirty, in that order.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// An open service contract of a vessel leaving management, as the leaving management pages list
    /// it (contract, company and order).
    /// </summary>
    public class VesLeavingMgmtOpenContractDetailsResponseViewModel : BaseEntityWrapper<VesLeavingMgmtOpenContractDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for an empty VesLeavingMgmtOpenContractDetailsResponse, so the
        /// wrapper always starts with an entity.
        /// </summary>
        public VesLeavingMgmtOpenContractDetailsResponseViewModel(VesLeavingMgmtOpenContractDetailsResponse entity, INavigationContext context)
            : base(entity ?? new VesLeavingMgmtOpenContractDetailsResponse(), context, false)
        {
        }

        /// <summary>
        /// Has no navigation context; the entity starts empty.
        /// </summary>
        public VesLeavingMgmtOpenContractDetailsResponseViewModel()
            : base(new VesLeavingMgmtOpenContractDetailsResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesLeavingMgmtOpenContractDetailsResponse.VCS_ID"/>
        /// </summary>
        public string VCS_ID
        {
            get { return Entity?.VCS_ID; }
            set
            {
                // The static Equals compares the strings by value and accepts null, so assigning
                // the current id, or null over null, leaves the entity untouched and raises
                // nothing.
                if (Entity != null && !Equals(Entity.VCS_ID, value))
                {
                    Entity.VCS_ID = value;
                    RaisePropertyChanged(() => VCS_ID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesLeavingMgmtOpenContractDetailsResponse.COY_ID"/>
        /// </summary>
        public string COY_ID
        {
            get { return Entity?.COY_ID; }
            set
            {
                // Same guard and order as VCS_ID.
                if (Entity != null && !Equals(Entity.COY_ID, value))
                {
                    Entity.COY_ID = value;
                    RaisePropertyChanged(() => COY_ID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesLeavingMgmtOpenContractDetailsResponse.OrderNo"/>
        /// </summary>
        public string OrderNo
        {
            get { return Entity?.OrderNo; }
            set
            {
                // Same guard and order; the order number is kept only in the entity.
                if (Entity != null && !Equals(Entity.OrderNo, value))
                {
                    Entity.OrderNo = value;
                    RaisePropertyChanged(() => OrderNo);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
