using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Filter for centralised request summaries. Type, queue and status take lists so that several
    /// values can be selected at once, while vessel, crew and request id each take a single value.
    /// </summary>
    public class CrewCentralisedRequestSummaryRequest
    {
        /// <summary>
        /// List of Type Ids of the crew requests
        /// </summary>
        public List<string> TypeIds { get; set; }

        /// <summary>
        /// List of Queue Ids of the crew requests
        /// </summary>
        public List<string> QueueIds { get; set; }

        /// <summary>
        /// List of status Ids of the crew requests
        /// </summary>
        public List<string> StatusIds { get; set; }

        /// <summary>
        /// VesselId of the crew requests
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// CrewId of the crew requests
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Id of the crew centralised request
        /// </summary>
        public string CentralizedRequestId { get; set; }
    }
}
