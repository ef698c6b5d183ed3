/*
 * Describes one crew requirement: the rank, vessel, contract and recruitment details it concerns,
 * plus three lists of mapping entries typed by the nested CrewRequirementMainTypes classes. All
 * properties are plain settable values with no initialisers, so each list is null until assigned
 * and the nullable numbers and dates are null when not supplied.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.DtoClasses
{
    public class CrewRequirementMain
    {
        public string RecruitmentClientName { get; set; }
        public string RecruitmentReasonId { get; set; }

        public string AdditionalBenefits { get; set; }


        public string AdditionalLanguageRequirement { get; set; }


        public string AssignedRecruiter { get; set; }


        public string BerthId { get; set; }


        public string Charter { get; set; }


        public string ClientName { get; set; }


        public string ContractLengthUnit { get; set; }


        public int? ContractLengthValue { get; set; }


        public int? ContractTypeId { get; set; }


        public string CrewPoolId { get; set; }
        public List<CrewRequirementMainTypes.CrewrequirementNatMap> CrewrequirementNatMaps { get; set; }
       
        public List<CrewRequirementMainTypes.CrewrequirementSrmmap> CrewrequirementSrmmaps { get; set; }
       
        public List<CrewRequirementMainTypes.CrwRequirementRecCellMap> CrwRequirementRecCellMaps { get; set; }

        public DateTime? DateReceived { get; set; }

        public string EngineMaker { get; set; }


        /// <summary>
        /// ExactDateNeeded is a string, unlike the nullable DateTime JoiningDate and DateReceived,
        /// so it is not parsed or checked as a date here.
        /// </summary>
        public string ExactDateNeeded { get; set; }


        public bool? IsCriticalRequirement { get; set; }

        /// <summary>
        /// A plain bool, so an unset value reads as false, while IsCriticalRequirement above is
        /// nullable and can be left null.
        /// </summary>
        public bool IsUsvisaRequired { get; set; }


        public DateTime? JoiningDate { get; set; }


        public string NationalityId { get; set; }


        public string Notes { get; set; }


        public int? NumberOfBerths { get; set; }


        public string OperationArea { get; set; }


        public string RaisedByUserId { get; set; }


        public string RankId { get; set; }


        public string ReqCancelNotes { get; set; }


        public string ReqCplIdRecruitment { get; set; }
      

        public int? ReqSubStatus { get; set; }


        public string RequirementId { get; set; }


        public string Salary { get; set; }


        public string SiteId { get; set; }

        public string SRMUserId { get; set; }


        public int? StatusId { get; set; }


        public string SupplyType { get; set; }

        /// <summary>
        /// Vessel figures use mixed types: built year as a string, dead weight as int? and gross
        /// tonnage as float?.
        /// </summary>
        public string VesselBuiltYear { get; set; }

        public int? VesselDeadWeight { get; set; }

        public string VesselFlag { get; set; }

        public float? VesselGrossTonnage { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string VesselTypeId { get; set; }
    }
   

}
