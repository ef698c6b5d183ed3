/*
 * Caches the three one-to-many relations of PrlPayscaleItemRelations. Because the class declares a
 * static constructor, each is built once, when a static member is first accessed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlPayscaleItemRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingPswIdStatic = new PrlPayscaleItemRelations().CrewContractDetailEntityUsingPswId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLContractPayscaleMapEntityUsingPswIdStatic = new PrlPayscaleItemRelations().PRLContractPayscaleMapEntityUsingPswId;
		/// <summary>
		/// Same target entity as the field above, but joined on PswIdPrintOnly instead of PswId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLContractPayscaleMapEntityUsingPswIdPrintOnlyStatic = new PrlPayscaleItemRelations().PRLContractPayscaleMapEntityUsingPswIdPrintOnly;

		/// <summary>CTor</summary>
		static StaticPrlPayscaleItemRelations()
		{
		}
	}
}
