/*
 * Plain data contracts for a dashboard. A request carries three lists of office, fleet and client
 * ids. The result shapes cover clients, technical-office fleets and crew rows. The classes hold no
 * logic and do not reference one another. Shared values such as VesselId, FleetId and ClientName
 * are plain strings, so nothing in these classes links one shape to another.
 */
namespace EvraTo.Contracts.Custom.CMPDashboard
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// IsSelected is a plain bool, so a new instance starts unselected.
    /// </summary>
    public class CMPClientDetail
    {
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string VesselId { get; set; }
        public string FleetId { get; set; }
        public bool IsSelected { get; set; }
    }

    /// <summary>
    /// One flat row holds both an onboard service (the Onboard fields, ServiceStartDate and
    /// ServiceEndDate) and a planned one (the Planned fields). The nullable dates, DaysLeft,
    /// IsEstimated and PlanningSearchType can be null. ServiceActiveStatusId, IsOfficer and
    /// RankSequenceNumber always carry a value and default to 0 or false.
    /// </summary>
    public class CMPCrewDetail
    {
        public string VesselName { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string RankShortCode { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string CrewId { get; set; }
        public string SupplyType { get; set; }
        public string NationalityId { get; set; }
        public string MobilisationOffice { get; set; }
        public string MobilisationCell { get; set; }
        public string PlanningCell { get; set; }
        public string StatusShortCode { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public int? DaysLeft { get; set; }
        public DateTime? AvailableFromDate { get; set; }
        public bool? IsEstimated { get; set; }
        public string PlanningStatusId { get; set; }
        public string PlannedVessel { get; set; }
        public DateTime? PlannedStartDate { get; set; }
        public string ClientName { get; set; }
        public string VesselId { get; set; }
        public int ServiceActiveStatusId { get; set; }
        public string StatusId { get; set; }
        public string PlannedServiceId { get; set; }
        public string FleetDescription { get; set; }
        public string OnboardServiceId { get; set; }
        public string OnboardRankId { get; set; }
        public string OnboardRankDescription { get; set; }
        public string PlannedVesselId { get; set; }
        public string PlannedRankId { get; set; }
        public string PlannedRankDescription { get; set; }
        public DateTime? PlannedEndDate { get; set; }
        public int? PlanningSearchType { get; set; }
        public bool IsOfficer { get; set; }
        public long RankSequenceNumber { get; set; }
        public bool IsPlannedVesselOfTechnicalOffice { get; set; }
    }

    /// <summary>
    /// None of the lists is initialised here, so a list the caller leaves unset stays null rather
    /// than empty.
    /// </summary>
    public class CMPDashboardRequest
    {
        public List<string> TechnicalOfficeIds { get; set; }
        public List<string> TechnicalFleetIds { get; set; }
        public List<string> ClientIds { get; set; }
    }
    /// <summary>
    /// Each instance pairs a company with a single FleetId, so a company with several fleets needs
    /// several instances.
    /// </summary>
    public class CMPTechnicalOfficeFleetDetail
    {
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string FleetId { get; set; }
        public string FleetDescription { get; set; }
    }
}
