/*
 * Groups the AccountingCompanyId, OrderNo and PortId strings with a list of BelvitoSupplierDetail
 * entries.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Belvito;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class AttachMarketPlaceSupplierRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNo { get; set; }
        public string PortId { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until a caller or deserializer assigns a list.
        /// </summary>
        public List<BelvitoSupplierDetail> BelvitoSuppliers { get; set; }
    }
}
