/*
 * Holds the sales invoicing search text and the selected menu item as plain get/set properties,
 * with no other logic.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.SalesInvoicing
{
    public class SalesInvoicingFilters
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
