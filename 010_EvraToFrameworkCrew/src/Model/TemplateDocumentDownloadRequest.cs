/*
 * Pairs a document download request with a custom queue request, either of which may be null. Each
 * one-argument constructor chains to the two-argument one, filling one part and leaving the other
 * null. Both parts are read-only once built.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;

namespace EvraTo.Framework.Crew.Model
{
    public class TemplateDocumentDownloadRequest
    {
        public DownloadDocumentRequest DownloadRequest { get; private set; }

        public CustomQueueRequest CustomQueue { get; private set; }

        public TemplateDocumentDownloadRequest(DownloadDocumentRequest downloadRequest, CustomQueueRequest customQueue)
        {
            this.DownloadRequest = downloadRequest;
            this.CustomQueue = customQueue;
        }

        public TemplateDocumentDownloadRequest(DownloadDocumentRequest downloadRequest) : this(downloadRequest, null)
        {

        }

        public TemplateDocumentDownloadRequest(CustomQueueRequest customQueue) : this(null, customQueue)
        {

        }
    }
}
