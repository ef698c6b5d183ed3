/*
 * Wraps one purchase order count record for the senior management dashboard, exposing a count and
 * an amount for each of three groups: senior, client and proforma. Every property reads from and
 * writes to the wrapped entity, so the view model keeps no values of its own. Each setter does
 * nothing when no entity is present. It writes and flags the wrapper dirty only when the value
 * really differs. It raises PropertyChanged whenever an entity exists, even if the value did not
 * change.
 */
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesSeniorMgmtConsDashboard
{
    public class VesselSrMgmtPurchaseOrderCountViewModel : BaseEntityWrapper<VesselSrMgmtPurchaseOrderCount>
    {
        public string CoyId
        {
            // Reads as null when no entity is wrapped.
            get => Entity?.CoyId;
            set
            {
                if (Entity != null)
                {
                    // Equals compares by value, so assigning an equal string leaves the dirty
                    // state unchanged.
                    if (!Equals(Entity.CoyId, value))
                    {
                        Entity.CoyId = value;
                        
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        public int SeniorTotalCount
        {
            // Counts read as 0 without an entity, so a missing record cannot be told apart from a
            // zero count.
            get => Entity?.SeniorTotalCount ?? 0;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.SeniorTotalCount, value))
                    {
                        Entity.SeniorTotalCount = value;
                        
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SeniorTotalCount);
                }
            }
        }
        public decimal? SeniorTotalAmount
        {
            // Amounts stay nullable, so a missing amount reads as null rather than zero.
            get => Entity?.SeniorTotalAmount;
            set
            {
                if (Entity != null)
                {
                    // decimal equality ignores trailing zeros: replacing 1.0 with 1.00 counts as
                    // no change and is not marked dirty, though PropertyChanged is still raised.
                    if (!Equals(Entity.SeniorTotalAmount, value))
                    {
                        Entity.SeniorTotalAmount = value;
                        
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SeniorTotalAmount);
                }
            }
        }

        public int ClientTotalCount
        {
            get => Entity?.ClientTotalCount ?? 0;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ClientTotalCount, value))
                    {
                        Entity.ClientTotalCount = value;
                        
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ClientTotalCount);
                }
            }
        }
        public decimal? ClientTotalAmount
        {
            get => Entity?.ClientTotalAmount;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ClientTotalAmount, value))
                    {
                        Entity.ClientTotalAmount = value;
                        
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ClientTotalAmount);
                }
            }
        }

        public int ProformaTotalCount
        {
            get => Entity?.ProformaTotalCount ?? 0;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ProformaTotalCount, value))
                    {
                        Entity.ProformaTotalCount = value;
                        
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ProformaTotalCount);
                }
            }
        }
        public decimal? ProformaTotalAmount
        {
            get => Entity?.ProformaTotalAmount;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ProformaTotalAmount, value))
                    {
                        Entity.ProformaTotalAmount = value;
                        
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ProformaTotalAmount);
                }
            }
        }

        /// <summary>
        /// Dirty marking starts on by default.
        /// </summary>
        public VesselSrMgmtPurchaseOrderCountViewModel(VesselSrMgmtPurchaseOrderCount entity, INavigationContext context) : this(entity, context, true)
        {
            
        }

        /// <summary>
        /// Wraps an existing entity; this passes false as the base's third flag, where the
        /// constructors that create a new entity pass true.
        /// </summary>
        public VesselSrMgmtPurchaseOrderCountViewModel(VesselSrMgmtPurchaseOrderCount entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        public VesselSrMgmtPurchaseOrderCountViewModel(INavigationContext context) : this(context, true)
        {
        }

        /// <summary>
        /// Builds a new empty entity, so counts start at 0 and amounts at null.
        /// </summary>
        public VesselSrMgmtPurchaseOrderCountViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new VesselSrMgmtPurchaseOrderCount(), context, true, isStartMarkingDirty, true)
        {
        }
        /// <summary>
        /// Calls no base constructor with an entity, so all properties read as defaults until one
        /// is set up.
        /// </summary>
        public VesselSrMgmtPurchaseOrderCountViewModel() { }
    }
}
