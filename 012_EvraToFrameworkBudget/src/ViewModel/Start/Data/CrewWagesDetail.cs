/*
 * Holds one crew wages row (rank, seniority, nationality) with copied cost columns that start at
 * zero. When any column value changes, it sums the WAGES/BONUS columns into TotalMonthly and sets
 * the last OVERTIME column to the product of the other OVERTIME columns. It then derives
 * TotalAnnual from TotalMonthly over a one-year span starting at a fixed date, and sends a message
 * so crew wage totals are refreshed. The private date helpers serve only that annual figure.
 */
using GalaSoft.MvvmLight.Messaging;

using System;
using System.Globalization;
using System.Linq;

using EvraTo.Framework.Common.Services;

using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    class CrewWagesDetail : BaseViewModel
    {
        #region Property
        public string Rank
        {
            get { return _rank; }
            set
            {
                this.Set(() => Rank, ref _rank, value);
            }
        }

        private string _rank;
        public string YearOfSeniority
        {
            get { return _yearOfSeniority; }
            set
            {
                this.Set(() => YearOfSeniority, ref _yearOfSeniority, value);
            }
        }

        private string _yearOfSeniority;
        public string Nationality
        {
            get { return _nationality; }
            set
            {
                this.Set(() => Nationality, ref _nationality, value);
            }
        }

        private string _nationality;
        public decimal TotalMonthly
        {
            get { return _totalMonthly; }
            set
            {
                this.Set(() => TotalMonthly, ref _totalMonthly, value);
            }
        }

        private decimal _totalMonthly;
        public decimal TotalAnnual
        {
            get { return _totalAnnual; }
            set
            {
                this.Set(() => TotalAnnual, ref _totalAnnual, value);
            }
        }

        private decimal _totalAnnual;
        public SpecialisedObservableCollection<BudgetCostsGenericColumn> Columns
        {
            get { return _columns; }
            set
            {
                this.Set(() => Columns, ref _columns, value);
            }
        }

        private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columns;
        #endregion Property

        #region Constructor
        /// <summary>
        /// Design-time constructor: it uses a design navigation context and builds no columns, so
        /// Columns stays null.
        /// </summary>
        public CrewWagesDetail()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }
        /// <summary>
        /// Constructor for the crew wages detail view model.
        /// </summary>
        /// <param name="context">The navigation context to use.</param>
        /// <param name="columns">The columns to copy for this row.</param>
        /// <param name="rowId">The row identifier.</param>
        public CrewWagesDetail(INavigationContext context, SpecialisedObservableCollection<BudgetCostsGenericColumn> columns, string rowId)
            : base(context)
        {
            SetColumns(columns, rowId);
        }
        #endregion Constructor



        private void SetColumns(SpecialisedObservableCollection<BudgetCostsGenericColumn> columns, string rowId)
        {
            Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(

            columns.Select(
                 x =>
                 new BudgetCostsGenericColumn(NavigationContext)
                 {
                     Identifier = x.Identifier,
                     Header = x.Header,
                     RowIdentifier = rowId,
                     HeaderGroupName = x.HeaderGroupName,
                     IsColumnVisible = x.IsColumnVisible
                 }).ToList());

            foreach (var crewWageViewModel in Columns)
            {
                // Every copied column starts at zero, so the totals begin from zero whatever the
                // source values were.
                crewWageViewModel.CostValue = decimal.Zero;

                crewWageViewModel.ApplyValueChangedAction += () =>
                {
                    // Every column must have a non-null HeaderGroupName, since Equals is called on
                    // it here and in the overtime queries below.
                    decimal tmpTotalMonthly = Columns.Where(x => x.RowIdentifier == x.RowIdentifier && x.HeaderGroupName.Equals("WAGES/BONUS")).Sum(y => y.CostValue);

                    TotalMonthly = tmpTotalMonthly;

                    // Reverse then Skip(1) drops the last OVERTIME column, and the rest are
                    // multiplied starting from one. Example: OVERTIME values 10 and 1.5 followed
                    // by a last column put 15 into that last column. With a single OVERTIME column
                    // the result is 1.
                    var overtimeColumns = Columns.Where(x => x.HeaderGroupName.Equals("OVERTIME")).Reverse().Skip(1);
                    var tmpLastOvertimeCost = decimal.One;
                    foreach (var ovcol in overtimeColumns)
                    {
                        tmpLastOvertimeCost = tmpLastOvertimeCost * ovcol.CostValue;
                    }
                    // Last throws InvalidOperationException when no OVERTIME column exists, so at
                    // least one is required.
                    var lastOvCol = Columns.Where(x => x.HeaderGroupName.Equals("OVERTIME")).Last();
                    lastOvCol.CostValue = tmpLastOvertimeCost;

                    // The span runs from 25-12-2015 to 25-12-2016, which is 366 days;
                    // GetAnnualCost turns that span and TotalMonthly into the annual figure.
                    TotalAnnual = (decimal)GetAnnualCost(DateTime.ParseExact("25-12-2015", "dd-MM-yyyy", CultureInfo.InvariantCulture), TotalMonthly);

                    Messenger.Default.Send<NotificationMessage>(new NotificationMessage("UpdateFinalCrewWagesTotals"));

                };
            }
        }

        /// <summary>
        /// Divides the span's days by 12 to get days per month, then scales the monthly cost by the
        /// whole span. Example: 366 days give 30.5 days per month, so 1000 / 30.5 * 366 = 12000.
        /// The day count cancels, leaving twelve times the monthly cost apart from double rounding.
        /// </summary>
        private double GetAnnualCost(DateTime beginDate, decimal monthlyCost)
        {
            var yearDiffernceInDays = GetYearDifferenceInDays(beginDate);

            var tmpYearlyCost = (double)(monthlyCost) / GetDaysInMonths(yearDiffernceInDays) * yearDiffernceInDays;

            return tmpYearlyCost;
        }

        private double GetDaysInMonths(double DaysInYear)
        {
            return (double)(DaysInYear / 12.0);
        }

        /// <summary>
        /// Counts the days from beginDate to the same date one year later, so a span holding 29
        /// February gives 366 rather than 365.
        /// </summary>
        private double GetYearDifferenceInDays(DateTime beginDate)
        {
            var nextYear = GetNextYear(beginDate);

            var daysDifference = (nextYear - beginDate).TotalDays;

            return daysDifference;
        }

        private DateTime GetNextYear(DateTime beginDate)
        {
            return GetNextYear(beginDate, 1);
        }

        /// <summary>
        /// AddYears keeps the month and day; from 29 February into a non-leap year it lands on 28
        /// February.
        /// </summary>
        private DateTime GetNextYear(DateTime beginDate, int YearDifference)
        {
            var year = beginDate.AddYears(YearDifference);
            return year;
        }
    }
}
