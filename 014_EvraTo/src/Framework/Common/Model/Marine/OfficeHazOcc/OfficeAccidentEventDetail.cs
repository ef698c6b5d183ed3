/*
 * Records one accident event for an office HazOcc record keyed by ImrId and VesselId. It holds
 * lookup ids for status, injury, accident type and body area, plus accident and report dates. It
 * names who the event was reported to and the area supervisor, each as an id and a name. It also
 * carries comments, spectacle flags, occupation and time with company.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeAccidentEventDetail
    {
        public string ImrId { get; set; }
        public string VesselId { get; set; }
        public string PaxStatusId { get; set; }
        public string DutyStatusId { get; set; }
        public string InjuryTypeId { get; set; }
        public string AccidentTypeId { get; set; }
        public string BodyAreaAffectedId { get; set; }
        public string ImmediateActionTaken { get; set; }
        /// <summary>
        /// Both dates are nullable, so either may be absent.
        /// </summary>
        public DateTime? AccidentDate { get; set; }
        public DateTime? ReportedDate { get; set; }
        public string ReportedToUserId { get; set; }
        public string ReportedToName { get; set; }
        public string AreaSupervisorUserId { get; set; }
        public string AreaSupervisorName { get; set; }
        public string AreaSupervisorRoleId { get; set; }
        public string AreaSupervisorRoleName { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// Time with company appears twice: as free text here and as a nullable decimal in
        /// UserTimeWithCompany.
        /// </summary>
        public string TimeWithCompany { get; set; }
        public bool HasSpectacle { get; set; }
        public bool SpectaclesWorn { get; set; }
        public string Occupation { get; set; }
        public decimal? UserTimeWithCompany { get; set; }
    }
}
