/*
 * Describes one row of a paged MOC library listing. It carries summary counts and status rather
 * than the nested detail held by MOCLibraryDetail.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    public class MOCLibraryPagedResponse
    {
        public string ModId { get; set; }
        public string SrNo { get; set; }
        public string NameOfChange { get; set; }
        public string ApplicableForId { get; set; }
        public string ApplicableFor { get; set; }
        public string CategoryId { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// NoOfTask and MappedOfficeVesselCount are non-nullable ints, so they read 0 when not set.
        /// </summary>
        public int NoOfTask { get; set; }
        public int MappedOfficeVesselCount { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? CreatedDate { get; set; }
        public bool IsActive { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }
    }
}
