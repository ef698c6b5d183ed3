using System;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    ///  Class of crew compliance detail.
    /// </summary>
    public class CrewComplianceDetail
    {
        /// <summary> Gets or sets the Crew Identifier.</summary>
        public string CrwId { get; set; }

        /// <summary> Gets or sets the PID of Crew.</summary>
        public string CrwPid { get; set; }

        /// <summary>
        /// Gets or sets the first name of the crew.
        /// </summary>
        public string CrwFirstName { get; set; }

        /// <summary>
        /// Gets or sets the middle name of the crew.
        /// </summary>
        public string CrwMiddleName { get; set; }

        /// <summary>
        /// Gets or sets the surname of the crew.        
        /// </summary>
        public string CrwSurName { get; set; }

        /// <summary>
        /// Gets or sets the status of the crew.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the status description of the crew.
        /// </summary>
        public string StatusDescription { get; set; }

        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        public string VesId { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Vessel Name.
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or sets the owner name.
        /// </summary>
        public string Owner { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier to identifier the sign on or sifn off.
        /// </summary>
        public int? SasId { get; set; }

        /// <summary>
        /// Gets or sets the Crew set identifier.
        /// </summary>
        public string SetId { get; set; }

        /// <summary>
        /// Crew Contract Start Date.
        /// </summary>
        public DateTime? SetStartDate { get; set; }

        /// <summary>
        /// Crew Contract End or SignOff Date.
        /// </summary>
        public DateTime? SetEndDate { get; set; }

        /// <summary>
        /// Gets or sets the Crew rank identifier.
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Gets or sets the Crew rank name.
        /// </summary>
        public string RankDescription { get; set; }

        /// <summary>
        /// Gets or sets the crew planning cell.
        /// </summary>
        public string PlanningCell { get; set; }

        /// <summary>
        /// Gets or sets the crew mobilisation cell.
        /// </summary>
        public string MobilisationCell { get; set; }

        /// <summary>
        /// Gets or sets the Other Action Party for Mobilisation.
        /// </summary>
        public string RespForMobilisation { get; set; }

        /// <summary> Gets or sets the document identifier.</summary>
        public string DocumentId { get; set; }

        /// <summary> Gets or sets the document name.</summary>
        public string DocumentName { get; set; }

        /// <summary> Gets or sets the template name.</summary>
        public string Template { get; set; }

        /// <summary> Gets or sets the requirement.</summary>
        public string Requirement { get; set; }

        /// <summary> Gets or sets a value indicating whether the mandatory.</summary>
        public bool? Mandatory { get; set; }

        /// <summary>
        /// Gets the notes.
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        public string Country { get; set; }

        /// <summary>Gets or sets the issued date.</summary>
        public DateTime? Issued { get; set; }

        /// <summary>Gets or sets the expiry date.</summary>
        public DateTime? Expiry { get; set; }

        /// <summary> Gets or sets the document sign on status.</summary>
        public string SignOnStatus { get; set; }

        /// <summary> Gets or sets the document sign off status.</summary>
        public string SignOffStatus { get; set; }

        /// <summary> Gets or sets the grace period value.</summary>
        public decimal? GracePeriodValue { get; set; }

        /// <summary> Gets or sets the grace period unit.</summary>
        public string GracePeriodUnit { get; set; }

        /// <summary> Gets or sets a value indicating whether the crew lock enabled.</summary>
        public bool? IsCrewLock { get; set; }

        /// <summary> Gets or sets a value indicating whether the document statutory is applicable for selected crew.</summary>
        public bool? IsStatutory { get; set; }

        /// <summary> Gets or sets the document status.</summary>
        public string DocumentStatus { get; set; }

        /// <summary> Gets or sets a value indicating whether waiver is allowed for the document.</summary>
        public bool? IsAllowWaiver { get; set; }
    }
}
