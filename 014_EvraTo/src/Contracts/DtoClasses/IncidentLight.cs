/*
 * Carries a shorter incident record: report ids and dates, crew member personal fields, yes/no
 * flags on work stoppage, blackout, propulsion, manoeuvrability and cargo, and lists of child
 * report ids, VrzIds and hierarchy mappings. The lists have no initialisers and stay null until
 * assigned.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.DtoClasses
{
    public class IncidentLight
    {
        public string ClassificationId { get; set; }

        public string Comments { get; set; }


        public string Description { get; set; }

        public string EquipmentType { get; set; }

        public string ImrId { get; set; }

        /// <summary>
        /// IncidentDate, ReportDate and UpdatedDate are non-nullable, unlike DateOfBirth, so an
        /// unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime IncidentDate { get; set; }
        public DateTime ReportDate { get; set; }
        public string ReportTypeId { get; set; }


        public string SeverityId { get; set; }

        public string UpdatedBy { get; set; }


        public DateTime UpdatedDate { get; set; }

        public string VesselId { get; set; }

        public bool? WorkRelated { get; set; }

        public List<HierarchyExplorerMappingDetail> HierarchyExplorerMapping { get; set; }


        public bool? IsEquipmentFailure { get; set; }
        public List<string> ChildHazoccReportIds { get; set; }

        public string CrewId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// A plain bool next to CrewId, so it reads false unless set; nothing here ties it to
        /// whether CrewId is filled.
        /// </summary>
        public bool NotInCrewList { get; set; }

        public string RankId { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public string CrewIdTp { get; set; }

        public string Nationality { get; set; }

        public string MaritalStatus { get; set; }

        public string Gender { get; set; }

        public string BookNumber { get; set; }

        public string PCN { get; set; }

        public string PassportNumber { get; set; }

        public string Address { get; set; }

        public string RankDescription { get; set; }

        public List<string> VrzIds { get; set; }
        public bool? HasWorkStopped { get; set; }

        public string ActivityPerformedId { get; set; }

        public string ReportTitle { get; set; }

        /// <summary>
        /// IsBlackoutOccurence, IsLossOfPropulsion, IsLossOfManoeuvrability and IsCargoRelated
        /// share names with the Show flags in ReportTypeAttributes; all four are nullable, so each
        /// can stay null.
        /// </summary>
        public bool? IsBlackoutOccurence { get; set; }

        public bool? IsLossOfPropulsion { get; set; }

        public bool? IsLossOfManoeuvrability { get; set; }

        public bool? IsCargoRelated { get; set; }

        public bool? IRE_AccidentRelatedToWorkOrder { get; set; }
    }
}
