namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContactTypeEntity</summary>
	public class CrewContactTypeFields
	{
		/// <summary>Creates a new CrewContactTypeEntity.CccCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactTypeFieldIndex.CccCreatedBy);}}
		/// <summary>Creates a new CrewContactTypeEntity.CccCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactTypeFieldIndex.CccCreatedOn);}}
		/// <summary>Creates a new CrewContactTypeEntity.CccDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactTypeFieldIndex.CccDescription);}}
		/// <summary>Creates a new CrewContactTypeEntity.CccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactTypeFieldIndex.CccId);}}
		/// <summary>Creates a new CrewContactTypeEntity.CccSeafarerAction field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccSeafarerAction { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactTypeFieldIndex.CccSeafarerAction);}}
		/// <summary>Creates a new CrewContactTypeEntity.CccShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactTypeFieldIndex.CccShortCode);}}
		/// <summary>Creates a new CrewContactTypeEntity.CccUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactTypeFieldIndex.CccUpdatedBy);}}
		/// <summary>Creates a new CrewContactTypeEntity.CccUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactTypeFieldIndex.CccUpdatedOn);}}
		/// <summary>Creates a new CrewContactTypeEntity.CccUserAction field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccUserAction { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactTypeFieldIndex.CccUserAction);}}
		/// <summary>Creates a new CrewContactTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactTypeFieldIndex.Rowguid);}}
	}
}
