namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwmemoReadHistoryRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMemoEntityUsingCrmIdStatic;

		/// <summary>CLR Explicit static constructor for static relations class</summary>
		static StaticCrwmemoReadHistoryRelations()
		{
			// This is the only relation for this entity, so it is the only field cached.
			CrewMemoEntityUsingCrmIdStatic = new CrwmemoReadHistoryRelations().CrewMemoEntityUsingCrmId;
		}
	}
}
