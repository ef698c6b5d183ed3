/*
 * Template record with DmfId, DmcId, name, type, EttId and status. Beyond
 * DocumentTemplateResponse, it adds a description, audit fields and a deleted flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentTemplateMaintainerResponse
    {
        public string DmfId { get; set; }
        public string DmcId { get; set; }
        public string DmfFileName { get; set; }
        public string DmcFileType { get; set; }
        public string EttId { get; set; }
        public string VlkIdStatus { get; set; }
        public string Description { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Separate UTC timestamp beside the local UpdatedOn; both are nullable.
        /// </summary>
        public DateTime? UpdatedOnUtc { get; set; }
    }
}
