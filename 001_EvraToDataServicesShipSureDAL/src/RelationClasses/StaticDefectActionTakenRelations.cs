namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDefectActionTakenRelations
	{
		/// <summary>
		/// The getter used here builds a one-to-one relation with DefectWorkOrder on the
		/// primary-key side. The single instance is reused for every sync.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new DefectActionTakenRelations().DefectWorkOrderEntityUsingDwoId;

		/// <summary>CTor</summary>
		static StaticDefectActionTakenRelations()
		{
		}
	}
}
