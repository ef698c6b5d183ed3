/*
 * Asks for crew attachment counts across a set of lineup ids and service ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudDocumentCrewAttachmentCountRequest
    {
        public List<string> LineupIds { get; set; }
        public List<string> ServiceIds { get; set; }
    }
}
