using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCloudEntityExtensionRelations
	{
		/// <summary>
		/// Both fields are read once and then shared between callers, so nothing should change
		/// their field pairs or inheritance info after they are created.
		/// </summary>
		internal static readonly IEntityRelation CloudDataSourceEntityUsingEtxIdStatic = new CloudEntityExtensionRelations().CloudDataSourceEntityUsingEtxId;
		internal static readonly IEntityRelation CloudDocumentExtensionEntityUsingDetIdStatic = new CloudEntityExtensionRelations().CloudDocumentExtensionEntityUsingDetId;

		/// <summary>CTor</summary>
		static StaticCloudEntityExtensionRelations()
		{
		}
	}
}
