/*
 * Describes one damage report on an insurance claim: the port with arrival and departure dates,
 * cargo and draft figures, the superintendent's name fields and three free-text narrative fields.
 * It also nests a list of checklist answers (InsuranceClaimChecklistResponse) and a list of
 * involved users (InsuranceClaimUserDetailslistResponse), whose rows carry the same
 * DamageReportId, ClaimId and VesselId fields as this report.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.InsuranceClaim
{
    public class InsuranceClaimDamageDetailsResponse
    {
        public string DamageReportId { get; set; }
        public string ClaimId { get; set; }
        public string VesselId { get; set; }
        public string PositionListId { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        /// <summary>
        /// Cargo and both drafts are non-nullable decimals, so unset values read as 0 rather than
        /// null.
        /// </summary>
        public decimal Cargo { get; set; }
        public decimal ForwardDraft { get; set; }
        public decimal AfterDraft { get; set; }
        public string SuperintendentUserId { get; set; }
        public string SuperintendentUserFirstName { get; set; }
        public string SuperintendentUserLastName { get; set; }
        public string SuperintendentUserDisplayName { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }
        public string NatureofIncident { get; set; }
        public string EffectsAndOtherCauses { get; set; }
        public string RepairsRequired { get; set; }
        /// <summary>
        /// Both lists are null until assigned.
        /// </summary>
        public List<InsuranceClaimChecklistResponse> Checklist { get; set; }
        public List<InsuranceClaimUserDetailslistResponse> UserDetailist { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedByUserName { get; set; }
        public DateTime? CreatedOn { get; set; }
    }
}
