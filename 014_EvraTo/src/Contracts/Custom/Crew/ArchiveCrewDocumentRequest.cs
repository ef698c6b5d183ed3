/*
 * Lists the crew documents to archive, with one message shared by all of them.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class ArchiveCrewDocumentRequest
    {
        public List<string> CrewDocumentIds { get; set; }
        public string ArchiveMessage { get; set; }
        /// <summary>
        /// Defaults to true, so a request that never sets it allows unarchiving.
        /// </summary>
        public bool CanUnarchive { get; set; } = true;
    }
}
