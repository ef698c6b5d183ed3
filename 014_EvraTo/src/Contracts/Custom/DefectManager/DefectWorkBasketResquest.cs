/*
 * Filters a vessel's defect work basket by optional date range and lists of status, category,
 * CocStatus, FlagStatus and rating ids, with switches for overdue, due, all, critical, damage form
 * and off hire defects.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectWorkBasketResquest
    {
        public string VesselId { get; set; }
        /// <summary>
        /// List filters are null unless set.
        /// </summary>
        public List<string> Status { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool IsOverdue { get; set; }
        public bool IsDue { get; set; }
        public bool IsShowAllDefect { get; set; }
        public List<string> Category { get; set; }
        public bool IsCritical { get; set; }
        public List<string> CocStatus { get; set; }
        public List<string> FlagStatus { get; set; }
        public List<string> VoiRatingIds { get; set; }
        public bool AddedInDamageForm { get; set; }
        public bool IsOffHire { get; set; }
    }
}
