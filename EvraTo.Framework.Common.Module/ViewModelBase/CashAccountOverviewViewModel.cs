/*
 * Wraps a cash account overview entity so views can bind to it and edit it. Each entity-backed
 * property reads from the wrapped entity and writes back to it. A write only happens when an
 * entity is present and the value differs; it then raises a change notification and calls
 * AddConditionalIsDirty, in that order. Value is the one exception: it lives in the view model
 * itself, so setting it never touches the entity and never reaches the dirty call.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A cash account overview, as its views show and edit it.
    /// </summary>
    public class CashAccountOverviewViewModel : BaseEntityWrapper<CashAccountOverview>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. The third base argument is false here, while the new-record
        /// constructors elsewhere in this namespace pass true. The two trailing flags are passed
        /// straight through.
        /// </summary>
        public CashAccountOverviewViewModel(CashAccountOverview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Uses the base parameterless constructor. Every getter and setter below checks Entity for
        /// null, so the properties still work without an entity: reads give 0 or null, and writes
        /// are dropped.
        /// </summary>
        public CashAccountOverviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CashAccountOverview.CashPurchases"/>
        /// </summary>
        public decimal CashPurchases
        {
            // With no entity this yields default(decimal), which is 0, so a bound view shows 0
            // rather than failing.
            get { return Entity != null ? Entity.CashPurchases : default(decimal); }
            set
            {
                // Static Equals boxes both decimals and compares their values, so 1.0m and 1.00m
                // count as equal. Re-entering the same figure then produces no notification and no
                // dirty call. With a null Entity, the assignment is silently skipped.
                if (Entity != null && !Equals(Entity.CashPurchases, value))
                {
                    Entity.CashPurchases = value;
                    // The notification is raised before AddConditionalIsDirty, so bindings already
                    // see the new value by the time the dirty call runs.
                    RaisePropertyChanged(() => CashPurchases);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CashAccountOverview.CashReturnedToSpecifyParty"/>
        /// </summary>
        public decimal CashReturnedToSpecifyParty
        {
            get { return Entity != null ? Entity.CashReturnedToSpecifyParty : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.CashReturnedToSpecifyParty, value))
                {
                    Entity.CashReturnedToSpecifyParty = value;
                    RaisePropertyChanged(() => CashReturnedToSpecifyParty);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CashAccountOverview.CommissionOnSlopchest"/>
        /// </summary>
        public decimal CommissionOnSlopchest
        {
            get { return Entity != null ? Entity.CommissionOnSlopchest : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.CommissionOnSlopchest, value))
                {
                    Entity.CommissionOnSlopchest = value;
                    RaisePropertyChanged(() => CommissionOnSlopchest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CashAccountOverview.Others"/>
        /// </summary>
        public decimal Others
        {
            // Same guarded pattern as the figures above. Only the property name and the entity
            // member differ.
            get { return Entity != null ? Entity.Others : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.Others, value))
                {
                    Entity.Others = value;
                    RaisePropertyChanged(() => Others);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CashAccountOverview.Provisions"/>
        /// </summary>
        public decimal Provisions
        {
            get { return Entity != null ? Entity.Provisions : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.Provisions, value))
                {
                    Entity.Provisions = value;
                    RaisePropertyChanged(() => Provisions);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CashAccountOverview.SlopchestPurchases"/>
        /// </summary>
        public decimal SlopchestPurchases
        {
            get { return Entity != null ? Entity.SlopchestPurchases : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.SlopchestPurchases, value))
                {
                    Entity.SlopchestPurchases = value;
                    RaisePropertyChanged(() => SlopchestPurchases);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CashAccountOverview.TransferToWelfare"/>
        /// </summary>
        public decimal TransferToWelfare
        {
            get { return Entity != null ? Entity.TransferToWelfare : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.TransferToWelfare, value))
                {
                    Entity.TransferToWelfare = value;
                    RaisePropertyChanged(() => TransferToWelfare);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CashAccountOverview.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // A string, so the default is null. Equals treats two nulls as equal, which means
            // assigning null over null is a no-op.
            get { return Entity != null ? Entity.VesselId : default(string); }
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
        /// <see cref="CashAccountOverview.WelfarePurchases"/>
        /// </summary>
        public decimal WelfarePurchases
        {
            get { return Entity != null ? Entity.WelfarePurchases : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.WelfarePurchases, value))
                {
                    Entity.WelfarePurchases = value;
                    RaisePropertyChanged(() => WelfarePurchases);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing field for the chart figure. It is kept apart from the entity, so it is never
        /// saved through Entity.
        /// </summary>
        private decimal _value;
        /// <summary>
        /// The figure of one bar of the overview chart.
        /// </summary>
        public decimal Value
        {
            get { return _value; }
            // Set stores the value and handles the change notification for this field.
            // AddConditionalIsDirty is not called here, so moving a chart bar does not go through
            // the dirty path.
            set { Set(() => Value, ref _value, value); }
        }

        #endregion
    }
}
