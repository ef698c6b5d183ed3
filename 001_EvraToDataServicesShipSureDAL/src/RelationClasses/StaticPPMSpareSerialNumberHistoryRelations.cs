/*
 * Caches each of the five PPMSpareSerialNumberHistory relations as one static object. It reads
 * them from PPMSpareSerialNumberHistoryRelations, whose getters build a new EntityRelation on
 * every call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMSpareSerialNumberHistoryRelations
	{
		/// <summary>
		/// The Reason and Source fields both join to PpmAttributeLookup.MlaId. Their cached objects
		/// differ only by mapped name (PpmAttributeLookup versus PpmAttributeLookupSource) and by
		/// which foreign key field they use.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdReasonStatic = new PPMSpareSerialNumberHistoryRelations().PpmAttributeLookupEntityUsingMlaIdReason;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new PPMSpareSerialNumberHistoryRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingSsnIdStatic = new PPMSpareSerialNumberHistoryRelations().PPMSpareSerialNumberDetailEntityUsingSsnId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryPartsUsedEntityUsingPwpIdStatic = new PPMSpareSerialNumberHistoryRelations().WorkOrderHistoryPartsUsedEntityUsingPwpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new PPMSpareSerialNumberHistoryRelations().VesselEntityUsingVesId;


		/// <summary> CTor</summary>
		static StaticPPMSpareSerialNumberHistoryRelations()
		{
		}
	}
}
