/*
 * One link between VmaSourcePkId and VmaRelatedPkId for a vessel, with the linked file's DmfId and
 * name. It also records who made the last update and when, with a nullable date.
 */
using System;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class LinkedDocumentManagerResponse
    {
        public string VmaId { get; set; }
        public string VmaSourcePkId { get; set; }
        public string VmaRelatedPkId { get; set; }
        public string VesselId { get; set; }
        public string DmfId { get; set; }
        public string FileName { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
    }
}
