/*
 * Detail view of a vessel for the database maintainer. It covers identity and registration, client
 * and management type and dates, size and tonnage, status and location, owners and class, crew
 * count, the responsible people and office, and the database's SsVersion, linked server and type.
 * The ClientId is paired with a nested block of company contact details. Like the other types
 * here, it only carries values and checks none of them.
 */
using System;

namespace EvraTo.Contracts.Custom.VesselDatabaseMaintainer
{
    public class VesDatabaseMaintainerDetailsResponse
    {
        public string VesselId { get; set; }
        public string VtgId { get; set; }
        public string VesselName { get; set; }
        public string Type { get; set; }
        public string IMO { get; set; }
        public string Flag { get; set; }
        public string NatId { get; set; }
        public string CallSign { get; set; }
        public string Client { get; set; }
        public string ManagementType { get; set; }
        public string WelnerenId { get; set; }
        public DateTime? ManagementStartDate { get; set; }
        public DateTime? ManagementEstimatedStartDate { get; set; }
        public DateTime? ManagementEstimatedEndDate { get; set; }
        /// <summary>
        /// Tonnage is float?, DeadWeight is int? and NewDeadWeight is decimal?, so the two
        /// deadweight fields can differ in precision and either one may be null.
        /// </summary>
        public float? Tonnage { get; set; }
        public int? DeadWeight { get; set; }
        public decimal? NewDeadWeight { get; set; }
        public string Size { get; set; }
        public string VesselStatus { get; set; }
        public string VesselLocationCode { get; set; }
        public string RegisteredOwner { get; set; }
        public string PrimaryClassSociety { get; set; }
        public string GroupEffectiveClient { get; set; }
        /// <summary>
        /// OnBoardCrewCount and ManagementTypeSequence are non-nullable ints, so an unset value
        /// reads as 0.
        /// </summary>
        public int OnBoardCrewCount { get; set; }
        public string CurrentFleetManager { get; set; }
        public string PrimaryAccountContact { get; set; }
        public int ManagementTypeSequence { get; set; }
        public string TechnicalOffice { get; set; }
        public DateTime? LeftManagementDate { get; set; }
        public string FleetName { get; set; }
        public string TechnicalSuperintendant { get; set; }
        public string SsVersionId { get; set; }
        public string SsVersion { get; set; }
        public string LinkedServerId { get; set; }
        public string LinkedServer { get; set; }
        public string DatabaseTypeId { get; set; }
        public string DatabaseType { get; set; }
        public string ClientId { get; set; }
        /// <summary>
        /// A nested company contact block kept beside ClientId, and nothing here checks that the
        /// two refer to the same company.
        /// </summary>
        public VesDbCompanyDetailsResponse ClientDetails { get; set; }

    }
}
