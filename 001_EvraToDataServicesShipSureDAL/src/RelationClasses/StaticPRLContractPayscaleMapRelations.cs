using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLContractPayscaleMapRelations
	{
		internal static readonly IEntityRelation CrewContractDetailEntityUsingCcdIdStatic = new PRLContractPayscaleMapRelations().CrewContractDetailEntityUsingCcdId;
		internal static readonly IEntityRelation PrlPayscaleItemEntityUsingPswIdStatic = new PRLContractPayscaleMapRelations().PrlPayscaleItemEntityUsingPswId;
		/// <summary>
		/// This is separate from PrlPayscaleItemEntityUsingPswIdStatic. Using one in place of the
		/// other would sync the wrong mapping field.
		/// </summary>
		internal static readonly IEntityRelation PrlPayscaleItemEntityUsingPswIdPrintOnlyStatic = new PRLContractPayscaleMapRelations().PrlPayscaleItemEntityUsingPswIdPrintOnly;

		/// <summary>CTor</summary>
		static StaticPRLContractPayscaleMapRelations()
		{
		}
	}
}
