namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Typed accessors for the data quality detail resultset filtered by pool. As in the other
	/// result field classes, each getter builds a fresh EntityField2 from the factory, so changes
	/// to one returned field stay local.
	/// </summary>
	public class ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFields
	{
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.CrewId); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ForeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.ForeName); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MiddleName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.MiddleName); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SurName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.SurName); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PersonalCompanyNumber
		{
			// The personal company number is a column apart from CrewId, so a lookup by one does
			// not filter on the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.PersonalCompanyNumber); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.RankId); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.RankDescription); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewCurrentStatusId
		{
			// The status id and status text come back as separate columns, so a query can filter
			// on the id and show the text.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.CrewCurrentStatusId); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewCurrentStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.CrewCurrentStatus); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.VesselName); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewLock
		{
			// IsCrewLock also appears in the training needs resultset, but each class uses its own
			// index enum, so the two fields are not interchangeable in a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.IsCrewLock); }
		}
	}
}
