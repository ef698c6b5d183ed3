/*
 * Holds one shared relation object for each listed relation property. Each value is read once from
 * a fresh PPMLandingFormItemRelations instance and kept in a static readonly field, so callers
 * share that object instead of building a new one on every access. Because the class declares a
 * static constructor, all twelve fields are initialized together, in declaration order, the first
 * time any member of the class is used.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMLandingFormItemRelations
	{
		/// <summary>
		/// Each initializer creates its own throwaway PPMLandingFormItemRelations instance only to
		/// read one property. Since the field is readonly, it is never reassigned, and every caller
		/// shares this one object for the life of the application domain.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormBasketEntityUsingLfiIdStatic = new PPMLandingFormItemRelations().PPMLandingFormBasketEntityUsingLfiId;
		/// <summary>
		/// This field and the next are read from two distinct properties of the same relations
		/// class, so each holds its own object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemHistoryEntityUsingLfiIdLandingStatic = new PPMLandingFormItemRelations().PPMLandingFormItemHistoryEntityUsingLfiIdLanding;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemHistoryEntityUsingLfiIdReceivedStatic = new PPMLandingFormItemRelations().PPMLandingFormItemHistoryEntityUsingLfiIdReceived;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesParticularExtraInfoEntityUsingLfiIdStatic = new PPMLandingFormItemRelations().VesParticularExtraInfoEntityUsingLfiId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOzonrecordEntityUsingEnzIdStatic = new PPMLandingFormItemRelations().EnvmanOzonrecordEntityUsingEnzId;
		/// <summary>
		/// These three fields are read from three distinct PpmAttributeLookup properties, and each
		/// one keeps its own separate object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdReasonStatic = new PPMLandingFormItemRelations().PpmAttributeLookupEntityUsingMlaIdReason;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdReceiveStatusStatic = new PPMLandingFormItemRelations().PpmAttributeLookupEntityUsingMlaIdReceiveStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new PPMLandingFormItemRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmInventoryLocationEntityUsingPilIdStatic = new PPMLandingFormItemRelations().PpmInventoryLocationEntityUsingPilId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingLfdIdStatic = new PPMLandingFormItemRelations().PPMLandingFormDetailEntityUsingLfdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingRodIdOrderLineStatic = new PPMLandingFormItemRelations().OrderLineEntityUsingRodIdOrderLine;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new PPMLandingFormItemRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPPMLandingFormItemRelations()
		{
		}
	}
}
