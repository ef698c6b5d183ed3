/*
 * Holds one policy assignment for a crew member's service, together with its policy rows, email
 * payload and send flags; it carries data only. PolicyHeaders holds CrewPolicyDetail records.
 * IsEmailSent and IsEmailSentSuccessful are separate bools, and both are false until set.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPolicyAssignment
    {
        public string CrewId { get; set; }

        public string ServiceId { get; set; }

        public string PolicyAssignmentId { get; set; }

        public string PrimaryEmailAddress { get; set; }

        public bool IsEmailSent { get; set; }

        public DateTime PolicyDueDate { get; set; }

        public List<CrewPolicyDetail> PolicyHeaders { get; set; }

        public string AccessCode { get; set; }

        public ShipSureEmail ShipSureEmail { get; set; }

        public bool IsResendMail { get; set; }

        public string PolicyAssignmentEmailUrl { get; set; }

        public bool IsSendUsingSendGrid { get; set; }

        public bool IsEmailSentSuccessful { get; set; }
    }
}
