namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewContactActionEntity
	/// </summary>
	public class CrewContactActionFields
	{
		/// <summary>Creates a new CrewContactActionEntity.CccCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccCreatedBy
		{
			// Every read calls the factory again for this index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactActionFieldIndex.CccCreatedBy);}
		}

		/// <summary>Creates a new CrewContactActionEntity.CccCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactActionFieldIndex.CccCreatedOn);}
		}

		/// <summary>Creates a new CrewContactActionEntity.CccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactActionFieldIndex.CccId);}
		}

		/// <summary>Creates a new CrewContactActionEntity.CrcId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcId
		{
			// The index alone decides the column, so the property name and the index must stay
			// matched.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactActionFieldIndex.CrcId);}
		}

		/// <summary>Creates a new CrewContactActionEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactActionFieldIndex.Rowguid);}
		}
	}
}
