/*
 * Holds one budget summary row: a description, three cost rates, three operational strings and its
 * own set of column cells. Setting PerAnnum cascades downwards, since its setter sets PerMonth,
 * whose setter in turn sets PerDay. The constructor builds fresh per-row cells from a template
 * column list, tags each with the row id and starts every cost at zero.
 */
#region Using Directives

using EvraTo.Framework.Common.ViewModel;
using System.Linq;

#endregion Using Directives

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BudgetSummaryDetail : BaseViewModel
    {
        #region private variables

        private string _description;

        private decimal _perDay;

        private decimal _perMonth;

        private decimal _perAnnum;

        private string _operationalLow;

        private string _operationalAverage;

        private string _operationalHigh;

        private SpecialisedObservableCollection<CostsGenericColumn> _columns;

        #endregion private variables

        #region public properties

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                Set(() => this.Description, ref _description, value);
            }
        }

        public decimal PerDay
        {
            get
            {
                return _perDay;
            }
            set
            {
                Set(() => this.PerDay, ref _perDay, value);
            }
        }

        public decimal PerMonth
        {
            get
            {
                return _perMonth;
            }
            set
            {
                Set(() => this.PerMonth, ref _perMonth, value);
                // The day rate assumes a 31-day month, so a PerMonth of 310 gives a PerDay of 10.
                // Setting PerDay directly leaves the month and year values unchanged.
                PerDay = value / 31;
            }
        }

        public decimal PerAnnum
        {
            get
            {
                return _perAnnum;
            }
            set
            {
                Set(() => this.PerAnnum, ref _perAnnum, value);
                // The field is stored first, then the monthly rate is derived. A PerAnnum of 3720
                // sets PerMonth to 310, which sets PerDay to 10. Decimal division keeps fractions,
                // so 1000 gives 83.33… per month.
                PerMonth = value / 12;
            }
        }

        public string OperationalLow
        {
            get
            {
                return _operationalLow;
            }
            set
            {
                Set(() => this.OperationalLow, ref _operationalLow, value);
            }
        }

        public string OperationalAverage
        {
            get
            {
                return _operationalAverage;
            }
            set
            {
                Set(() => this.OperationalAverage, ref _operationalAverage, value);
            }
        }

        public string OperationalHigh
        {
            get
            {
                return _operationalHigh;
            }
            set
            {
                Set(() => this.OperationalHigh, ref _operationalHigh, value);
            }
        }

        public SpecialisedObservableCollection<CostsGenericColumn> Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                Set(() => this.Columns, ref _columns, value);
            }
        }

        #endregion public properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the BudgetSummaryDetail class.
        /// </summary>
        public BudgetSummaryDetail(SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
        {
            // The columns argument must not be null, because SetColumns enumerates it with Select,
            // which throws on null.
            SetColumns(columns, rowId);
        }

        #endregion Constructor

        #region Private methods

        private void SetColumns(SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
        {
            // Copies only Identifier and Header from each template column into a new cell created
            // with this instance's NavigationContext. Each row therefore owns its cells, and edits
            // never reach the template objects. ToList materialises the copies before they are
            // wrapped.
            Columns = new SpecialisedObservableCollection<CostsGenericColumn>(columns.Select(x =>
                 new CostsGenericColumn(NavigationContext)
                 {
                     Identifier = x.Identifier,
                     Header = x.Header,
                     RowIdentifier = rowId
                 }).ToList());

            foreach (var column in Columns)
            {
                // Every cell starts at zero, whatever value the template column held.
                column.CostValue = 0;

                // The subscribed handler has an empty body, so a cell value change runs nothing in
                // this class.
                column.ApplyValueChangedAction += () =>
                   {
                   };
            }
        }

        #endregion Private methods
    }
}
