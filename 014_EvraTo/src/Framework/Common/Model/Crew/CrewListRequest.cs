using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Paged request for a vessel crew list. The boolean switches all default to false, so a caller
    /// that sets nothing gets the base view.
    /// </summary>
    public class CrewListRequest : BasePagedRequest
    {
        public string VesselId { get; set; }
        /// <summary>
        /// For dashboard, date used for
        /// Contract start and end date
        /// </summary>
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// For dashboard, date used for
        /// Contract start and end date
        /// </summary>
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Each of these switches is off unless the caller sets it explicitly.
        /// </summary>
        public bool IsHistorical { get; set; } = false;
        public bool IsOnShore { get; set; } = false;
        public string DepartmentId { get; set; }
        public string RankCategoryId { get; set; }
        public bool IsShowSlots { get; set; } = false;
        public bool IsShowOptimised { get; set; } = false;
        public bool IsViewByBerth { get; set; } = false;
        /// <summary>
        /// List filters may be null when the caller did not set them, so readers must check for
        /// null before use.
        /// </summary>
        public List<string> DepartmentIdList { get; set; }
        public List<string> RankCategoryIdList { get; set; }
        public bool IsShowSuggestedRecruitment { get; set; } = false;
        public bool IsFromGanttView { get; set; } = false;
        public List<string> BerthTypeIdList { get; set; }
        public bool IsShowSafeManning { get; set; } = false;
        /// <summary>
        /// This value will help on filtering result beased on seletced rankcategroyId's Rankrole
        /// example - master and chief engineer is both part of Officer-Deck and Officer-Engine rankcategory.
        /// So, this property value will help to filtering on Officer-Deck or Officer-Engine rankrole
        /// </summary>
        public string CrewRankGroupId { get; set; }
        /// <summary>
        /// Rank and berth id lists are optional filters and may be null.
        /// </summary>
        public List<string> RankIdList { get; set; }
        public List<string> BerthIdList { get; set; }
    }
}
