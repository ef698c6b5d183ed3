namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetBackgroundSchedulersLogRelations
	{
		/// <summary>
		/// Built once when the class is first touched and shared by all sync callers; the getter it
		/// copies returns a fresh object on each call, so this field is the only shared instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBackgroundSchedulerEntityUsingBscIdStatic = new BudgetBackgroundSchedulersLogRelations().BudgetBackgroundSchedulerEntityUsingBscId;

		/// <summary>CTor</summary>
		static StaticBudgetBackgroundSchedulersLogRelations()
		{
		}
	}
}
