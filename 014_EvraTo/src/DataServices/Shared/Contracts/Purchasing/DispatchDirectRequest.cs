/*
 * Carries an order, by accounting company and order number, with the expected delivery date,
 * address, port, account and nullable receiving company type for a direct dispatch.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class DispatchDirectRequest
    {
        public DateTime? ExpectedDeliveryDate { get; set; }
        public string ExpectedDeliveryAddressId { get; set; }
        public string PortId { get; set; }
        public string AccountId { get; set; }
        public CompanyTypeEnum? DeliverToCompanyType { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
