/*
 * Exposes the columns of the SeaRuleRegionCoordinate entity as static EntityField2 accessors for
 * LLBLGen query building. Each getter maps its own name to the SeaRuleRegionCoordinateFieldIndex
 * member of the same name, asks EntityFieldFactory.Create for the field object and casts it to
 * EntityField2. The getters do not depend on one another and keep no cached value, so the factory
 * call runs again on every read.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// The order of the properties means nothing to the code, because each getter names its enum
	/// member explicitly. Reordering lines changes nothing, but renaming an enum member stops the
	/// matching getter from compiling.
	/// </summary>
	public class SeaRuleRegionCoordinateFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoordinateFieldIndex.Rowguid);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrcCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoordinateFieldIndex.RrcCreatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrcCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoordinateFieldIndex.RrcCreatedOn);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrcDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoordinateFieldIndex.RrcDeleted);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoordinateFieldIndex.RrcId);}}
		/// <summary>
		/// RrcLatitude and RrcLongitude are separate fields, so a filter on a position needs one
		/// predicate for each, combined as the caller chooses.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrcLatitude { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoordinateFieldIndex.RrcLatitude);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrcLongitude { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoordinateFieldIndex.RrcLongitude);}}
		/// <summary>
		/// The value type and meaning of RrcSetNumber come from the entity definition behind the
		/// enum, not from this class; this getter only resolves the field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrcSetNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoordinateFieldIndex.RrcSetNumber);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrcUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoordinateFieldIndex.RrcUpdatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrcUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoordinateFieldIndex.RrcUpdatedOn);}}
		/// <summary>
		/// SrrId here comes from SeaRuleRegionCoordinateFieldIndex. A same-named field in another
		/// class in this folder resolves through a different enum and refers to a different entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaRuleRegionCoordinateFieldIndex.SrrId);}}
	}
}
