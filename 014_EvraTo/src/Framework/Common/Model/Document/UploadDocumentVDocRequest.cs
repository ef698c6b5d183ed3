/*
 * Upload request for a document and the response that answers it. The request uses PascalCase
 * names and bool flags, while the response wraps a single Result whose camelCase fields echo the
 * stored record, including its version, status, creator, tags and numeric documentId.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Document
{
    public class UploadDocumentVDocRequest
    {
        public string DocumentypeId { get; set; }

        public string FriendlyFileName { get; set; }

        public string Description { get; set; }

        public bool IsDownable { get; set; }

        public bool IsReplicable { get; set; }

        public bool IsLowBandwidth { get; set; }
 
        public string FilePath { get; set; }

        public Dictionary<string, string> Tags { get; set; }
    }

    public class UploadDocumentVDocResponse
    {
        public Result result { get; set; }        
    }

    public class Result
    {
        public string documentypeId { get; set; }
        public int? versionId { get; set; }
        public bool activeVersion { get; set; }
        public string customerId { get; set; }
        public int schemaId { get; set; }
        public string description { get; set; }
        public string friendlyFileName { get; set; }
        public int status { get; set; }
        public string createdBy { get; set; }
        public DateTime createdOn { get; set; }
        /// <summary>
        /// updateBy and updateOn are typed object, so callers must check the runtime type before
        /// using either as a user id or a date.
        /// </summary>
        public object updateBy { get; set; }
        public object updateOn { get; set; }
        /// <summary>
        /// These three flags come back as strings, not bools, so code reading them compares text
        /// instead of testing a bool.
        /// </summary>
        public string isDownable { get; set; }
        public string isReplicable { get; set; }
        public string isLowBandwidth { get; set; }
        public List<Tag> tags { get; set; }
        public List<object> access { get; set; }
        public List<object> labels { get; set; }
        public int documentId { get; set; }
        public string _id { get; set; }
    }

    public class Tag
    {
        public string key { get; set; }
        public string value { get; set; }
    }
}
