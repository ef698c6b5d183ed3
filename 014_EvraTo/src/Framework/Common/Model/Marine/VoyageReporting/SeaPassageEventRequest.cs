/*
 * Request identifying a sea-passage event by its ids and a nullable date, with a flag for
 * port-call use.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class SeaPassageEventRequest
    {
        public string SpaId { get; set; }

        public string PosId { get; set; }

        public string VesId { get; set; }

        public DateTime? EventDate { get; set; }

        /// <summary>
        /// A plain bool, so it defaults to false; PsfId sits next to SpaId and serves the port-call
        /// form of the request.
        /// </summary>
        public bool IsForPortCall { get; set; }

        public string PsfId { get; set; }
    }
}
