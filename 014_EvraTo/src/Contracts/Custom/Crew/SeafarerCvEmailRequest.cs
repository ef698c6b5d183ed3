using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// email request DTO to send seafarer details as CV
    /// </summary>
    public class SeafarerCvEmailRequest
    {
        /// <summary>
        /// crew to send
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// user id of the person.
        /// </summary>
        public string UserId { get; set; }
        
        /// <summary>
        /// user company
        /// </summary>
        public string UserCompany { get; set; }
      
        /// <summary>
        /// list of recipients of the email message
        /// </summary>
        public List<string> Recipients { get; set; }

        /// <summary>
        /// report format
        /// </summary>
        public string ReportFormat { get; set; }
    }
}
