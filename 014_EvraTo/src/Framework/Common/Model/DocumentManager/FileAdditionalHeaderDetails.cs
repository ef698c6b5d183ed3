/*
 * Header details for one file: section, creation and revision data, what it replaces, manual
 * number, vessel name and document reference number.
 */
using System;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class FileAdditionalHeaderDetails
    {
        public string DmfId { get; set; }
        public string FileName { get; set; }
        public string SectionName { get; set; }
        /// <summary>
        /// Dates are nullable. RevisionNumber is a string, so it is not limited to numeric values.
        /// </summary>
        public DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? RevisionDate { get; set; }
        public string RevisionNumber { get; set; }
        public string RevisionBy { get; set; }
        public string Replaces { get; set; }
        public string ManualNumber { get; set; }
        public string VesselName { get; set; }
        public string DmfDocRefNo { get; set; }
    }
}
