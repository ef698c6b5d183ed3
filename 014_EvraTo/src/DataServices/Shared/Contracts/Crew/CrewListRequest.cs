using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    /// <summary>
    /// Filter set for fetching crew list rows. Department and rank category appear twice, as a
    /// single id and as a list, and this class does not say which applies when both are set.
    /// FromDate and ToDate are nullable, and nothing here keeps them in order. Bool flags default
    /// to false, so an omitted flag counts as off. The id lists default to null rather than empty.
    /// </summary>
    public class CrewListRequest
    {
        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the FromDate.
        /// </summary>
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// Gets or sets the ToDate.
        /// </summary>
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Gets or sets the IsHistorical.
        /// </summary>
        public bool IsHistorical { get; set; }
        /// <summary>
        /// Gets or sets the IsOnShore.
        /// </summary>
        public bool IsOnShore { get; set; }
        /// <summary>
        /// Gets or sets the DepartmentId.
        /// </summary>
        public string DepartmentId { get; set; }
        /// <summary>
        /// Gets or sets the RankCategoryId.
        /// </summary>
        public string RankCategoryId { get; set; }
        /// <summary>
        /// Gets or sets the IsShowSlots.
        /// </summary>
        public bool IsShowSlots { get; set; }
        /// <summary>
        /// Gets or sets the IsShowOptimised.
        /// </summary>
        public bool IsShowOptimised { get; set; }
        /// <summary>
        /// Gets or sets the IsViewByBerth.
        /// </summary>
        public bool IsViewByBerth { get; set; }
        /// <summary>
        /// Gets or sets the DepartmentIdList.
        /// </summary>
        public List<string> DepartmentIdList { get; set; }
        /// <summary>
        /// Gets or sets the RankCategoryIdList.
        /// </summary>
        public List<string> RankCategoryIdList { get; set; }
        /// <summary>
        /// Gets or sets the IsShowSuggestedRecruitment.
        /// </summary>
        public bool IsShowSuggestedRecruitment { get; set; }
        /// <summary>
        /// Gets or sets the IsFromGanttView.
        /// </summary>
        public bool IsFromGanttView { get; set; }
        /// <summary>
        /// Gets or sets the BerthTypeIdList.
        /// </summary>
        public List<string> BerthTypeIdList { get; set; }
        /// <summary>
        /// Gets or sets the IsShowSafeManning.
        /// </summary>
        public bool IsShowSafeManning { get; set; }
        /// <summary>
        /// Gets or sets the CrewRankGroupId.
        /// </summary>
        public string CrewRankGroupId { get; set; }
        /// <summary>
        /// Gets or sets the RankIdList.
        /// </summary>
        public List<string> RankIdList { get; set; }
        /// <summary>
        /// Gets or sets the BerthIdList.
        /// </summary>
        public List<string> BerthIdList { get; set; }
    }
}
