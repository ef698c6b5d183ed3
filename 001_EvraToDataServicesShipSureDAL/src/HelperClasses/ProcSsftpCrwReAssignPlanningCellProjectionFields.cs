namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity ProcSsftpCrwReAssignPlanningCellProjectionEntity</summary>
	public class ProcSsftpCrwReAssignPlanningCellProjectionFields
	{
		/// <summary>Creates a new ProcSsftpCrwReAssignPlanningCellProjectionEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// Reads call the factory each time, and a wrong-typed result fails at the cast with
			// InvalidCastException.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwReAssignPlanningCellProjectionFieldIndex.CrwId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwReAssignPlanningCellProjectionEntity.CplIdPlan field instance</summary>
		public static EntityField2 CplIdPlan
		{
			// CplIdPlan belongs to the planning projection's index enum and cannot replace the
			// mobilisation CplId field.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwReAssignPlanningCellProjectionFieldIndex.CplIdPlan);}
		}
	}
}
