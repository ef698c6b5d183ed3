namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwproficiencyStatusRootGroupEntity</summary>
	public class CrwproficiencyStatusRootGroupFields
	{
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.CrwPid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwPid  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.CrwPid); } }
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.Rowguid); } }
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.SrgCompetenceGroupName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrgCompetenceGroupName  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.SrgCompetenceGroupName); } }
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.SrgCoverage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrgCoverage  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.SrgCoverage); } }
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.SrgDisapproved field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrgDisapproved  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.SrgDisapproved); } }
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.SrgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrgId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.SrgId); } }
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.SrgLastReplicatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrgLastReplicatedOn  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.SrgLastReplicatedOn); } }
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.SrgLastUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrgLastUpdatedOn  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.SrgLastUpdatedOn); } }
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.SrgNextRank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrgNextRank  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.SrgNextRank); } }
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.SrgNotAttempted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrgNotAttempted  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.SrgNotAttempted); } }
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.SrgOutdated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrgOutdated  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.SrgOutdated); } }
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.SrgPending field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrgPending  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.SrgPending); } }
		/// <summary>Creates a new CrwproficiencyStatusRootGroupEntity.SrgTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrgTotal  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwproficiencyStatusRootGroupFieldIndex.SrgTotal); } }
		
	}
}
