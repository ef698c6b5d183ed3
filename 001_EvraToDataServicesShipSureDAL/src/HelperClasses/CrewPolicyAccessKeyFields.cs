namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPolicyAccessKeyEntity</summary>
	public class CrewPolicyAccessKeyFields
	{
		/// <summary>Creates a new CrewPolicyAccessKeyEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// CrwId in this class is bound to CrewPolicyAccessKeyFieldIndex. A join to another
			// entity's CrwId needs that other class's property on the other side.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAccessKeyFieldIndex.CrwId);}
		}

		/// <summary>Creates a new CrewPolicyAccessKeyEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAccessKeyFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrewPolicyAccessKeyEntity.SfkAccessKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfkAccessKey
		{
			// SfkAccessKey is exposed like any other column. A filter on it builds a predicate on
			// a fresh field instance each time this is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAccessKeyFieldIndex.SfkAccessKey);}
		}

		/// <summary>Creates a new CrewPolicyAccessKeyEntity.SfkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfkId
		{
			// SfkId follows the same pattern as the other fields and relies on the factory's field
			// definition for its key status.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAccessKeyFieldIndex.SfkId);}
		}

		/// <summary>Creates a new CrewPolicyAccessKeyEntity.SfkUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfkUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAccessKeyFieldIndex.SfkUpdatedBy);}
		}

		/// <summary>Creates a new CrewPolicyAccessKeyEntity.SfkUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfkUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAccessKeyFieldIndex.SfkUpdatedOn);}
		}
	}
}
