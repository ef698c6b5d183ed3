using System;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    /// <summary>
    /// Flattened bookmark row with its document fields. The Bkl-prefixed members describe the
    /// attached document, and BklType tells text, image and document entries apart. Deletion is a
    /// plain bool in MobDeleted, with no unset state.
    /// </summary>
    public class MOCLibraryBookmarkDetailResponse
    {
        /// <summary>
        /// Unique Identifier for MOCLibrary Revision
        /// </summary>
        public string MobId { get; set; }

        /// <summary>
        /// Unique Identifier for MOCLibrary Library Item Type
        /// </summary>
        public string MrkId { get; set; }

        /// <summary>
        /// Unique Identifier for MOCLibrary Library Item Header
        /// </summary>
        public string MohId { get; set; }

        /// <summary>
        /// Unique Identifier for RA Library Item Version
        /// </summary>
        public string RavId { get; set; }

        /// <summary>
        /// Unique Identifier for RA Library Item Header
        /// </summary>
        public string RahId { get; set; }

        /// <summary>
        /// Text to store the current updated site
        /// </summary>
        public string UpdatedSite { get; set; }

        /// <summary>
        /// Unique Identifier for MOCLibrary Document
        /// </summary>
        public string BklId { get; set; }

        /// <summary>
        /// Denotes the type of document attached with the MOCLibrary Type as Text/Image/Document
        /// </summary>
        public string BklType { get; set; }

        /// <summary>
        /// Denotes the document URL for attached the document
        /// </summary>
        public string BklDocumentUrl { get; set; }

        /// <summary>
        /// Denotes the document number attached
        /// </summary>
        public string BklNumber { get; set; }

        /// <summary>
        /// Denotes the document title attached
        /// </summary>
        public string BklTitle { get; set; }

        /// <summary>
        /// Defines whether the record has been marked as deleted
        /// </summary>
        public bool MobDeleted { get; set; }
    }
}
