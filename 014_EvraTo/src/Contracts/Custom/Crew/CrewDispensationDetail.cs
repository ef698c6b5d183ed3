/*
 * Carries one crew dispensation record: its type and waiver process, the document concerned with
 * its expiry, who requested and approved it and when, the linked service with vessel and sign-on
 * and sign-off dates, status, notes and several flags.
 */
using System;
using System.Text.Json.Serialization;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDispensationDetail
    {
        public string DispensationId { get; set; }
        public string CrewId { get; set; }
        /// <summary>
        /// NoOfAttachment is nullable, so a missing count is null rather than zero.
        /// </summary>
        public int? NoOfAttachment { get; set; }
        public string TypeId { get; set; }
        public string TypeDescription { get; set; }
        public string WaiverProcess { get; set; }
        public string DocumentId { get; set; }
        public string DocumentName { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string RequestedBy { get; set; }
        public DateTime? RequestedOn { get; set; }
        public string ServiceId { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// Under System.Text.Json this attribute leaves VesselIdInternal out of both serialized
        /// output and deserialized input, so code can set the vessel id without it being sent;
        /// VesselName is the only other vessel field.
        /// </summary>
        [JsonIgnore]
        public string VesselIdInternal { get; set; }
        public DateTime? SignOffDate { get; set; }
        public DateTime? SignOnDate { get; set; }
        public string StatusId { get; set; }
        public string StatusDescription { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public string Notes { get; set; }
        public string RequestedByDescription { get; set; }
        public bool IsCancelled { get; set; }
        public string ApprovedByIdentifier { get; set; }
        public string GrantedByExternal { get; set; }
        public bool FlagCoverage { get; set; }
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// IsStautory is spelled as shown, and renaming it changes the serialized property name;
        /// being nullable it can be true, false or unset.
        /// </summary>
        public bool? IsStautory { get; set; }
        public string DsgId { get; set; }
        /// <summary>
        /// IsServiceInactive is nullable, unlike IsCancelled and FlagCoverage, which read as false
        /// when not set.
        /// </summary>
        public bool? IsServiceInactive { get; set; }
    }
}
