/*
 * Carries a VesselId, a nullable FromDate and ToDate, and a FolderStatus string, each null until
 * set.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System;

    public class VesselUnreadFilesSearchRequest 
    {
        public string VesselId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string FolderStatus { get; set; }
    }
}
