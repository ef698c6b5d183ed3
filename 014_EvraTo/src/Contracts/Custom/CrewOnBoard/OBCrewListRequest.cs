/*
 * Filters the onboard crew list by vessel, optional date range, team node, department ids, text
 * and rank, with flags for unsynced crew, document details, crew structure, parent node, selected
 * team and unassigned crew.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewListRequest
    {
        public string VesselId { get; set; }
        public bool IsUnsyncCrewRequired { get; set; }
        public bool IsDocumentDetailRequired { get; set; }
        public bool IsCrewStructureApplicable { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool IsParentNodeSelected { get; set; }
        public string CthId { get; set; }
        public bool IsShowSelectedTeam { get; set; }
        /// <summary>
        /// A list, so several departments can be given; null unless set.
        /// </summary>
        public List<string> DepartmentIds { get; set; }
        public bool IsShowUnassignedCrew { get; set; }
        public string VesId { get; set; }
        public string FilterText { get; set; }
        public string RankId { get; set; }
    }
}
