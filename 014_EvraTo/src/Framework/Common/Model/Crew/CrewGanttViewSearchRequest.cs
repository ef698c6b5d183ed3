using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Gantt schedule search with paging. It also carries the client's view state so the same view
    /// can be rebuilt.
    /// </summary>
    public class CrewGanttViewSearchRequest : BasePagedRequest
    {
        /// <summary>
        ///  Gets or sets the selected vessels id list for serach.
        /// </summary>
        public List<string> VesselIds { get; set; }
        /// <summary>
        ///  Gets the Value of from Date / From period.
        /// </summary>
        public DateTime? FromDate { get; set; }
        /// <summary>
        ///  Gets or sets the Value of to Date / To Period.
        /// </summary>
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Gets the Boolean value to indicate if its Historical.
        /// </summary>
        public bool? IsHistorical { get; set; }
        /// <summary>
        /// Gets the boolean value to indicate if its onshore.
        /// </summary> 
        public bool? IsOnShore { get; set; }

        /// <summary>
        /// Nullable display toggles. Null leaves the choice to the service, which is distinct from
        /// false.
        /// </summary>
        public bool? IsShowSlots { get; set; }

        public bool? IsShowOptimised { get; set; }
        public bool? IsViewByBerth { get; set; }
        /// <summary>
        /// Department, rank category, berth type and rank lists narrow which vessels and berths are
        /// shown.
        /// </summary>
        public List<string> DepartmentIdList { get; set; }
        public List<string> RankCategoryIdList { get; set; }
        public List<string> BerthTypeIdList { get; set; }
        public bool? IsShowSafeManning { get; set; }
        public string CrewRankGroupId { get; set; }
        public List<string> RankIdList { get; set; }

        /// <summary>
        /// Gets the Vessel ID, If single crew is used to search.
        /// </summary>
        public string SingleRefershSvlId { get; set; }

        /// <summary>
        /// Gets the Service Details ID, If single crew is used to search.
        /// </summary>
        public string SingleRefershSetId { get; set; }
        /// <summary>
        /// Zoom limits and steps for the schedule view. ScheduleViewZoomValue is expected to lie
        /// between the min and max values.
        /// </summary>
        public int ScheduleViewMaxZoomValue { get; set; }
        public int ScheduleViewMinZoomValue { get; set; }
        public int LargeChangeZoomValue { get; set; }
        public int SmallChangeZoomValue { get; set; }
        public int ScheduleViewZoomValue { get; set; }
        public int ScheduleViewVisibleDays { get; set; }

        /// <summary>
        /// UI selection state that is echoed back to the service.
        /// </summary>
        public string SelectedPeriodChange { get; set; }
        public string SelectedDisplayName { get; set; }
        /// <summary>
        /// Typed as dynamic, so its shape is only checked at run time.
        /// </summary>
        public dynamic SelectedDisplayByType { get; set; }
        public bool IsShowBerthTypeSelected { get; set; }
        /// <summary>
        /// Months to show before and after the selected period.
        /// </summary>
        public int RangeMonthsBefore { get; set; }
        public int RangeMonthsAfter { get; set; }
        public bool IsDayTypeSelected { get; set; }
    }
}
