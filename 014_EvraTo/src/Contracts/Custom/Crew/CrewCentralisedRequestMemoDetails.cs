using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Summary of a centralised crew request that goes with its memos. It carries names and
    /// descriptions for display, not ids, so it cannot be used to look the request up again.
    /// </summary>
    public class CrewCentralisedRequestMemoDetails
    {
        /// <summary>
        /// Crew first name
        /// </summary>
        public string CrewFirstName { get; set; }

        /// <summary>
        /// Crew last name
        /// </summary>
        public string CrewLastName { get; set; }

        /// <summary>
        /// Crew personal company number
        /// </summary>
        public string PCN { get; set; }

        /// <summary>
        /// Type of request
        /// </summary>
        public string TypeDesc { get; set; }

        /// <summary>
        /// Description of the request
        /// </summary>
        public string RequirementDesc { get; set; }

        /// <summary>
        /// Document name for which the request was raised
        /// </summary>
        public string DocumentName { get; set; }

        /// <summary>
        /// Name of the assignee
        /// </summary>
        public string Assignee { get; set; }

        /// <summary>
        /// Request raised by, by which user
        /// </summary>
        public string RequestedBy { get; set; }

        /// <summary>
        /// Status of the request.
        /// </summary>
        public string Status { get; set; }

    }
}
