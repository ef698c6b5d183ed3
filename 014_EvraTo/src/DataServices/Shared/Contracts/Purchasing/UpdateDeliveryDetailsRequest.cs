using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The update delivery details request sent with UpdateDeliverySummary.
    /// </summary>
    public class UpdateDeliveryDetailsRequest
    {
        public string AccountingCompanyId { get; set; }
        public string ConfirmationDate { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        public string ExpectedDeliveryPortId { get; set; }
        public string OrderNumber { get; set; }
        public string PoSupConfirmationRef { get; set; }
    }
}
