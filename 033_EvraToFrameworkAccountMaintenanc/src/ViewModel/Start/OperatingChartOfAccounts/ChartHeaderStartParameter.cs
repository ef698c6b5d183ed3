/*
 * Holds a ChartHeaderFilters object, created in the constructor, whose SearchString the filter
 * view model sets before passing this parameter to its apply action.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class ChartHeaderStartParameter
    {
        #region Properties

        private ChartHeaderFilters _filter;
        public ChartHeaderFilters Filter
        {
            get { return _filter; }
        }

        #endregion

        #region Constructors

        public ChartHeaderStartParameter()
        {
            if (_filter == null)
            {
                _filter = new ChartHeaderFilters();
            }
        }
        #endregion

    }
}
