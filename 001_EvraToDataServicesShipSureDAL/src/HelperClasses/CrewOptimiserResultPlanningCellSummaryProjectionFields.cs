using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing the fields of CrewOptimiserResultPlanningCellSummaryProjection.</summary>
	public class CrewOptimiserResultPlanningCellSummaryProjectionFields
	{
		/// <summary>Creates a new EntityField2 object for the PlanningCellId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningCellId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.PlanningCellId);}}
		/// <summary>Creates a new EntityField2 object for the PlanningCellName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningCellName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.PlanningCellName);}}
		/// <summary>Creates a new EntityField2 object for the OfficeName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.OfficeName);}}
		/// <summary>Creates a new EntityField2 object for the ManagerName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagerName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.ManagerName);}}
		/// <summary>Creates a new EntityField2 object for the VesselCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.VesselCount);}}
		/// <summary>Creates a new EntityField2 object for the SolvedBerthCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolvedBerthCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.SolvedBerthCount);}}
		/// <summary>Creates a new EntityField2 object for the SlotCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlotCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.SlotCount);}}
		/// <summary>Creates a new EntityField2 object for the RelieverCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.RelieverCount);}}
		/// <summary>Creates a new EntityField2 object for the RecruitmentCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecruitmentCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.RecruitmentCount);}}
		/// <summary>Creates a new EntityField2 object for the ActionPendingCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionPendingCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.ActionPendingCount);}}
	}
}
