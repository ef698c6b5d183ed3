/*
 * Wraps a MainEngineDetail so views can bind to it and edit its oil type, consumption rate, engine
 * rating and price per litre, with the same change-and-dirty handling on each setter. It also
 * holds four figures that are not on the entity (budget year, budget months, MCR and days at sea)
 * in private fields. PerYearUnitedStatesDollar combines some entity values with some of those
 * fields into a yearly cost each time it is read, so those fields must be filled before the cost
 * means anything.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// Wraps <see cref="MainEngineDetail"/> for the pages that list and show it.
    /// </summary>
    public class MainEngineDetailViewModel : BaseEntityWrapper<MainEngineDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with a fresh MainEngineDetail, so the base always receives an
        /// entity. isNew is fixed to false.
        /// </summary>
        public MainEngineDetailViewModel(MainEngineDetail entity, INavigationContext context)
            : base(entity ?? new MainEngineDetail(), context, false)
        {
        }

        /// <summary>
        /// Uses a fresh entity and a null navigation context. Any base behaviour that relies on the
        /// context gets null here.
        /// </summary>
        public MainEngineDetailViewModel()
            : base(new MainEngineDetail(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="MainEngineDetail.EngineOilType"/>
        /// </summary>
        public string EngineOilType
        {
            get { return Entity != null ? Entity.EngineOilType : default(string); }
            set
            {
                // Equals compares boxed values and accepts null. Writing the value already held,
                // including null over null, raises nothing and does not mark the row dirty.
                if (Entity != null && !Equals(Entity.EngineOilType, value))
                {
                    Entity.EngineOilType = value;
                    RaisePropertyChanged(() => EngineOilType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MainEngineDetail.EngineOilTypeId"/>
        /// </summary>
        public string EngineOilTypeId
        {
            get { return Entity != null ? Entity.EngineOilTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EngineOilTypeId, value))
                {
                    Entity.EngineOilTypeId = value;
                    RaisePropertyChanged(() => EngineOilTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MainEngineDetail.GPerKWHR"/>
        /// </summary>
        public decimal? GPerKWHR
        {
            get { return Entity != null ? Entity.GPerKWHR : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.GPerKWHR, value))
                {
                    Entity.GPerKWHR = value;
                    RaisePropertyChanged(() => GPerKWHR);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MainEngineDetail.LubOilId"/>
        /// </summary>
        public string LubOilId
        {
            get { return Entity != null ? Entity.LubOilId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LubOilId, value))
                {
                    Entity.LubOilId = value;
                    RaisePropertyChanged(() => LubOilId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MainEngineDetail.MainEngineDetailId"/>
        /// </summary>
        public string MainEngineDetailId
        {
            get { return Entity != null ? Entity.MainEngineDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineDetailId, value))
                {
                    Entity.MainEngineDetailId = value;
                    RaisePropertyChanged(() => MainEngineDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MainEngineDetail.MainEngineNCRRating"/>
        /// </summary>
        public decimal? MainEngineNCRRating
        {
            get { return Entity != null ? Entity.MainEngineNCRRating : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineNCRRating, value))
                {
                    Entity.MainEngineNCRRating = value;
                    RaisePropertyChanged(() => MainEngineNCRRating);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MainEngineDetail.USDPerLiter"/>
        /// </summary>
        public decimal? USDPerLiter
        {
            get { return Entity != null ? Entity.USDPerLiter : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.USDPerLiter, value))
                {
                    Entity.USDPerLiter = value;
                    RaisePropertyChanged(() => USDPerLiter);
                    AddConditionalIsDirty();
                }
            }
        }

        #region Lube oil figures

        /// <summary>
        /// These four lube oil fields are kept only in this wrapper. They go through the base Set
        /// helper, not AddConditionalIsDirty, and are not written to the entity.
        /// </summary>
        private int _budgetYear;

        /// <summary>
        /// The budget year.
        /// </summary>
        public int BudgetYear
        {
            get { return _budgetYear; }
            set { Set(() => BudgetYear, ref _budgetYear, value); }
        }

        private decimal _budgetMonth;

        /// <summary>
        /// The budget period in months.
        /// </summary>
        public decimal BudgetMonth
        {
            get { return _budgetMonth; }
            set { Set(() => BudgetMonth, ref _budgetMonth, value); }
        }

        private decimal? _mCR;

        /// <summary>
        /// The main engine's maximum continuous rating (kW).
        /// </summary>
        public decimal? MCR
        {
            get { return _mCR; }
            set { Set(() => MCR, ref _mCR, value); }
        }

        private int? _daysAtSea;

        /// <summary>
        /// The days at sea in a year.
        /// </summary>
        public int? DaysAtSea
        {
            get { return _daysAtSea; }
            set { Set(() => DaysAtSea, ref _daysAtSea, value); }
        }

        /// <summary>
        /// The oil's cost in a year: grams per kWh times the engine's rating at its normal
        /// continuous rating, over 24 hours a day at sea, in litres, at the price per litre.
        /// </summary>
        public decimal? PerYearUnitedStatesDollar
        {
            get
            {
                // A null input counts as 0. Example: MCR 10000 at an NCR rating of 85 gives 10000
                // × 85 / 100 × 24 = 204000 kWh a day.
                decimal kwhPerDay = (MCR ?? 0) * (MainEngineNCRRating ?? 0) / 100 * 24;
                // Continuing the example with GPerKWHR 0.5, DaysAtSea 200 and USDPerLiter 2: 0.5 ×
                // 204000 × 200 / 1000 × 2 = 40800. Any null input makes the result 0, never null.
                // BudgetYear and BudgetMonth are not used. Nothing in this class raises a change
                // for this property when its inputs change.
                return (GPerKWHR ?? 0) * kwhPerDay * (DaysAtSea ?? 0) / 1000 * (USDPerLiter ?? 0);
            }
        }

        #endregion
    }
}
