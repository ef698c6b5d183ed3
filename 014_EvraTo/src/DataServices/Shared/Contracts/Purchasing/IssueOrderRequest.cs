/*
 * Carries the order to issue, by accounting company and number, with delivery date and address,
 * transport mode, port, supplier confirmation, expected delivery, company, notes, receiving
 * company type and a direct dispatch flag.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class IssueOrderRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string DeliveryAddressId { get; set; }
        public string TransportMode { get; set; }
        public string PortIdentifier { get; set; }
        /// <summary>
        /// A string, while DeliveryDate and ExpectedDeliveryDate are nullable DateTime values.
        /// </summary>
        public string ConfirmationDate { get; set; }
        public string PoSupConfirmationRef { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        public string CompanyId { get; set; }
        public string Notes { get; set; }
        public CompanyTypeEnum? DeliverToCompanyType { get; set; }
        public bool IsDispatchDirect { get; set; }
    }
}
