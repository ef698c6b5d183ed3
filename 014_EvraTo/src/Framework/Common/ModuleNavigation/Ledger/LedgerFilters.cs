/*
 * Bundles a search string and a menu item into one mutable object whose setters store values as
 * given, with no checks.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.Ledger
{
    public class LedgerFilters
    {
        private string _searchString;

        public string SearchString
        {
            get { return _searchString; }
            set { _searchString = value; }
        }

        public UserMenuItem MenuItem { get; set; }

    }
}
