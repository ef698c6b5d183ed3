/*
 * Supplies one row of a crew experience matrix: the crew member's name and birth date, a service
 * and berth with vessel, type, dates and statuses, current, service and previous rank, department
 * and officer flags, trip count, experience totals by category, planning applicability, NTBR
 * status fields, and recruitment and mobilisation cells.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewExperienceMatrixResponse
    {
        public string CrewId { get; set; }

        public string CrewName { get; set; }

        public DateTime? CrewDateOfBirth { get; set; }



        public string ServiceId { get; set; }
        public string BerthId { get; set; }
        public string VesselId { get; set; }
        public string VesselTypeId { get; set; }
        public string CurrentRankId { get; set; }
        public string VesselName { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public string StatusId { get; set; }
        public string CrewAssignedStatusId { get; set; }

        /// <summary>
        /// ServiceActiveStatusId is an int? while StatusId and CrewAssignedStatusId are strings, so
        /// the three are not interchangeable.
        /// </summary>
        public int? ServiceActiveStatusId { get; set; }
        public string RankId { get; set; }
        public string RankShortCode { get; set; }

        public string VesselType { get; set; }



        public string DepartmentId { get; set; }

        public string OfficerType { get; set; }

        public bool IsSeniorOfficer { get; set; }

        /// <summary>
        /// IsCrewFromSearch is a plain bool, so rows that never set it read as false.
        /// </summary>
        public bool IsCrewFromSearch { get; set; }



        public string PreviousRankId { get; set; }
        public int? Trips { get; set; }


        /// <summary>
        /// Experience totals are non-nullable decimals, so a category with no value arrives as 0
        /// rather than null.
        /// </summary>
        public decimal InRankExperience { get; set; }
        public decimal OilExperience { get; set; }
        public decimal GasExperience { get; set; }
        public decimal ChemicalExperience { get; set; }
        public decimal VMSExperience { get; set; }
        public decimal VesselTypeExperience { get; set; }
        public decimal PreviousRankExperience { get; set; }
        public decimal DryCargoExperience { get; set; }
        public decimal AllTankerExperience { get; set; }

        /// <summary>
        /// IsPlanningApplicable is three-state, null when not supplied.
        /// </summary>
        public bool? IsPlanningApplicable { get; set; }

        public string NTBRStatusId { get; set; }
        public string NTBRShortCode { get; set; }
        public string NTBRStatusDesc { get; set; }
        public string NTBRColorCode { get; set; }

        public string RecruitmentCellId { get; set; }
        public string MobilisationCellId { get; set; }

    }
}
