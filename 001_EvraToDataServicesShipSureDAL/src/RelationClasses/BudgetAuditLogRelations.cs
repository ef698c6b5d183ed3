namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetAuditLog. </summary>
	public class BudgetAuditLogRelations
	{
		/// <summary>CTor</summary>
		public BudgetAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetAuditLogEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// All three relations start from the audit log on its foreign-key side. Each one
			// follows a single key to one related row.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetAuditLogEventTypeEntityUsingBaeId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetAuditLogEntity and BudgetAuditLogEventTypeEntity over the 1:1 relation they have, using the relation between the fields:
		/// BudgetAuditLog.BaeId - BudgetAuditLogEventType.BaeId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetAuditLogEventTypeEntityUsingBaeId
		{
			get
			{
				// This is declared one-to-one from the log's side. The event-type side declares
				// the same key as one-to-many.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "BudgetAuditLogEventType", false);
				// The event type's BaeId is the primary key and comes first. The log's BaeId is
				// the foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetAuditLogEventTypeFields.BaeId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetAuditLogFields.BaeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetAuditLogEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetAuditLogEntity and RoleEntity over the 1:1 relation they have, using the relation between the fields:
		/// BudgetAuditLog.RoleIdentifier - Role.RoleIdentifier
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				// The log holds RoleIdentifier as a foreign key that points at one Role.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Role", false);
				// The Role key goes first as the primary-key side. Swapping the pair would reverse
				// the join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetAuditLogEntity and UserDetailEntity over the 1:1 relation they have, using the relation between the fields:
		/// BudgetAuditLog.UsrId - UserDetail.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				// The log holds UsrId as a foreign key that points at one user detail row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserDetail", false);
				// UserDetail.UsrId is the primary key and comes first. BudgetAuditLog.UsrId is the
				// foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetAuditLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				// True marks the log as the start entity, matching the false passed to the
				// constructor.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetAuditLogEntity", true);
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
	internal static class StaticBudgetAuditLogRelations
	{
		/// <summary>
		/// Each relation is built once and shared by every reader. Changing one would affect all of
		/// them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetAuditLogEventTypeEntityUsingBaeIdStatic = new BudgetAuditLogRelations().BudgetAuditLogEventTypeEntityUsingBaeId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic = new BudgetAuditLogRelations().RoleEntityUsingRoleIdentifier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrIdStatic = new BudgetAuditLogRelations().UserDetailEntityUsingUsrId;

		/// <summary>CTor</summary>
		static StaticBudgetAuditLogRelations()
		{
		}
	}
}
