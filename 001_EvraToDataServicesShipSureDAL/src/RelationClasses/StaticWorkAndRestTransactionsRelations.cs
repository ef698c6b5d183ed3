/*
 * Caches one relation object each for the six relations of work-and-rest transactions, built once
 * from the WorkAndRestTransactionsRelations getters, which otherwise create a new EntityRelation
 * per read. In the first two, the transaction is on the primary-key side: one-to-many relations to
 * errors and comments, both keyed by WktId. In the other four, it is on the foreign-key side,
 * pointing to application, vessel, master list and regime.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWorkAndRestTransactionsRelations {
		/// <summary>
		/// Fields initialise in textual order, which matches the order GetAllRelations lists them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestErrorsEntityUsingWktIdStatic = new WorkAndRestTransactionsRelations().WorkAndRestErrorsEntityUsingWktId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestTransactionsCommentEntityUsingWktIdStatic = new WorkAndRestTransactionsRelations().WorkAndRestTransactionsCommentEntityUsingWktId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApplicationListEntityUsingAppIdStatic = new WorkAndRestTransactionsRelations().ApplicationListEntityUsingAppId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new WorkAndRestTransactionsRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestMasterListEntityUsingWrkIdStatic = new WorkAndRestTransactionsRelations().WorkAndRestMasterListEntityUsingWrkId;
		/// <summary>
		/// Joins WorkAndRestRegimes.RgmId to the transaction's RgmId, as a many-to-one relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestRegimesEntityUsingRgmIdStatic = new WorkAndRestTransactionsRelations().WorkAndRestRegimesEntityUsingRgmId;


		/// <summary>CTor</summary>
		static StaticWorkAndRestTransactionsRelations() {
		}
	}
}
