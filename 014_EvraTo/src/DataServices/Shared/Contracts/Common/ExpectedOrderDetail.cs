/*
 * Describes an order awaiting delivery: its accounting company, number and title, ordered and
 * expected delivery dates, supplier, air waybill and external requisition numbers, port, and the
 * component and system area it relates to.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class ExpectedOrderDetail
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderTitle { get; set; }
        public DateTime? OrderedDate { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        public string SupplierName { get; set; }
        public string AirWayBillNumber { get; set; }
        public string ExternalRequisitionNumber { get; set; }
        public string OrderId { get; set; }
        public string ComponentId { get; set; }
        public string SystemAreaId { get; set; }
        public string PortName { get; set; }
    }
}
