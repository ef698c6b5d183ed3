/*
 * Lists the columns of the SeaRuleRegionWasteDischargeDistance entity as static EntityField2
 * properties for LLBLGen adapter queries. Each property resolves the same way: its
 * SeaRuleRegionWasteDischargeDistanceFieldIndex member goes to EntityFieldFactory.Create, and the
 * result is cast to EntityField2. The properties neither share nor cache state and can be read in
 * any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Every member is static, so an instance carries nothing usable; the properties are read
	/// through the class name, for example SeaRuleRegionWasteDischargeDistanceFields.RddFrom.
	/// </summary>
	public class SeaRuleRegionWasteDischargeDistanceFields
	{
		/// <summary>
		/// EalIdGrantType, SrrId, WcrId, WdtId and Rowguid also appear in other field classes, but
		/// here they resolve through this class's own enum, so they are distinct fields even where
		/// the names match.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdGrantType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.EalIdGrantType);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.RddCreatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.RddCreatedOn);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.RddDeleted);}}
		/// <summary>
		/// RddFrom and RddTo are two separate fields. A range check, such as a value lying between
		/// them, needs two comparison predicates, one against each, and nothing shown here sets a
		/// rule on which of the two is smaller.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddFrom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.RddFrom);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.RddId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddTo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.RddTo);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.RddUpdatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.RddUpdatedOn);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.Rowguid);}}
		/// <summary>
		/// SrrId, WcrId and WdtId each also appear in other field classes; which of them a query
		/// joins on is decided by the relations the caller adds, not by this class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.SrrId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.WcrId);}}
		/// <summary>
		/// Like the other getters, this one calls Create on every read, so reading WdtId twice
		/// makes two factory calls.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WdtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionWasteDischargeDistanceFieldIndex.WdtId);}}
	}
}
