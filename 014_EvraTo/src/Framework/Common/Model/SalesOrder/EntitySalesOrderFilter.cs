/*
 * Filters entity sales orders by stage, a list of statuses, accounting company, order number and
 * title, and carries the menu item along with the sort and group settings for the results.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntitySalesOrderFilter
    {
        //SOL-3344
        public string StageId { get; set; }
        public List<string> StatusIds { get; set; }

        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string Title { get; set; }

        public UserMenuItem UserMenuItem { get; set; }
        public PagingSortsFieldCore SortDetail { get; set; }
        public PagingGroupsFieldCore GroupDetail { get; set; }
    }
}
