/*
 * Holds one search string behind a plain get and set, with no change notification and no
 * validation.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class ChartHeaderFilters
    {
        private string _searchString;
        public string SearchString
        {
            get { return _searchString; }
            set
            {
                _searchString = value;
            }
        }
    }
}
