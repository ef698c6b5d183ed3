namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetAuditLogModule. </summary>
	public class BudgetAuditLogModuleRelations
	{
		/// <summary>CTor</summary>
		public BudgetAuditLogModuleRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetAuditLogModuleEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This is the reverse of the event type's BamId relation. Here the module is the
			// starting, primary-key side.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetAuditLogEventTypeEntityUsingBamId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetAuditLogModuleEntity and BudgetAuditLogEventTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetAuditLogModule.BamId - BudgetAuditLogEventType.BamId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetAuditLogEventTypeEntityUsingBamId
		{
			get
			{
				// One module owns many event types, reached through the "BudgetAuditLogEventTypes"
				// collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetAuditLogEventTypes", true);
				// The module's BamId is the primary key and the event type's BamId is the foreign
				// key. This pairing must agree with the reverse relation defined on the event
				// type.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetAuditLogModuleFields.BamId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetAuditLogEventTypeFields.BamId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetAuditLogModuleEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetAuditLogEventTypeEntity", false);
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

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetAuditLogModuleRelations
	{
		/// <summary>
		/// Built once on first use and shared by every reader.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetAuditLogEventTypeEntityUsingBamIdStatic = new BudgetAuditLogModuleRelations().BudgetAuditLogEventTypeEntityUsingBamId;

		/// <summary>CTor</summary>
		static StaticBudgetAuditLogModuleRelations()
		{
		}
	}
}
