/*
 * Represents one crew recruitment cost row, holding a rank, nationality and crew count, with its
 * own set of cost columns copied from the columns passed in. The constructor builds those columns
 * for this row's ID and hooks each column's value-changed action. After that, any edit in a column
 * recomputes the row's monthly and annual totals and broadcasts a notification so other totals can
 * refresh. Cleanup drops the columns before the base cleanup runs.
 */
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BudgetCrewRecruitmentCosts : BaseViewModel
    {
        #region properties

        private string _rank;
        public string Rank
        {
            get { return _rank; }
            set { Set(() => Rank, ref _rank, value); }
        }

        private string _nationality;
        public string Nationality
        {
            get { return _nationality; }
            set { Set(() => Nationality, ref _nationality, value); }
        }

        private int _numberOfCrew;
        public int NumberOfCrew
        {
            get { return _numberOfCrew; }
            set { Set(() => NumberOfCrew, ref _numberOfCrew, value); }
        }

        private SpecialisedObservableCollection<CostsGenericColumn> _columns;
        public SpecialisedObservableCollection<CostsGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        private decimal _monthlyRecruitmentCost;
        public decimal MonthlyRecruitmentCost
        {
            get { return _monthlyRecruitmentCost; }
            set { Set(() => MonthlyRecruitmentCost, ref _monthlyRecruitmentCost, value); }
        }

        private decimal _annualRecruitmentCost;
        public decimal AnnualRecruitmentCost
        {
            get { return _annualRecruitmentCost; }
            set { Set(() => AnnualRecruitmentCost, ref _annualRecruitmentCost, value); }
        }

        #endregion properties

        #region constructor

        /// <summary>
        /// Design-time constructor: no columns are built, so Columns stays null.
        /// </summary>
        public BudgetCrewRecruitmentCosts() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        public BudgetCrewRecruitmentCosts(INavigationContext context, SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId) : base(context)
        {
            SetColumns(columns, rowId);
        }

        #endregion constructor

        #region methods

        private void SetColumns(SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
        {
            // Each source column is copied into a fresh column rather than shared, carrying its
            // identifier, header and visibility and stamped with this row's rowId; a null columns
            // argument throws here.
            Columns = new SpecialisedObservableCollection<CostsGenericColumn>(columns.Select(x => new CostsGenericColumn(NavigationContext) { Identifier = x.Identifier, Header = x.Header, RowIdentifier = rowId, IsColumnVisible = x.IsColumnVisible }).ToList());
            foreach (var item in Columns)
            {
                // Seeds each column with a zero cost, so new rows start with no costs.
                item.CostValue = 0;
                item.ApplyValueChangedAction += () =>
                {
                    //Calculate the row
                    var row = Columns.Where(x => x.RowIdentifier == x.RowIdentifier).Select(y => (decimal)y.CostValue).Sum();
                    // Worked example: columns summing to 150 with NumberOfCrew 4 give a monthly
                    // total of 600 and an annual total of 7,200. NumberOfCrew is only read when a
                    // column changes; its own setter recalculates nothing.
                    var monthlyTotal = row * NumberOfCrew;
                    var yearlyTotal = monthlyTotal * (decimal)12;

                    //Update these values in the table.
                    MonthlyRecruitmentCost = monthlyTotal;
                    AnnualRecruitmentCost = yearlyTotal;

                    // Sent after both totals are set, so recipients read the updated values.
                    Messenger.Default.Send(new GalaSoft.MvvmLight.Messaging.NotificationMessage("UpdateFinalRecruitmentTotals"));
                };
            }
        }

        #endregion methods

        #region cleanup

        public override void Cleanup()
        {
            if (Columns != null)
            {
                Columns = null;
            }

            base.Cleanup();
        }

        #endregion cleanup

    }
}
