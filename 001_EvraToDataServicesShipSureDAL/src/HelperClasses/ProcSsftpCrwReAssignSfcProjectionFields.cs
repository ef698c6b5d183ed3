namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity ProcSsftpCrwReAssignSfcProjectionEntity</summary>
	public class ProcSsftpCrwReAssignSfcProjectionFields
	{
		/// <summary>Creates a new ProcSsftpCrwReAssignSfcProjectionEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// Reads call the factory each time, and a wrong-typed result fails at the cast with
			// InvalidCastException.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwReAssignSfcProjectionFieldIndex.CrwId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwReAssignSfcProjectionEntity.CrwCrewSupplyOffice field instance</summary>
		public static EntityField2 CrwCrewSupplyOffice
		{
			// CrwCrewSupplyOffice is only defined on this projection's field index, so it cannot
			// be used against the other reassignment projections.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwReAssignSfcProjectionFieldIndex.CrwCrewSupplyOffice);}
		}
	}
}
