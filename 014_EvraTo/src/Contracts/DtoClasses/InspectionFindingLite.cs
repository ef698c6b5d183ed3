/*
 * Holds a light view of one inspection finding: its inspection, chapter and question, the vessel,
 * dates, risk ratings, root-cause texts, Psc code ids and hierarchy mappings. All properties are
 * plain data with no logic; ids are strings and the dates are nullable.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using System;

namespace EvraTo.Contracts.DtoClasses
{
    public class InspectionFindingLite
    {
        public string InspectionId { get; set; }
        public string ChapterNumber { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public DateTime? DateIssued { get; set; }
        public DateTime? DateDue { get; set; }
        public string DefId { get; set; }
        public string ViqId { get; set; }
        public string InspectionReferenceNo { get; set; }
        public string Description { get; set; }
        public string DefCompanyReply { get; set; }
        public string RankId { get; set; }
        public string Rank { get; set; }
        public string VesselReferenceNo { get; set; }
        public DateTime? DateCleared { get; set; }
        public string DwoId { get; set; }
        public string Chapter { get; set; }
        public string QuestionIdentity { get; set; }
        public string PotentialRiskDescription { get; set; }
        /// <summary>
        /// PotentialRisk is a non-nullable int that defaults to 0. It is held apart from
        /// PotentialRiskId and PotentialRiskDescription, and nothing here keeps the three
        /// consistent.
        /// </summary>
        public int PotentialRisk { get; set; }
        public string PotentialRiskId { get; set; }
        public string RiskAssessmentAreaId { get; set; }
        public string ReasonOfRiskRatingChange { get; set; }
        /// <summary>
        /// ActualRiskId sits beside the potential risk fields, and ReasonOfRiskRatingChange is a
        /// free string; neither is checked against those fields.
        /// </summary>
        public string ActualRiskId { get; set; }
        public string IcrId { get; set; }
        public string InspectionChapterReferenceIcrDescription { get; set; }
        public string InspectionChapterReferenceNtyId { get; set; }
        public string InspectionfindingTypeId { get; set; }
        public string InspectionTypeId { get; set; }
        public string RiskAssessmentCategoryId { get; set; }
        public string SubstandardActs { get; set; }
        public string SubstandardConditions { get; set; }
        public string HumanFactors { get; set; }
        public string Jobfactors { get; set; }
        public string ControlManagementFailure { get; set; }
        public string PscActionCodeId { get; set; }
        public string PscGroupCodeId { get; set; }
        public string PscSubCodeId { get; set; }
        public string PtrId { get; set; }
        public string PgrId { get; set; }
        public string VesparticularPtrName { get; set; }
        public string VesselComponentPvcName { get; set; }
        /// <summary>
        /// Order is a non-nullable int, so all unset rows sort at 0.
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// A list of HierarchyExplorerMappingDetail items, null until assigned.
        /// </summary>
        public List<HierarchyExplorerMappingDetail> HierarchyExplorerMapping { get; set; }
    }
}
