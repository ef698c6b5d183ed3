/*
 * Describes a cloud-stored document and its thumbnails. Each ThumbnailDetails repeats the
 * document's EttId, which ties the thumbnail back to its parent.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class CloudDocumentDetails
    {
        public string EttId { get; set; }
        public int? CloudStatusNum { get; set; }
        public DateTime? EttCreatedOn { get; set; }
        public string EttDesc { get; set; }
        public string EttFileName { get; set; }
        public string FkMatchedId { get; set; }
        public bool? IsFileSync { get; set; }
        public string VesId { get; set; }
        /// <summary>
        /// A reference type that stays null unless it is set, so check it before enumerating.
        /// </summary>
        public List<ThumbnailDetails> Thumbnails { get; set; }
    }

    public class ThumbnailDetails
    {
        public string EttId { get; set; }
        public string EtxId { get; set; }
        public string ThbId { get; set; }
    }
}
