using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ProcSsftpCrwgetVesselHistoryNameForLookupResultEntity
	/// </summary>
	public class ProcSsftpCrwgetVesselHistoryNameForLookupResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetVesselHistoryNameForLookupResultEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// Fields here come from ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex, and
			// every read makes a new instance, just as in the crew-list result class.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.VesId);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselHistoryNameForLookupResultEntity.VesName field instance</summary>
		public static EntityField2 VesName
		{
			// This property shares its name with a property on the crew-list class but reads the
			// lookup enum, so the two fields are not interchangeable.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.VesName);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselHistoryNameForLookupResultEntity.VesImonumber field instance</summary>
		public static EntityField2 VesImonumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.VesImonumber);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselHistoryNameForLookupResultEntity.VesFlag field instance</summary>
		public static EntityField2 VesFlag
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.VesFlag);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselHistoryNameForLookupResultEntity.VtyDesc field instance</summary>
		public static EntityField2 VtyDesc
		{
			// The cast to EntityField2 throws when the factory returns any other type for this
			// index.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.VtyDesc);}
		}
	}
}
