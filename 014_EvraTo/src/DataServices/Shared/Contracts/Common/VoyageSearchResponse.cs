/*
 * Returns one voyage from a search: its id and ship voyage number, start and end dates and ports
 * with names and country codes, a description, and flags for order applicability.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VoyageSearchResponse
    {
        public string VoyageId { get; set; }
        public string ShipVoyageNumber { get; set; }
        public DateTime? VoyageBeginning { get; set; }
        public DateTime? VoyageEnd { get; set; }
        public string VoyagePortBeginning { get; set; }
        public string VoyagePortEnd { get; set; }
        public string VoyageDescription { get; set; }
        public string StartPortCountryCode { get; set; }
        public string StartPortName { get; set; }
        public string EndPortName { get; set; }
        public string EndPortCountryCode { get; set; }
        public bool IsVoyageOrderApplicable { get; set; }
        /// <summary>
        /// Closed, charter and completed are strings rather than booleans, unlike
        /// IsVoyageOrderApplicable, so they hold whatever text the source supplies.
        /// </summary>
        public string VoyageClosed { get; set; }
        public string VoyageCharter { get; set; }
        public string VoyageCompleted { get; set; }    
    }
}
