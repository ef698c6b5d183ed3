/*
 * Wraps one bid request additional detail entity so views can bind to its budget, currency,
 * vessel, trading area, crew complement and outcome fields. Every property reads through to the
 * entity and returns null or false when there is none. Every setter writes only when an entity
 * exists and the value differs by Equals, then raises a change for that property and calls
 * AddConditionalIsDirty, in that order. No property is derived from another, and no setter checks
 * the value it stores.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A bid request additional detail, as its views show and edit it.
    /// </summary>
    public class BidRequestAdditionalDetailViewModel : BaseEntityWrapper<BidRequestAdditionalDetail>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity, the navigation context and the two flags, true by default, to the
        /// base, with false fixed as the third argument.
        /// </summary>
        public BidRequestAdditionalDetailViewModel(BidRequestAdditionalDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The base's parameterless constructor runs implicitly, and every property here checks for
        /// a null entity before using it.
        /// </summary>
        public BidRequestAdditionalDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.Currency"/>
        /// </summary>
        public string Currency
        {
            // Returns null when there is no entity, the same as an entity with no currency set.
            get { return Entity?.Currency; }
            set
            {
                // Currency codes compare case-sensitively, so changing "usd" to "USD" counts as a
                // change and notifies.
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.BidBudgetMonths"/>
        /// </summary>
        public decimal? BidBudgetMonths
        {
            // default(decimal?) is null, so a missing entity reads as no value rather than as
            // zero.
            get { return Entity != null ? Entity.BidBudgetMonths : default(decimal?); }
            set
            {
                // Decimal equality is by numeric value, so changing 1.0 to 1.00 counts as no
                // change: the stored scale stays at 1.0 and nothing is notified.
                if (Entity != null && !Equals(Entity.BidBudgetMonths, value))
                {
                    Entity.BidBudgetMonths = value;
                    RaisePropertyChanged(() => BidBudgetMonths);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.VesselBuiltYear"/>
        /// </summary>
        public int? VesselBuiltYear
        {
            // The year is stored as given; no range check rejects 0 or a future year.
            get { return Entity?.VesselBuiltYear; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselBuiltYear, value))
                {
                    Entity.VesselBuiltYear = value;
                    RaisePropertyChanged(() => VesselBuiltYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.TradingArea"/>
        /// </summary>
        public string TradingArea
        {
            get { return Entity?.TradingArea; }
            set
            {
                if (Entity != null && !Equals(Entity.TradingArea, value))
                {
                    Entity.TradingArea = value;
                    RaisePropertyChanged(() => TradingArea);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.BudgetFromDate"/>
        /// </summary>
        public DateTime? BudgetFromDate
        {
            get { return Entity?.BudgetFromDate; }
            set
            {
                // DateTime equality compares ticks only, so a date with the same ticks but a
                // different Kind is treated as unchanged and not written.
                if (Entity != null && !Equals(Entity.BudgetFromDate, value))
                {
                    Entity.BudgetFromDate = value;
                    RaisePropertyChanged(() => BudgetFromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.CrewComplement"/>
        /// </summary>
        public int? CrewComplement
        {
            get { return Entity?.CrewComplement; }
            set
            {
                // Null and 0 are different values here, so clearing a complement of 0 notifies,
                // while setting null over null does not.
                if (Entity != null && !Equals(Entity.CrewComplement, value))
                {
                    Entity.CrewComplement = value;
                    RaisePropertyChanged(() => CrewComplement);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.IsWon"/>
        /// </summary>
        public bool IsWon
        {
            // Reads false with no entity, so a bound view sees a missing entity as a bid not won.
            get { return Entity != null ? Entity.IsWon : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsWon, value))
                {
                    // The entity is updated before the notification so that handlers reading IsWon
                    // get the new value.
                    Entity.IsWon = value;
                    RaisePropertyChanged(() => IsWon);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.BidBudgetYear"/>
        /// </summary>
        public int? BidBudgetYear
        {
            // BidBudgetYear and BidBudgetMonths are set independently, and neither setter changes
            // or notifies the other.
            get { return Entity != null ? Entity.BidBudgetYear : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.BidBudgetYear, value))
                {
                    Entity.BidBudgetYear = value;
                    RaisePropertyChanged(() => BidBudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.BidRequestId"/>
        /// </summary>
        public string BidRequestId
        {
            // Written like any other field, so changing the bid request id also calls
            // AddConditionalIsDirty.
            get { return Entity != null ? Entity.BidRequestId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BidRequestId, value))
                {
                    Entity.BidRequestId = value;
                    RaisePropertyChanged(() => BidRequestId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.ManagementType"/>
        /// </summary>
        public string ManagementType
        {
            get { return Entity != null ? Entity.ManagementType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ManagementType, value))
                {
                    Entity.ManagementType = value;
                    RaisePropertyChanged(() => ManagementType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.VesselSubTypeId"/>
        /// </summary>
        public string VesselSubTypeId
        {
            // VesselSubTypeId and VesselType are not kept in step here; each setter touches only
            // its own field.
            get { return Entity != null ? Entity.VesselSubTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselSubTypeId, value))
                {
                    Entity.VesselSubTypeId = value;
                    RaisePropertyChanged(() => VesselSubTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.VesselType"/>
        /// </summary>
        public string VesselType
        {
            get { return Entity != null ? Entity.VesselType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestAdditionalDetail.BidRequestType"/>
        /// </summary>
        public string BidRequestType
        {
            // Type values are stored as plain text and compared ordinally, so a change of case
            // alone triggers the notification.
            get { return Entity != null ? Entity.BidRequestType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BidRequestType, value))
                {
                    Entity.BidRequestType = value;
                    RaisePropertyChanged(() => BidRequestType);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
