namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity ProcSsftpCrwReAssignMobilisationCellProjectionEntity</summary>
	public class ProcSsftpCrwReAssignMobilisationCellProjectionFields
	{
		/// <summary>Creates a new ProcSsftpCrwReAssignMobilisationCellProjectionEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// Reads call the factory each time, and a wrong-typed result fails at the cast with
			// InvalidCastException.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex.CrwId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwReAssignMobilisationCellProjectionEntity.CplId field instance</summary>
		public static EntityField2 CplId
		{
			// CplId indexes a different enum from the planning projection's CplIdPlan, so the two
			// fields are not interchangeable in queries.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex.CplId);}
		}
	}
}
