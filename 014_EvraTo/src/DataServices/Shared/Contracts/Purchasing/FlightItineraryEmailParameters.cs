/*
 * Holds the recipients and order keys for sending a flight itinerary email for one order freight
 * detail.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class FlightItineraryEmailParameters
    {
        /// <summary>
        /// Both recipient lists stay null until assigned. Consumers should check for null before
        /// enumerating.
        /// </summary>
        public List<string> Recipients { get; set; }

        public List<string> CcRecipients { get; set; }

        public string OrderFreightDetailId { get; set; }

        public string OrderNumber { get; set; }

        public string AccountingCompanyId { get; set; }
    }
}
