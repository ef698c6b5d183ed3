using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    /// <summary>
    /// Update document meta data request
    /// </summary>
    public class UpdateDocumentMetadataRequest
    {
        /// <summary>FKMatchedID of docs to update</summary>
        public List<string> EttIds { get; set; }

        /// <summary>Docs to update with this cloud status</summary>
        public NewCloudUploadStatus? CloudUploadStatus { get; set; }

        /// <summary>FKMatchedID of docs to update</summary>
        public string FKMatchedId { get; set; }

        /// <summary>User/Crew id</summary>
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Not initialised, so it is null unless set; handle null as well as an empty list, as with
        /// EttIds.
        /// </summary>
        public List<string> ThbIds { get; set; }
    }
}
