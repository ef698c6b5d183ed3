/*
 * Holds one crew member's entry on a job: job and set links, rank and department with short codes,
 * name, three briefing answers, notes and a deletion flag, plus sign-on, birth, service,
 * planned-status and crew change details.
 */
using System;

namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    public class TorvalixCrewDetail
    {
        public string JclId { get; set; }
        public string JobId { get; set; }
        public string SetId { get; set; }
        public string CrewId { get; set; }
        public string RankId { get; set; }
        public string DeptId { get; set; }
        //Department Detail
        public string Department { get; set; }
        public string DepartmentShortCode { get; set; }

        //Rank Detail
        public string Rank { get; set; }
        public string RankShortCode { get; set; }

        public int RankSequenceNumber { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// The three answers are nullable bools, so null stays distinct from an explicit false.
        /// </summary>
        public bool? HasMeetingAttended { get; set; }
        public bool? HasWorkInstructionUnderstood { get; set; }
        public bool? HasSatisfiedWithPrecaution { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// A flag on the row itself, so a list of crew can hold deleted entries and readers must
        /// check it.
        /// </summary>
        public bool IsDeleted { get; set; }


        /// <summary>
        /// Every date here is nullable, so any of them may be missing independently of the others.
        /// </summary>
        public DateTime? SignOnDate { get; set; }
        public DateTime? Dob { get; set; }
        public string MobilisationOffice { get; set; }
        public string Nationality { get; set; }
        public string Airport { get; set; }
        public DateTime? PmosDate { get; set; }
        public DateTime? PmosEndDate { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public string CrewServicePlannedStatusId { get; set; }
        public string CrewServicePlannedStatus { get; set; }
        //From CrewChangeService
        public bool Cca_IsOfficer { get; set; }
        public string CrewChangeRemarks { get; set; }
        public string CrewChangeRemarkBy { get; set; }

    }
}
