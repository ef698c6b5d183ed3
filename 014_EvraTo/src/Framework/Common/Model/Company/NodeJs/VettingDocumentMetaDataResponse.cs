/*
 * Describes one version of a document: document, version, type, customer and schema identifiers,
 * description, file name, status, audit fields, capability flags, and lists of tags, access
 * entries and labels. The property names are camel case, so a serializer that uses names as
 * written reads and writes camel-case keys.
 */
using System;
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class VettingDocumentMetaDataResponse
    {

        public int documentId { get; set; }
        public int versionId { get; set; }
        public string documentypeId { get; set; }
        public string customerId { get; set; }
        public bool activeVersion { get; set; }
        public int schemaId { get; set; }
        public string description { get; set; }
        public string friendlyFileName { get; set; }
        public int status { get; set; }
        public string createdBy { get; set; }
        /// <summary>
        /// Non-nullable, so a missing value deserializes to DateTime.MinValue, while updateOn stays
        /// null.
        /// </summary>
        public DateTime createdOn { get; set; }
        public string updateBy { get; set; }
        public DateTime? updateOn { get; set; }
        public string thumbnailId { get; set; }
        public bool isDownable { get; set; }
        public bool isReplicable { get; set; }
        public bool isLowBandwidth { get; set; }
        public List<TagKeyValue> tags { get; set; }
        public List<CompanyAccessKeyValue> access { get; set; }
        public List<CompanyKeyValue> labels { get; set; }
    }
}
