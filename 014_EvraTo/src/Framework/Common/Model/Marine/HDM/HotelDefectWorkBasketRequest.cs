/*
 * Query for the hotel-defect work basket, built on BasePagedRequest. It adds vessel, date range,
 * area, component, user, rank, responsibility and crew criteria, together with a set of boolean
 * switches.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class HotelDefectWorkBasketRequest : BasePagedRequest
    {
        public string VesselId { get; set; }
        /// <summary>
        /// FromDate and ToDate are nullable, so either end of the range can be left unset.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string TopSystemAreaId { get; set; }
        public string SystemAreaId { get; set; }
        public string ComponentId { get; set; }
        /// <summary>
        /// These booleans default to false when they are not sent, so a client that omits a switch
        /// gets its false case.
        /// </summary>
        public bool IsOverdue { get; set; }
        public bool IsDue { get; set; }
        public bool IsCritical { get; set; }
        /// <summary>
        /// The list criteria are null unless assigned, so consumers must handle null as well as an
        /// empty list.
        /// </summary>
        public List<string> Department { get; set; }
        public List<string> Priority { get; set; }
        public List<string> Status { get; set; }
        public string UserId { get; set; }
        public bool IsAssignedToMe { get; set; }
        public bool IsCreatedByMe { get; set; }
        public bool IsTemporaryFixed { get; set; }
        public string RankId { get; set; }
        public List<string> ResposnibilityIds { get; set; }
        public bool IsUnassigned { get; set; }
        public List<string> CrewIds { get; set; }

        /// <summary>
        /// The technical-defect switches and HasDeletedDefects are plain bools as well and also
        /// default to false.
        /// </summary>
        public bool IsShowTechnicalDefect { get; set; }
        public bool IsShowRequireTechnicalDefect { get; set; }

        public string PmsComponentId { get; set; }

        public bool HasDeletedDefects { get; set; }
    }
}
