/*
 * Wraps a GetVesselSrMgmtCountResponse entity so its company id and its invoice, credit and
 * disputed counts and amounts can be bound as view-model properties. Every property reads through
 * to Entity and writes back into it. Reads fall back to 0 or null when no entity is held, and
 * writes are dropped in that case. A write that changes the stored value calls
 * AddConditionalIsDirty, and every write on a held entity raises a change notification for that
 * property. The constructors either wrap a given response or create an empty one to wrap.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesSeniorMgmtConsDashboard
{
    public class GetVesselSrMgmtCountResponseViewModel : BaseEntityWrapper<GetVesselSrMgmtCountResponse>
    {
        #region Properties
        /// <summary>
        /// All seven properties follow the same pattern. object.Equals compares the boxed old and
        /// new values, so writing "A" over "A" skips AddConditionalIsDirty but still raises
        /// PropertyChanged, while writing "B" over "A" does both.
        /// </summary>
        public string CoyId
        {
            get { return Entity == null ? null : Entity.CoyId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CoyId, value))
                    {
                        Entity.CoyId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        public int InvoiceTotalCount
        {
            // A missing entity reads as 0 rather than null, so a binding cannot tell an absent
            // response from a zero count.
            get { return Entity == null ? default(int) : Entity.InvoiceTotalCount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.InvoiceTotalCount, value))
                    {
                        Entity.InvoiceTotalCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => InvoiceTotalCount);
                }
            }
        }

        public decimal? InvoiceTotalAmount
        {
            // Amounts stay nullable, so null here means either that there is no entity or that the
            // response carries no amount.
            get { return Entity == null ? null : Entity.InvoiceTotalAmount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.InvoiceTotalAmount, value))
                    {
                        Entity.InvoiceTotalAmount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => InvoiceTotalAmount);
                }
            }
        }

        public int CreditTotalCount
        {
            get { return Entity == null ? default(int) : Entity.CreditTotalCount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CreditTotalCount, value))
                    {
                        Entity.CreditTotalCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CreditTotalCount);
                }
            }
        }

        public decimal? CreditTotalAmount
        {
            get { return Entity == null ? null : Entity.CreditTotalAmount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CreditTotalAmount, value))
                    {
                        Entity.CreditTotalAmount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CreditTotalAmount);
                }
            }
        }

        public int DisputedTotalCount
        {
            get { return Entity == null ? default(int) : Entity.DisputedTotalCount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DisputedTotalCount, value))
                    {
                        Entity.DisputedTotalCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => DisputedTotalCount);
                }
            }
        }

        public decimal? DisputedTotalAmount
        {
            get { return Entity == null ? null : Entity.DisputedTotalAmount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DisputedTotalAmount, value))
                    {
                        Entity.DisputedTotalAmount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => DisputedTotalAmount);
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Wraps an existing response and defaults isStartMarkingDirty to true. Constructors handed
        /// an entity pass false as the third base flag.
        /// </summary>
        public GetVesselSrMgmtCountResponseViewModel(GetVesselSrMgmtCountResponse entity, INavigationContext context) : this(entity, context, true) { }

        public GetVesselSrMgmtCountResponseViewModel(GetVesselSrMgmtCountResponse entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        { }

        /// <summary>
        /// Convenience overload that defaults isStartMarkingDirty to true for the constructor
        /// below.
        /// </summary>
        public GetVesselSrMgmtCountResponseViewModel(INavigationContext context) : this(context, true) { }

        /// <summary>
        /// Builds a fresh, empty GetVesselSrMgmtCountResponse to wrap and passes true as the third
        /// base flag, where the entity-taking constructors pass false.
        /// </summary>
        public GetVesselSrMgmtCountResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new GetVesselSrMgmtCountResponse(), context, true, isStartMarkingDirty, true)
        { }

        /// <summary>
        /// Passes no entity to the base, so the getters' null-entity fallbacks apply until an
        /// Entity exists.
        /// </summary>
        public GetVesselSrMgmtCountResponseViewModel() { }

        #endregion

    }
}
