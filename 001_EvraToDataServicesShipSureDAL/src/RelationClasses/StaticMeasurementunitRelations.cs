/*
 * Keeps one shared relation object per Measurementunit relation in static fields, so callers reuse
 * the same instance instead of asking MeasurementunitRelations each time. Each field is filled
 * once, during type initialization, by reading one property of a new MeasurementunitRelations
 * instance, which is then dropped.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMeasurementunitRelations
	{
		/// <summary>
		/// Because the field is readonly, every reader gets the object this first read returned for
		/// the life of the process; changing it means changing the initializer, not assigning at
		/// run time.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OilGradeTypeEntityUsingMunIdStatic = new MeasurementunitRelations().OilGradeTypeEntityUsingMunId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PartEntityUsingMunIdStatic = new MeasurementunitRelations().PartEntityUsingMunId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingMunIdStatic = new MeasurementunitRelations().PPMSpareSerialNumberDetailEntityUsingMunId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupOrderLineEntityUsingMunIdStatic = new MeasurementunitRelations().SupOrderLineEntityUsingMunId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoscargoEntityUsingMunIdUnitStatic = new MeasurementunitRelations().PoscargoEntityUsingMunIdUnit;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingMunIdUnitStatic = new MeasurementunitRelations().PosseapassageEntityUsingMunIdUnit;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingMunIdStatic = new MeasurementunitRelations().VesInventoryEntityUsingMunId;
		/// <summary>
		/// The three VesInventory fields are read from three different properties, so they are
		/// separate objects and are not interchangeable.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingMunIdVolumeStatic = new MeasurementunitRelations().VesInventoryEntityUsingMunIdVolume;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingMunIdWeightStatic = new MeasurementunitRelations().VesInventoryEntityUsingMunIdWeight;

		/// <summary>CTor</summary>
		static StaticMeasurementunitRelations()
		{
		}
	}
}
