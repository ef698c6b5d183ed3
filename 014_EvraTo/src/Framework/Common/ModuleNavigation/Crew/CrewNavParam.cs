using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    /// <summary>
    /// The general parameter of the crew screens and dialogs: the crew (one or several), the
    /// service, berth and line-up it concerns, texts for a reason dialog, and the callbacks told
    /// when the opened screen has saved.
    /// </summary>
    public class CrewNavParam
    {
        public string ParentId { get; set; }

        public string CrewId { get; set; }

        /// <summary>
        /// The description of the rank the crew member is planned in.
        /// </summary>
        public string RankDesc { get; set; }

        public List<string> CrewIds { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string VesselId { get; set; }

        /// <summary>
        /// The crew service.
        /// </summary>
        public string SetId { get; set; }

        public List<string> OnsignerSetIds { get; set; }

        public List<string> OffsignerSetIds { get; set; }

        public List<string> CstIds { get; set; }

        public string BerthId { get; set; }

        public string LineupId { get; set; }

        public string RelieverId { get; set; }

        public string RelieverServiceId { get; set; }

        public string PromotionId { get; set; }

        public string ChecklistId { get; set; }

        public string CentralisedRequestId { get; set; }

        public string CurrentContractStatus { get; set; }

        public string PlanningStatusId { get; set; }

        public string PlanningStatusDescription { get; set; }

        public string PlanningStatusShortCode { get; set; }

        public DateTime? CrewSignOn { get; set; }

        public DateTime? CrewDueRelief { get; set; }

        public DateTime? SlotStartDate { get; set; }

        public string MobCellId { get; set; }

        public string MobCellDescription { get; set; }

        public string ManagerName { get; set; }

        public CrewWorkingListType? DefaultTypeSelectionOnLoad { get; set; }

        public bool DiscardPreviousSelection { get; set; }

        public string OperationalWorkingListFileName { get; set; }

        public string WindowTitle { get; set; }

        public string LabelText { get; set; }

        public string Message { get; set; }

        public bool IsLocalSave { get; set; }

        public bool IsDeregistered { get; set; }

        public bool IsUserTPA { get; set; }

        public bool IsRefreshFromGanttView { get; set; }

        public bool IsSubStatusSelectionRequired { get; set; }

        /// <summary>
        /// Told whether the opened screen saved, with what it saved.
        /// </summary>
        public Action<bool, object> SaveExecuted { get; set; }

        /// <summary>
        /// Told of a save kept locally, with the identifier saved.
        /// </summary>
        public Action<bool, string> SaveExecutedForLocalSave { get; set; }

        /// <summary>
        /// Told of a save from the planning dashboard: whether it saved, the memos and the chosen
        /// sub-status.
        /// </summary>
        public Action<bool, object, string> SaveExecutedFromPMD { get; set; }

        /// <summary>
        /// The bio-data tab the opened crew member's screen selects first.
        /// </summary>
        public string NavigateSelectedTab { get; set; }
    }
}
