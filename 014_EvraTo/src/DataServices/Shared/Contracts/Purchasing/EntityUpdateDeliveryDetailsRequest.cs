/*
 * Identifies an order and carries its optional new confirmation and expected delivery dates.
 */
using System;
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntityUpdateDeliveryDetailsRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public DateTime? ConfirmationDate { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
    }
}
