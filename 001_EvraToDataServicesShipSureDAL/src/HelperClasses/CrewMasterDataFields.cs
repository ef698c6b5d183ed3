namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMasterDataEntity</summary>
	public class CrewMasterDataFields
	{
		/// <summary>Creates a new CrewMasterDataEntity.AttributeDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttributeDesc
		{
			// Each access creates a fresh field through the factory; nothing is stored between
			// calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMasterDataFieldIndex.AttributeDesc); }
		}

		/// <summary>Creates a new CrewMasterDataEntity.AttributeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttributeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMasterDataFieldIndex.AttributeName); }
		}

		/// <summary>Creates a new CrewMasterDataEntity.BitValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BitValue
		{
			// The field is looked up only by its CrewMasterDataFieldIndex value, so that value
			// must stay in step with the property name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMasterDataFieldIndex.BitValue); }
		}

		/// <summary>Creates a new CrewMasterDataEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMasterDataFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CrewMasterDataEntity.TableName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TableName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMasterDataFieldIndex.TableName); }
		}

	}

}
