/*
 * Holds a summary of a planned crew service: vessel, rank, planning status, contract span, crew
 * identity and coordinator fields, with no behaviour. Unlike CrewPlanningDetails, its dates and
 * contract length are non-nullable, so a missing source value shows up as DateTime.MinValue or 0
 * rather than null.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPlanningPreview
    {
        public string ServiceId { get; set; }

        public string VesselName { get; set; }

        public string PlanningStatusId { get; set; }

        public string PlanningStatus { get; set; }

        public string Rank { get; set; }

        /// <summary>
        /// StartDate, ContractEndDate, PlannedOn and ServiceEndDate cannot be null. Code comparing
        /// them should treat DateTime.MinValue as unset, otherwise an unfilled row sorts earliest.
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Reads 0 when unset. It pairs with the ContractLengthUnits string, which
        /// CrewPlanningDetails names ContractLengthUnit, so mappings between the two need the names
        /// given explicitly.
        /// </summary>
        public int ContractLength { get; set; }

        public string ContractLengthUnits { get; set; }

        public string PlannedBy { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewLastName { get; set; }

        public string CrewMiddleName { get; set; }

        public string CrewId { get; set; }

        public string Notes { get; set; }

        public string CrewOffice { get; set; }

        public string Nationality { get; set; }

        public DateTime ContractEndDate { get; set; }

        public int? OverlapDays { get; set; }

        public string VesselId { get; set; }

        public string SvlId { get; set; }

        public DateTime PlannedOn { get; set; }

        public string WageScaleHeaderDescription { get; set; }

        public string CrewContractDetailId { get; set; }

        public int ServiceActiveStatusId { get; set; }

        public string CrewStatusId { get; set; }

        public DateTime? EstimatedReadiness { get; set; }

        public string LineUpName { get; set; }

        public string CrewCoordinatorName { get; set; }

        public string CrewCoordinatorId { get; set; }

        public string ServiceExtensionId { get; set; }

        public string MobilisationCellId { get; set; }

        public string PlanningCellDescription { get; set; }

        public int? CrewPoolStatus { get; set; }

        public int? PlanningSearchStatus { get; set; }

        public bool IsCrewTPA { get; set; }

        public bool IsUserTPA { get; set; }

        public int? SFCType { get; set; }

        public string SFCTypeDescription { get; set; }

        public DateTime ServiceEndDate { get; set; }

        public string CrewOwnerPoolId { get; set; }

        public bool IsContractTypePermanent { get; set; }

        public string JsaJobDetailId { get; set; }

        public string JsaJobDetailName { get; set; }

        /// <summary>
        /// These four status strings start as null and are set independently, so a description or
        /// colour code may be present without its id.
        /// </summary>
        public string TORVALIXStatusId { get; set; } = null;

        public string TORVALIXStatusDescription { get; set; } = null;
        public string TorvalixStatusShortCode { get; set; } = null;
        public string TorvalixStatusColorCode { get; set; } = null;
        public string RankId { get; set; }

        public string MobilisationServiceNotes { get; set; }
    }
}
