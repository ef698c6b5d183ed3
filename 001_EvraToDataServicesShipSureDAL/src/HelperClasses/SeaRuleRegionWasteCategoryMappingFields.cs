/*
 * Provides static EntityField2 accessors for the columns of the SeaRuleRegionWasteCategoryMapping
 * entity, for use when composing LLBLGen filters, sorts and projections. Each getter passes one
 * SeaRuleRegionWasteCategoryMappingFieldIndex member to EntityFieldFactory.Create and casts the
 * result to EntityField2. No state is kept between calls.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Each read of a property below is a fresh call to EntityFieldFactory.Create, so reading the
	/// same property twice makes two calls; a caller that reuses a field can hold it in a local.
	/// </summary>
	public class SeaRuleRegionWasteCategoryMappingFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteCategoryMappingFieldIndex.Rowguid);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwcCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteCategoryMappingFieldIndex.RwcCreatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwcCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteCategoryMappingFieldIndex.RwcCreatedOn);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwcDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteCategoryMappingFieldIndex.RwcDeleted);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteCategoryMappingFieldIndex.RwcId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwcUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteCategoryMappingFieldIndex.RwcUpdatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwcUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteCategoryMappingFieldIndex.RwcUpdatedOn);}}
		/// <summary>
		/// SrrId and WcrId both belong to this class, so a predicate that combines them stays
		/// within this one entity. Pairing WcrId here with WcrId from SeaWasteCategoryRegionFields
		/// compares columns of two different entities.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteCategoryMappingFieldIndex.SrrId);}}
		/// <summary>
		/// If the WcrId enum member is removed or renamed, this line stops compiling; the compiler
		/// cannot check that the member still points at the intended column.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteCategoryMappingFieldIndex.WcrId);}}
	}
}
