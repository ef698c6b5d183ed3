/*
 * Describes a drydock entry linked through VmaRelatedPkId and VmaId, with its yard, company, port
 * and country and a nullable VdiFromDate–VdiToDate span.
 */
using System;

namespace EvraTo.Contracts.Custom.Drydock
{
    public class LinkedDryDockReponse
    {
        public string VmaRelatedPkId { get; set; }
        public string YrdId { get; set; }
        public string VdiId { get; set; }
        public string VmaId { get; set; }
        public DateTime? VdiFromDate { get; set; }
        public DateTime? VdiToDate { get; set; } 
        public string YardIdCmp { get; set; }
        public string CompanyName { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string CountryId { get; set; }
    }
}
