/*
 * Gives static EntityField2 accessors for each column of the SeaRuleRegionWasteDischargeMapping
 * entity, used when building LLBLGen predicates, sorts or projections. A getter looks up its own
 * SeaRuleRegionWasteDischargeMappingFieldIndex member, passes it to EntityFieldFactory.Create and
 * casts the result to EntityField2. The class holds no fields or instance state, so the getters
 * can be called in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Every member is static; creating an instance gives an object with nothing to read, so
	/// callers go through the type name.
	/// </summary>
	public class SeaRuleRegionWasteDischargeMappingFields
	{
		/// <summary>
		/// EalIdGrantType here resolves through SeaRuleRegionWasteDischargeMappingFieldIndex, while
		/// the field of the same name in SeaRuleRegionWasteDischargeDistanceFields uses its own
		/// enum; a predicate on one does not filter the other entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdGrantType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeMappingFieldIndex.EalIdGrantType);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeMappingFieldIndex.Rowguid);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwdCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeMappingFieldIndex.RwdCreatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwdCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeMappingFieldIndex.RwdCreatedOn);}}
		/// <summary>
		/// RwdDeleted is an ordinary field here. Nothing in this class filters rows by it, so a
		/// query that must leave out such rows has to add its own predicate on this field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwdDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeMappingFieldIndex.RwdDeleted);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeMappingFieldIndex.RwdId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeMappingFieldIndex.RwdUpdatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeMappingFieldIndex.RwdUpdatedOn);}}
		/// <summary>
		/// SrrId and WdtId both belong to this class, so a filter on both stays within this one
		/// entity. Comparing either with the same-named field of another class needs that other
		/// entity in the query as well.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeMappingFieldIndex.SrrId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WdtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeMappingFieldIndex.WdtId);}}
	}
}
