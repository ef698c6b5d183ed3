/*
 * Freight header of one order, keyed by OfhId with CoyId and OrdOrderNo. It carries OfhFrom, an
 * update stamp and the list of its freight entries.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderFreightHeaderEntityDetails
    {
        public string CoyId { get; set; }
        public string OfhFrom { get; set; }
        public string OfhId { get; set; }
        public string OfhUpdatedBy { get; set; }
        public DateTime OfhUpdatedOn { get; set; }
        public string OrdOrderNo { get; set; }
        public List<OrderFreightEntityDetails> OrderFreightDetails { get; set; }
    }
}
