namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetAuditLogEventType. </summary>
	public class BudgetAuditLogEventTypeRelations
	{
		/// <summary>CTor</summary>
		public BudgetAuditLogEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetAuditLogEventTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The event type sits in the middle of two links. It is the primary-key side toward
			// its audit logs and the foreign-key side toward its module.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetAuditLogEntityUsingBaeId);
			toReturn.Add(this.BudgetAuditLogModuleEntityUsingBamId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetAuditLogEventTypeEntity and BudgetAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetAuditLogEventType.BaeId - BudgetAuditLog.BaeId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetAuditLogEntityUsingBaeId
		{
			get
			{
				// One event type owns many audit logs through BaeId. "BudgetAuditLogs" names that
				// collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetAuditLogs", true);
				// The event type's BaeId is the primary key and comes first. The audit log's BaeId
				// is the foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetAuditLogEventTypeFields.BaeId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetAuditLogFields.BaeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetAuditLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetAuditLogEventTypeEntity and BudgetAuditLogModuleEntity over the 1:1 relation they have, using the relation between the fields:
		/// BudgetAuditLogEventType.BamId - BudgetAuditLogModule.BamId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetAuditLogModuleEntityUsingBamId
		{
			get
			{
				// False means the event type holds the foreign key BamId. The module is the
				// primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "BudgetAuditLogModule", false);
				// The module's BamId is passed first as the primary key. Swapping the pair would
				// make the event type the parent.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetAuditLogModuleFields.BamId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetAuditLogEventTypeFields.BamId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetAuditLogModuleEntity", false);
				// Here the event type is marked true, the reverse of its role in the audit-log
				// relation above.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetAuditLogEventTypeEntity", true);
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
	internal static class StaticBudgetAuditLogEventTypeRelations
	{
		/// <summary>
		/// Both relations are cached once and shared by every reader, so neither may be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetAuditLogEntityUsingBaeIdStatic = new BudgetAuditLogEventTypeRelations().BudgetAuditLogEntityUsingBaeId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetAuditLogModuleEntityUsingBamIdStatic = new BudgetAuditLogEventTypeRelations().BudgetAuditLogModuleEntityUsingBamId;

		/// <summary>CTor</summary>
		static StaticBudgetAuditLogEventTypeRelations()
		{
		}
	}
}
