/*
 * Holds one shared relation object for each of three relations of the work-and-rest regimes
 * entity. Each is read once from a new WorkAndRestRegimesRelations instance when the class is
 * first used. The explicit static constructor, though empty, makes these initializers run just
 * before first access.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWorkAndRestRegimesRelations {
		/// <summary>
		/// Every caller gets this same object, so changing it changes it for all later users.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestErrorTypeEntityUsingRgmIdStatic = new WorkAndRestRegimesRelations().WorkAndRestErrorTypeEntityUsingRgmId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestRegimeDatesEntityUsingRgmIdStatic = new WorkAndRestRegimesRelations().WorkAndRestRegimeDatesEntityUsingRgmId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestTransactionsEntityUsingRgmIdStatic = new WorkAndRestRegimesRelations().WorkAndRestTransactionsEntityUsingRgmId;


		/// <summary>CTor</summary>
		static StaticWorkAndRestRegimesRelations() {
		}
	}
}
