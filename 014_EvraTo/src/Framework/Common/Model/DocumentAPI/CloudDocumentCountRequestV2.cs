/*
 * Second form of the cloud document count request. It names the source EttIds and a destination
 * matched id, EtxId and CoyId, with four reference strings and the user making the update.
 */
#region using

using System.Collections.Generic;

#endregion

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudDocumentCountRequestV2
    {
        public List<string> SourceEttIds { get; set; }
        public string DestinationMatchedId { get; set; }
        public string DestinationEtxId { get; set; }
        public string DestinationCoyId { get; set; }
        public string EttReference1 { get; set; }
        public string EttReference2 { get; set; }
        public string EttReference3 { get; set; }
        public string EttReference4 { get; set; }
        public string UpdatedBy { get; set; }
    }
}
