/*
 * Caches, as one shared object each, the three many-to-one relations from a work-and-rest
 * transaction comment to its rank, its source-type lookup and its transaction. The factory getters
 * build a new EntityRelation on every read, so these fields spare that work for internal reuse.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWorkAndRestTransactionsCommentRelations {
		/// <summary>
		/// Each initializer creates its own factory instance, uses it for one property read and
		/// then drops it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic = new WorkAndRestTransactionsCommentRelations().CrewRankEntityUsingRnkId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkSourceTypeIdStatic = new WorkAndRestTransactionsCommentRelations().VesselAttributeLookupEntityUsingVlkSourceTypeId;
		/// <summary>
		/// Pairs WorkAndRestTransactions.WktId with the comment's WktId, mirroring the one-to-many
		/// relation cached in StaticWorkAndRestTransactionsRelations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestTransactionsEntityUsingWktIdStatic = new WorkAndRestTransactionsCommentRelations().WorkAndRestTransactionsEntityUsingWktId;


		/// <summary>CTor</summary>
		static StaticWorkAndRestTransactionsCommentRelations() {
		}
	}
}
