/*
 * Supplier search filter combining company, country, contract, port and commodity criteria with a
 * PagedRequest, company type ids and several Fetch and Is flags.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class AttachedSupplierSearchRequest
    {
        public string CompanyName { get; set; }
        public string CountryId { get; set; }
        public string Contract { get; set; }
        public string PortId { get; set; }
        public string CommodityType { get; set; }
        public bool? IsMarcus { get; set; }
        public PagedRequest PagedRequest { get; set; }
        public List<string> CompanyTypeIds { get; set; }
        /// <summary>
        /// FetchSupportedCurrency and FetchDefaultCurrency are nullable, while
        /// FetchIsSupplierCompliance and IsClientBasedSupplier are plain bool, so only the latter
        /// two default to false when omitted.
        /// </summary>
        public bool? FetchSupportedCurrency { get; set; }
        public bool? FetchDefaultCurrency { get; set; }
        public bool FetchIsSupplierCompliance { get; set; }
        public bool? IsGroupCompany { get; set; }
        public bool IsClientBasedSupplier { get; set; }
        public string CompanyId { get; set; }
    }
}
