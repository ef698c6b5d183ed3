namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLPayScaleItemStatusMapRelations
	{
		/// <summary>
		/// Cached instances for syncing, one per m:1 relation of the status map.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PRLPayScaleItemStatusMapRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPayScaleItemTemplateEntityUsingPptIdStatic = new PRLPayScaleItemStatusMapRelations().PRLPayScaleItemTemplateEntityUsingPptId;

		/// <summary>CTor</summary>
		static StaticPRLPayScaleItemStatusMapRelations()
		{
		}
	}
}
