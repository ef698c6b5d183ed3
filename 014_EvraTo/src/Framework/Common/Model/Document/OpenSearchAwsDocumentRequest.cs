/*
 * Request and response shapes for a text search over stored documents. The request carries the
 * search text, bucket, id, folder, label and file filters plus paging values. Each response object
 * mirrors one OpenSearch hit, with _index, _id, _score, the stored _source fields and a highlight
 * part that holds matched fragments and a match count.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;

namespace EvraTo.Framework.Common.Model.Document
{
    public class OpenSearchAwsDocumentRequest
    {
        public string searchText { get; set; }
        public string bucketName { get; set; }
        public List<string> ettIds { get; set; }
        /// <summary>
        /// pageNumber and pageSize are plain ints, so a sender that omits them passes 0 for each.
        /// </summary>
        public int pageNumber { get; set; }
        public int pageSize { get; set; }
        public string folderId { get; set; }
        public List<DMLabelTag> labels { get; set; }
        public List<string> fileIds { get; set; }
        public string OmniToken { get; set; }
        public int maxInstanceNum { get; set; }
    }

    public class OpenSearchAwsDocumentResponse
    {
        public string _index { get; set; }
        public string _id { get; set; }
        public decimal? _score { get; set; }
        public OpenSearchAwsDocumentSource _source { get; set; }
        public OpenSearchAwsDocumentSearchedContent highlight { get; set; }
    }

    public class OpenSearchAwsDocumentSearchedContent
    {
        public List<string> content { get; set; }
        public int totalMatches { get; set; }
    }


    public class OpenSearchAwsDocumentSource
    {
        public string bucket { get; set; }
        public string customerId { get; set; }
        public string fileKey { get; set; }
        public List<DMLabelTag> labels { get; set; }
    }

}
