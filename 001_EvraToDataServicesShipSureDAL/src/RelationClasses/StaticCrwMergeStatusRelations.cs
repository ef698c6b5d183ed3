namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwMergeStatusRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCdsIdStatic;

		/// <summary>CLR Explicit static constructor for static relations class</summary>
		static StaticCrwMergeStatusRelations()
		{
			// This static field is built once on first access to the class and reused for syncing
			// from then on.
			CrewPersonalDetailEntityUsingCdsIdStatic = new CrwMergeStatusRelations().CrewPersonalDetailEntityUsingCdsId;
		}
	}
}
