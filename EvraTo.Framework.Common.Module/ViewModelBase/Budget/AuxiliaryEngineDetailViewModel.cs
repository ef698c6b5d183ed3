/*
 * Shows and edits an auxiliary engine's oil figures and works out their yearly cost. Eight
 * properties read and write the wrapped entity, notifying and calling AddConditionalIsDirty on a
 * real change. Seven more (budget year and month, generator ratings and counts, days at sea) live
 * only in this view model through Set and never reach the entity. PerYearUnitedStatesDollar
 * combines both groups on each read, so it reflects whatever values are current, with nulls
 * counted as zero.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// An auxiliary engine detail, as its views show and edit it.
    /// </summary>
    public class AuxiliaryEngineDetailViewModel : BaseEntityWrapper<AuxiliaryEngineDetail>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed. While Entity is null, the entity-backed getters return null and
        /// their setters discard writes, but the local figures further down still store and notify.
        /// </summary>
        public AuxiliaryEngineDetailViewModel()
        {
        }

        /// <summary>
        /// Passes false as the third base argument. Both flags default to true.
        /// </summary>
        public AuxiliaryEngineDetailViewModel(AuxiliaryEngineDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.AuxiliaryEngineDetailId"/>
        /// </summary>
        public string AuxiliaryEngineDetailId
        {
            get { return Entity != null ? Entity.AuxiliaryEngineDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AuxiliaryEngineDetailId, value))
                {
                    Entity.AuxiliaryEngineDetailId = value;
                    RaisePropertyChanged(() => AuxiliaryEngineDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.AverageLoadAtPort"/>
        /// </summary>
        public decimal? AverageLoadAtPort
        {
            get { return Entity != null ? Entity.AverageLoadAtPort : default(decimal?); }
            set
            {
                // Equals boxes both nullable decimals, and decimal equality ignores scale.
                // Changing 5.0 to 5.00 therefore counts as no change, and the entity keeps 5.0.
                if (Entity != null && !Equals(Entity.AverageLoadAtPort, value))
                {
                    Entity.AverageLoadAtPort = value;
                    RaisePropertyChanged(() => AverageLoadAtPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.AverageLoadAtSea"/>
        /// </summary>
        public decimal? AverageLoadAtSea
        {
            get { return Entity != null ? Entity.AverageLoadAtSea : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AverageLoadAtSea, value))
                {
                    Entity.AverageLoadAtSea = value;
                    RaisePropertyChanged(() => AverageLoadAtSea);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.EngineOilType"/>
        /// </summary>
        public string EngineOilType
        {
            get { return Entity != null ? Entity.EngineOilType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EngineOilType, value))
                {
                    Entity.EngineOilType = value;
                    RaisePropertyChanged(() => EngineOilType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.EngineOilTypeId"/>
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
        /// <see cref="AuxiliaryEngineDetail.GPerKWHR"/>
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
        /// <see cref="AuxiliaryEngineDetail.LubOilId"/>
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
        /// <see cref="AuxiliaryEngineDetail.USDPerLiter"/>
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
        /// Held only here: Set stores the value and notifies, with no write to Entity and no
        /// AddConditionalIsDirty call. Editing these figures therefore never passes through the
        /// entity.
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

        /// <summary>
        /// A decimal, so fractional periods such as 6.5 months can be held. Neither this nor
        /// BudgetYear enters the yearly cost below.
        /// </summary>
        private decimal _budgetMonth;

        /// <summary>
        /// The budget period in months.
        /// </summary>
        public decimal BudgetMonth
        {
            get { return _budgetMonth; }
            set { Set(() => BudgetMonth, ref _budgetMonth, value); }
        }

        /// <summary>
        /// Neither this nor NonContinousRating enters PerYearUnitedStatesDollar.
        /// </summary>
        private decimal? _maximumContinuousRatingGenset;

        /// <summary>
        /// The generators' maximum continuous rating (kW).
        /// </summary>
        public decimal? MaximumContinuousRatingGenset
        {
            get { return _maximumContinuousRatingGenset; }
            set { Set(() => MaximumContinuousRatingGenset, ref _maximumContinuousRatingGenset, value); }
        }

        private decimal? _nonContinousRating;

        /// <summary>
        /// The generators' normal continuous rating, in percent of the maximum.
        /// </summary>
        public decimal? NonContinousRating
        {
            get { return _nonContinousRating; }
            set { Set(() => NonContinousRating, ref _nonContinousRating, value); }
        }

        private decimal? _gensetRunningAtPort;

        /// <summary>
        /// The generators running in port.
        /// </summary>
        public decimal? GensetRunningAtPort
        {
            get { return _gensetRunningAtPort; }
            set { Set(() => GensetRunningAtPort, ref _gensetRunningAtPort, value); }
        }

        /// <summary>
        /// Multiplies AverageLoadAtSea in the sea term of the cost formula. A null counts as zero,
        /// which zeroes the whole sea term.
        /// </summary>
        private decimal? _gensetRunningAtSea;

        /// <summary>
        /// The generators running at sea.
        /// </summary>
        public decimal? GensetRunningAtSea
        {
            get { return _gensetRunningAtSea; }
            set { Set(() => GensetRunningAtSea, ref _gensetRunningAtSea, value); }
        }

        /// <summary>
        /// Also sets the port days in the cost formula, as 365 minus this value. A null counts as
        /// 0, making all 365 days port days.
        /// </summary>
        private decimal? _daysAtSea;

        /// <summary>
        /// The days at sea in a year.
        /// </summary>
        public decimal? DaysAtSea
        {
            get { return _daysAtSea; }
            set { Set(() => DaysAtSea, ref _daysAtSea, value); }
        }

        /// <summary>
        /// The oil's cost in a year: grams per kWh times the load of the generators running at sea
        /// and in port, over 24 hours a day, in litres, at the price per litre.
        /// </summary>
        public decimal? PerYearUnitedStatesDollar
        {
            // Computed on every read, with no backing field. The result is never null even though
            // the type allows it, since every null input becomes 0.
            get
            {
                decimal daysAtSea = DaysAtSea ?? 0;
                // Daily energy at sea is average load times generators running times 24 hours,
                // e.g. 300 × 2 × 24 = 14400.
                decimal kwhPerDayAtSea = (AverageLoadAtSea ?? 0) * (GensetRunningAtSea ?? 0) * 24;
                // The same for port, e.g. 200 × 1 × 24 = 4800.
                decimal kwhPerDayAtPort = (AverageLoadAtPort ?? 0) * (GensetRunningAtPort ?? 0) * 24;
                // Sea days weight the sea figure and the rest of a 365-day year the port figure.
                // The sum is then multiplied by GPerKWHR, divided by 1000 and priced per litre.
                // With 250 days at sea, 1 g per kWh and 2 per litre: 14400 × 250 + 4800 × 115 =
                // 4152000, / 1000 = 4152, × 2 = 8304. More than 365 days at sea makes the port
                // term negative.
                return (GPerKWHR ?? 0) * (kwhPerDayAtSea * daysAtSea + kwhPerDayAtPort * (365 - daysAtSea)) / 1000 * (USDPerLiter ?? 0);
            }
        }

        #endregion
    }
}
