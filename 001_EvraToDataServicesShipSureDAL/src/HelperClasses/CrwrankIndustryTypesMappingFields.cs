using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwrankIndustryTypesMappingEntity</summary>
	public class CrwrankIndustryTypesMappingFields
	{
		/// <summary>Creates a new CrwrankIndustryTypesMappingEntity.IndustryTypeId field instance</summary>
		public static EntityField2 IndustryTypeId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrankIndustryTypesMappingFieldIndex.IndustryTypeId); }}
		/// <summary>Creates a new CrwrankIndustryTypesMappingEntity.RimCancelled field instance</summary>
		public static EntityField2 RimCancelled { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrankIndustryTypesMappingFieldIndex.RimCancelled); }}
		/// <summary>Creates a new CrwrankIndustryTypesMappingEntity.RimCreatedBy field instance</summary>
		public static EntityField2 RimCreatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrankIndustryTypesMappingFieldIndex.RimCreatedBy); }}
		/// <summary>Creates a new CrwrankIndustryTypesMappingEntity.RimCreatedOn field instance</summary>
		public static EntityField2 RimCreatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrankIndustryTypesMappingFieldIndex.RimCreatedOn); }}
		/// <summary>Creates a new CrwrankIndustryTypesMappingEntity.RimId field instance</summary>
		public static EntityField2 RimId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrankIndustryTypesMappingFieldIndex.RimId); }}
		/// <summary>Creates a new CrwrankIndustryTypesMappingEntity.RimUpdatedBy field instance</summary>
		public static EntityField2 RimUpdatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrankIndustryTypesMappingFieldIndex.RimUpdatedBy); }}
		/// <summary>Creates a new CrwrankIndustryTypesMappingEntity.RimUpdatedOn field instance</summary>
		public static EntityField2 RimUpdatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrankIndustryTypesMappingFieldIndex.RimUpdatedOn); }}
		/// <summary>Creates a new CrwrankIndustryTypesMappingEntity.RnkId field instance</summary>
		public static EntityField2 RnkId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrankIndustryTypesMappingFieldIndex.RnkId); }}
		/// <summary>Creates a new CrwrankIndustryTypesMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrankIndustryTypesMappingFieldIndex.Rowguid); }}
	}
}
