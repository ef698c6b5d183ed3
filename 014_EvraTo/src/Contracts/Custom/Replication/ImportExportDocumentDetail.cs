/*
 * Describes one document for a vessel: its keys and statuses, the data and document package
 * numbers tied to it, file name and sizes, and the connectivity value.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ImportExportDocumentDetail
    {
        public long DocumentId { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string VesselShortName { get; set; }

        public string PrimaryKeyValue { get; set; }

        public string DocumentStatus { get; set; }

        public DateTime? CreatedOn { get; set; }

        public int? DataPackageNo { get; set; }
        
        public int? DocumentPackageNo { get; set; }
        
        public DateTime? DocPackageRecDate { get; set; }
        
        public string DocFileName { get; set; }
        
        /// <summary>
        /// DocumentSize and PackageSizeInKB are separate nullable ints; only the latter names its
        /// unit.
        /// </summary>
        public int? DocumentSize { get; set; }
        
        public string DocumentModule { get; set; }
        
        public string DocumentMainStatus { get; set; }
        
        /// <summary>
        /// Set explicitly to false, the same value a bool gets by default.
        /// </summary>
        public bool IsValidForIgnore { get; set; } = false;
        
        public int? PackageSizeInKB { get; set; }
        
        public string Connectivity { get; set; }
    }

    
}
