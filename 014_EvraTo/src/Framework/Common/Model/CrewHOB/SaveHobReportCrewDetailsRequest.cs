/*
 * Save request for one vessel in a report. It holds flags for a confirmed save, reset and refresh,
 * an optional report status change, and a list of VesselCrewDetails rows. Each row carries
 * per-crew flags, a comment, rule ids and category ids.
 */
using System;
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class SaveHobReportCrewDetailsRequest
    {
        public bool IsConfirmedSave { get; set; }

        public string HrpId { get; set; }

        public string VesselId { get; set; }

        public bool ResetCrewDetailsForHobReport { get; set; }

        public bool RefreshUnconfirmedCrew { get; set; }

        public List<VesselCrewDetails> VesselCrewDetails { get; set; }

        /// <summary>
        /// Goes with HOBreportStatusId, but that id field exists whatever this flag holds.
        /// </summary>
        public bool IsHOBVesselStatusChanged { get; set; }

        public string HOBreportStatusId { get; set; }

        public string HvsId { get; set; }
    }

    /// <summary>
    /// Per-crew row. Besides the data it carries separate bool flags: dirty, comments edited,
    /// removal, confirmed, excluded and onsigner. All of them default to false.
    /// </summary>
    public class VesselCrewDetails
    {
        public string HrdId { get; set; }

        public string RankId { get; set; }

        public string CrewId { get; set; }

        public string CrewPCN { get; set; }

        public DateTime? CrewSignOn { get; set; }

        public DateTime? CrewDueRelief { get; set; }

        /// <summary>
        /// Null when unset rather than an empty list.
        /// </summary>
        public List<string> ValidRuleIds { get; set; }

        public bool ExcludeInReport { get; set; }

        public string CrewReportComment { get; set; }

        public bool IsCrewConfirmed { get; set; }

        public string BerthTypeId { get; set; }

        public string RankCategoryId { get; set; }

        public string ServiceId { get; set; }

        public bool RemoveCrewFromReport { get; set; }

        public bool IsDirty { get; set; }

        /// <summary>
        /// Separate from IsDirty. CrewReportCommentId travels with the comment text.
        /// </summary>
        public bool IsCommentsEdited { get; set; }

        public string CrewReportCommentId { get; set; }

        public bool IsCrewOnsigner { get; set; }


    }
}
