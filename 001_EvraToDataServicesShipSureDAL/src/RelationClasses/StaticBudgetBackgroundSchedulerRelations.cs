namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetBackgroundSchedulerRelations
	{
		/// <summary>
		/// Built once when the class is first touched, so every sync reuses one relation object
		/// instead of allocating a new one through the getter each time.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBackgroundSchedulersLogEntityUsingBscIdStatic = new BudgetBackgroundSchedulerRelations().BudgetBackgroundSchedulersLogEntityUsingBscId;

		/// <summary>CTor</summary>
		static StaticBudgetBackgroundSchedulerRelations()
		{
		}
	}
}
