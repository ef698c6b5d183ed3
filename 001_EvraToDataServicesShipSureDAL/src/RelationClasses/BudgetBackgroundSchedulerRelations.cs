namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetBackgroundScheduler. </summary>
	public class BudgetBackgroundSchedulerRelations
	{
		/// <summary>CTor</summary>
		public BudgetBackgroundSchedulerRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetBackgroundSchedulerEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The only relation here is the one-to-many link from a scheduler to its log rows.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetBackgroundSchedulersLogEntityUsingBscId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetBackgroundSchedulerEntity and BudgetBackgroundSchedulersLogEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetBackgroundScheduler.BscId - BudgetBackgroundSchedulersLog.BscId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBackgroundSchedulersLogEntityUsingBscId
		{
			get
			{
				// One scheduler owns many log rows, reached through the
				// "BudgetBackgroundSchedulersLogs" collection. True marks the scheduler as the
				// primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBackgroundSchedulersLogs", true);
				// The scheduler's BscId is the primary key and comes first. The log's BscId is the
				// foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBackgroundSchedulerFields.BscId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBackgroundSchedulersLogFields.BscId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBackgroundSchedulerEntity", true);
				// False for the log entity matches its foreign-key role in this relation.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBackgroundSchedulersLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object of the subtype which entityname is specified. If the entityname isn't a valid subtype entityname, the method will return null </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so this always gives null.
			return null;
		}
		
		/// <summary>Returns the relation object which points to the supertype of this entity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always gives null.
			return null;
		}
	}
}
