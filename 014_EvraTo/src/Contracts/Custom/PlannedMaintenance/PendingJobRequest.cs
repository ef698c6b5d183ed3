/*
 * Extends BasePagedRequest with filters for one vessel: pending and history flags, a nullable
 * close-date range, lists of status ids, request types and library status ids, and menu and
 * identifier strings.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PendingJobRequest : BasePagedRequest
    {
        public string VesselId { get; set; }

        public bool IsPendingRequest { get; set; }

        public bool IsHistoryRequest { get; set; }

        public DateTime? CloseFromDate { get; set; }

        public DateTime? CloseToDate { get; set; }

        /// <summary>
        /// The three lists default to null, not empty, so callers must check them before use.
        /// </summary>
        public List<string> StatusIds { get; set; }

        public List<string> RequestType { get; set; }

        public string MenuType { get; set; }

        public string Identifier { get; set; }

        public List<string> LibraryStatusIds { get; set; }
    }
}
