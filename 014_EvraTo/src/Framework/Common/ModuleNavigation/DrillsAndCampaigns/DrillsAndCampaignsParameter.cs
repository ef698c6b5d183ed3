using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;

namespace EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns
{
    /// <summary>
    /// What a drills and campaigns screen opens on: the vessel, the drill (VdcId), its history
    /// record (VdhId) and the browse filter (dates, statuses, groups, due flags). SharedObject
    /// carries the caller's selected record as it is.
    /// </summary>
    public class DrillsAndCampaignsParameter
    {
        public string ParentId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public UserMenuItem SelectedVessel { get; set; }
        public VesselPreview VesselDetail { get; set; }
        public string VdcId { get; set; }
        public string VdhId { get; set; }
        public string DcdId { get; set; }
        public string SelectedId { get; set; }
        public string GroupId { get; set; }
        public List<string> GroupIds { get; set; }
        public List<string> StatusIds { get; set; }
        public object SharedObject { get; set; }
        public bool CanEditView { get; set; }
        public bool IsDue { get; set; }
        public bool IsOverDue { get; set; }
        public bool IsFromDashboard { get; set; }
        public bool IsFromNotPlannedDue { get; set; }
        public int SelectedDayCount { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime? DoneDate { get; set; }
    }
}
