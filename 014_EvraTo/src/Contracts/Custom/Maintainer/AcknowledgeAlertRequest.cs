/*
 * Groups string ids, two id lists, an optional start date and a vessel-view flag into one data
 * shape with no logic.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class AcknowledgeAlertRequest
    {
        public string PortId { get; set; }
        public string VesselId { get; set; }
        public bool IsVesselView { get; set; }
        public List<string> PrtIds { get; set; }
        /// <summary>
        /// PosIds (a list) and PosId (a single string) are separate properties, and either or both
        /// may be set.
        /// </summary>
        public List<string> PosIds { get; set; } 
        public string PatId { get; set; }
        /// <summary>
        /// StartDate is nullable, so an absent date stays null rather than becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public string PosId { get; set; }
        
    }
}
