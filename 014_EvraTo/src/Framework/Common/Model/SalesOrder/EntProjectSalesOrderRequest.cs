/*
 * Paged query for a company's project sales orders, carrying nullable from and to dates and a
 * stage id.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntProjectSalesOrderRequest
    {
        public string CoyId { get; set; }
        public string ProjectId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public PagedRequest PageRequest { get; set; }
        public string StageId { get; set; }
    }
}
