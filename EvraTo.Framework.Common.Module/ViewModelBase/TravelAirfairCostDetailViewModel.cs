/*
 * Wraps an airfare cost detail for views through five pass-through properties: four string
 * identifiers and a nullable decimal cost. The first constructor replaces a null entity with a new
 * empty one and passes isNew on, so the base always receives a non-null entity. The parameterless
 * one builds an empty entity and passes no navigation context. Each setter writes only on a real
 * change, then raises the notice and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="TravelAirfairCostDetail"/> for the pages that list and show it.
    /// </summary>
    public class TravelAirfairCostDetailViewModel : BaseEntityWrapper<TravelAirfairCostDetail>
    {
        #region Constructors

        /// <summary>
        /// isNew is the only flag the caller controls here; the dirty-marking and
        /// delete-confirmation arguments that other wrappers pass are not given to the base.
        /// </summary>
        public TravelAirfairCostDetailViewModel(TravelAirfairCostDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new TravelAirfairCostDetail(), context, isNew)
        {
        }

        /// <summary>
        /// Passes null as the navigation context and false as the base's third argument.
        /// </summary>
        public TravelAirfairCostDetailViewModel()
            : base(new TravelAirfairCostDetail(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="TravelAirfairCostDetail.NationalityId"/>
        /// </summary>
        public string NationalityId
        {
            get { return Entity != null ? Entity.NationalityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NationalityId, value))
                {
                    Entity.NationalityId = value;
                    RaisePropertyChanged(() => NationalityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelAirfairCostDetail.TradingAreaId"/>
        /// </summary>
        public string TradingAreaId
        {
            get { return Entity != null ? Entity.TradingAreaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TradingAreaId, value))
                {
                    Entity.TradingAreaId = value;
                    RaisePropertyChanged(() => TradingAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelAirfairCostDetail.AirFairCostId"/>
        /// </summary>
        public string AirFairCostId
        {
            get { return Entity != null ? Entity.AirFairCostId : default(string); }
            set
            {
                // AirFairCostId and AirFairDetId are separate identifiers; setting one leaves the
                // other unchanged.
                if (Entity != null && !Equals(Entity.AirFairCostId, value))
                {
                    Entity.AirFairCostId = value;
                    RaisePropertyChanged(() => AirFairCostId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelAirfairCostDetail.AirFairDetId"/>
        /// </summary>
        public string AirFairDetId
        {
            get { return Entity != null ? Entity.AirFairDetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AirFairDetId, value))
                {
                    Entity.AirFairDetId = value;
                    RaisePropertyChanged(() => AirFairDetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelAirfairCostDetail.AirfairCost"/>
        /// </summary>
        public decimal? AirfairCost
        {
            // With no entity the cost reads as null, not zero.
            get { return Entity != null ? Entity.AirfairCost : default(decimal?); }
            set
            {
                // Decimal equality ignores trailing zeros, so changing 10.0 to 10.00 is not a
                // change and raises nothing, while null to 0 is a change.
                if (Entity != null && !Equals(Entity.AirfairCost, value))
                {
                    Entity.AirfairCost = value;
                    RaisePropertyChanged(() => AirfairCost);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
