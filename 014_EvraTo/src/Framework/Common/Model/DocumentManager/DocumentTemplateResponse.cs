/*
 * Minimal template row with DmfId, DmcId, file name, file type, EttId and status id, all strings.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentTemplateResponse
    {
        public string DmfId { get; set; }
        public string DmcId { get; set; }
        public string DmfFileName { get; set; }
        public string DmcFileType { get; set; }
        public string EttId { get; set; }
        public string VlkIdStatus { get; set; }
    }
}
