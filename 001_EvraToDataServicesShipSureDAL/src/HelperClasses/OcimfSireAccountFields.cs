namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OcimfSireAccountEntity</summary>
	public class OcimfSireAccountFields
	{
		/// <summary>Creates a new OcimfSireAccountEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Like every property in these classes, this builds a fresh field through the factory
			// on each access instead of returning a shared instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfSireAccountFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new OcimfSireAccountEntity.SiaAccountId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiaAccountId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfSireAccountFieldIndex.SiaAccountId);}
		}
		/// <summary>Creates a new OcimfSireAccountEntity.SiaDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiaDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfSireAccountFieldIndex.SiaDescription);}
		}
		/// <summary>Creates a new OcimfSireAccountEntity.SiaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfSireAccountFieldIndex.SiaId);}
		}
		/// <summary>Creates a new OcimfSireAccountEntity.SiaPassword field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiaPassword
		{
			// SiaPassword is returned like any other column field. A fetch that includes it brings
			// the stored column value into the entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfSireAccountFieldIndex.SiaPassword);}
		}
		/// <summary>Creates a new OcimfSireAccountEntity.SiaToken field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiaToken
		{
			// SiaToken is handled the same way as SiaPassword. Listing it in a projection or fetch
			// loads the stored value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfSireAccountFieldIndex.SiaToken);}
		}
		/// <summary>Creates a new OcimfSireAccountEntity.SiaUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiaUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfSireAccountFieldIndex.SiaUpdatedBy);}
		}
		/// <summary>Creates a new OcimfSireAccountEntity.SiaUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiaUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfSireAccountFieldIndex.SiaUpdatedOn);}
		}
		/// <summary>Creates a new OcimfSireAccountEntity.SiaUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiaUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfSireAccountFieldIndex.SiaUserId);}
		}
		/// <summary>Creates a new OcimfSireAccountEntity.SitId1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId1
		{
			// SitId1 and SitId2 are separate columns with their own index members. Swapping them
			// would give no compile error but would query the other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfSireAccountFieldIndex.SitId1);}
		}
		/// <summary>Creates a new OcimfSireAccountEntity.SitId2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfSireAccountFieldIndex.SitId2);}
		}
	}
}
