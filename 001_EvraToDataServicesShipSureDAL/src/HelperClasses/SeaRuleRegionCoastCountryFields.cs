/*
 * Supplies one static accessor per column of the SeaRuleRegionCoastCountry entity, each returning
 * an LLBLGen EntityField2 that callers use to build predicates, sort clauses or projections in
 * adapter-style queries. Every getter takes the same path: it passes the matching
 * SeaRuleRegionCoastCountryFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class stores nothing, so its getters share no state and can be read in any
 * order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Every member is static, so an instance of this class exposes nothing; reach each field
	/// through the type name.
	/// </summary>
	public class SeaRuleRegionCoastCountryFields
	{
		/// <summary>
		/// The explicit cast to EntityField2 is checked at run time, so if Create returned an
		/// incompatible type, the InvalidCastException would appear here, when the property is
		/// read, rather than later during query execution.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoastCountryFieldIndex.CntId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoastCountryFieldIndex.RccCreatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoastCountryFieldIndex.RccCreatedOn);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoastCountryFieldIndex.RccDeleted);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoastCountryFieldIndex.RccId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoastCountryFieldIndex.RccUpdatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoastCountryFieldIndex.RccUpdatedOn);}}
		/// <summary>
		/// Rowguid also appears in the other field classes, but this one resolves through
		/// SeaRuleRegionCoastCountryFieldIndex, so it denotes this entity's column only.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoastCountryFieldIndex.Rowguid);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoastCountryFieldIndex.SrrId);}}
	}
}
