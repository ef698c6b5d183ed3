namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start
{
    /// <summary>
    /// Start parameter of the accounting company side lists; Filter is never null after
    /// construction.
    /// </summary>
    public class AccountMaintenenceStartParameter
    {
        #region Properties

        private AccountMaintenenceFilters _filter;
        public AccountMaintenenceFilters Filter
        {
            get { return _filter; }
        }

        #endregion

        #region Constructors

        public AccountMaintenenceStartParameter()
        {
            _filter = new AccountMaintenenceFilters();
        }

        #endregion
    }

    /// <summary>
    /// Holds the free-text search of the accounting company side lists.
    /// </summary>
    public class AccountMaintenenceFilters
    {
        public string SearchString { get; set; }
    }
}
