using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CRWPlanningPoolSummaryByIdProjectionEntity.</summary>
	public class CRWPlanningPoolSummaryByIdProjectionFields
	{
		/// <summary> Creates and returns a fieldobject which is mapped onto field: VesCount in Entity: CRWPlanningPoolSummaryByIdProjection</summary>
		public static EntityField2 VesCount { get { return (EntityField2)EntityFieldFactory.Create(CRWPlanningPoolSummaryByIdProjectionFieldIndex.VesCount); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewInPoolCount in Entity: CRWPlanningPoolSummaryByIdProjection</summary>
		public static EntityField2 CrewInPoolCount { get { return (EntityField2)EntityFieldFactory.Create(CRWPlanningPoolSummaryByIdProjectionFieldIndex.CrewInPoolCount); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewOnboardCount in Entity: CRWPlanningPoolSummaryByIdProjection</summary>
		public static EntityField2 CrewOnboardCount { get { return (EntityField2)EntityFieldFactory.Create(CRWPlanningPoolSummaryByIdProjectionFieldIndex.CrewOnboardCount); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewOnshoreCount in Entity: CRWPlanningPoolSummaryByIdProjection</summary>
		public static EntityField2 CrewOnshoreCount { get { return (EntityField2)EntityFieldFactory.Create(CRWPlanningPoolSummaryByIdProjectionFieldIndex.CrewOnshoreCount); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewPlannedCount in Entity: CRWPlanningPoolSummaryByIdProjection</summary>
		public static EntityField2 CrewPlannedCount { get { return (EntityField2)EntityFieldFactory.Create(CRWPlanningPoolSummaryByIdProjectionFieldIndex.CrewPlannedCount); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewUnplannedCount in Entity: CRWPlanningPoolSummaryByIdProjection</summary>
		public static EntityField2 CrewUnplannedCount { get { return (EntityField2)EntityFieldFactory.Create(CRWPlanningPoolSummaryByIdProjectionFieldIndex.CrewUnplannedCount); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: EscalatedCount in Entity: CRWPlanningPoolSummaryByIdProjection</summary>
		public static EntityField2 EscalatedCount { get { return (EntityField2)EntityFieldFactory.Create(CRWPlanningPoolSummaryByIdProjectionFieldIndex.EscalatedCount); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewAssignedToOtherTeamCount in Entity: CRWPlanningPoolSummaryByIdProjection</summary>
		public static EntityField2 CrewAssignedToOtherTeamCount { get { return (EntityField2)EntityFieldFactory.Create(CRWPlanningPoolSummaryByIdProjectionFieldIndex.CrewAssignedToOtherTeamCount); }}
	}
}
