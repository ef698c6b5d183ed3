/*
 * Holds one IEntityRelation for each relation of the PPMSpareSerialNumberDetail entity in a static
 * readonly field. Each value is read once from a short-lived PPMSpareSerialNumberDetailRelations
 * instance, so internal code can pass the same relation object every time instead of asking the
 * relations class again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMSpareSerialNumberDetailRelations
	{
		/// <summary>
		/// Each initializer creates its own PPMSpareSerialNumberDetailRelations instance and keeps
		/// only the property value it reads; the instance itself is not stored anywhere.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMInventoryBarcodeEntityUsingSsnIdStatic = new PPMSpareSerialNumberDetailRelations().PPMInventoryBarcodeEntityUsingSsnId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberHistoryEntityUsingSsnIdStatic = new PPMSpareSerialNumberDetailRelations().PPMSpareSerialNumberHistoryEntityUsingSsnId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdRentedFromStatic = new PPMSpareSerialNumberDetailRelations().CompanyEntityUsingCmpIdRentedFrom;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdUisourceStatic = new PPMSpareSerialNumberDetailRelations().PpmAttributeLookupEntityUsingMlaIdUisource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatusStatic = new PPMSpareSerialNumberDetailRelations().PpmAttributeLookupEntityUsingMlaIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmInventoryLocationEntityUsingPilIdLocationStatic = new PPMSpareSerialNumberDetailRelations().PpmInventoryLocationEntityUsingPilIdLocation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MeasurementunitEntityUsingMunIdStatic = new PPMSpareSerialNumberDetailRelations().MeasurementunitEntityUsingMunId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivIdStatic = new PPMSpareSerialNumberDetailRelations().VesInventoryEntityUsingVivId;
		/// <summary>
		/// Because the class declares an explicit static constructor, these initializers run in
		/// declaration order, top to bottom, just before the class is first accessed, not at an
		/// earlier point chosen by the runtime.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new PPMSpareSerialNumberDetailRelations().VesselEntityUsingVesId;


		/// <summary> CTor</summary>
		static StaticPPMSpareSerialNumberDetailRelations()
		{
		}
	}
}
