/*
 * Filter and paging criteria for a vessel inspection overview query, sent as one settable object.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.OfficeInspection
{
    /// <summary>
    /// The office insp overview for vessels request sent with GetInspectionsOverviewForVesselsPaged.
    /// </summary>
    public class OfficeInspOverviewForVesselsRequest
    {
        public string CompanyId { get; set; }
        public string DepartmentMemberId { get; set; }
        public string InspectiontypeId { get; set; }
        public string PortId { get; set; }
        /// <summary>
        /// Nullable, so either bound of the date range can be left open.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// List properties stay null until assigned, which is distinct from an empty list.
        /// </summary>
        public List<string> InspectionFindingTypes { get; set; }
        public string OfficeId { get; set; }
        public string FleetId { get; set; }
        /// <summary>
        /// Nullable enum, so no value is distinct from every defined filter member.
        /// </summary>
        public InspectionsFilter? InspectionsFilter { get; set; }
        public List<string> VesselIds { get; set; }
        public string FilterString { get; set; }
        public bool IsShowDetained { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
