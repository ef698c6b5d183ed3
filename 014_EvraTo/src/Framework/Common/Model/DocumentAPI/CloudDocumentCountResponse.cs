/*
 * One row of a cloud document count result: file name, description, size and upload status, the
 * four reference strings, the owning EtxId, EttId and FkMatchedId, vessel, crew, Cmp, Coy, Bud and
 * Dsp ids, and an attachment count.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudDocumentCountResponse
    {
        public string EtxId { set; get; }

        public string EttId { get; set; }

        public string FileName { get; set; }

        public string FileDescription { get; set; }

        public int FileSize { get; set; }

        public string EttReference1 { get; set; }

        public string EttReference2 { get; set; }

        public string EttReference3 { get; set; }

        public string EttReference4 { get; set; }

        /// <summary>
        /// CloudStatus and AttachmentCount are nullable ints, so null means no value came back,
        /// which is distinct from zero.
        /// </summary>
        public int? CloudStatus { get; set; }

        public string FkMatchedId { set; get; }

        public string VesId { set; get; }
        
        public string CrewId { set; get; }
        
        public string CmpId { set; get; }
        
        public string CoyId { set; get; }

        public string BudId { set; get; }

        public int? AttachmentCount { set; get; }

        public string DspId { set; get; }
        /// <summary>
        /// The id of the record the counted attachments belong to (e.g. a line-up).
        /// </summary>
        public string ParentId { set; get; }
    }
}
