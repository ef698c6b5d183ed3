/*
 * Holds one crew member's contract period: company, sign-on and sign-off dates, service end date,
 * vessel, joining port, and an initial length plus extension.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewContractDetails
    {
        public string CurrentContractCompany { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public int TravelDays { get; set; }
        
        public DateTime? ServiceEndDate { get; set; }
        public string CrewServiceId { get; set; }

        /// <summary>
        /// Each length is a bare number whose unit sits in the paired string property, so the two
        /// must be read together.
        /// </summary>
        public int? InitialContractLength { get; set; }
        public string InitialContractLengthUnit { get; set; }
        public int? Extension { get; set; }
        public string ExtensionUnit { get; set; }

        public string JoiningPortName { get; set; }
        public string VesselName { get; set; }
    }
}
