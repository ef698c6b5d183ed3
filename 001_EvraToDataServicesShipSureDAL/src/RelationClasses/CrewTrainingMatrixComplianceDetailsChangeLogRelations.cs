namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixComplianceDetailsChangeLog. </summary>
	public class CrewTrainingMatrixComplianceDetailsChangeLogRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixComplianceDetailsChangeLogRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixComplianceDetailsChangeLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, whether they're used in queries or not.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds new relation objects from the getters below, so callers can change
			// the returned list or its relations without touching any other caller's copy.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAuditLogEventEntityUsingCleId);
			toReturn.Add(this.RoleEntityUsingCdlUserRoleIdentifier);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixComplianceDetailsChangeLogEntity and CrewAuditLogEventEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewAuditLogEvent.CleId - CrewTrainingMatrixComplianceDetailsChangeLog.CleId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAuditLogEventEntityUsingCleId
		{
			get
			{
				// The entity is on the foreign-key side here, so the name "CrewAuditLogEvent" is
				// the navigator from this change log to its audit event, and false marks that the
				// relation does not start at the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewAuditLogEvent", false);
				// The primary-key field comes first and the foreign-key field second; swapping
				// them would reverse the direction of the join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAuditLogEventFields.CleId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixComplianceDetailsChangeLogFields.CleId);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAuditLogEventEntity", false);
				// True marks this entity as the foreign-key side, matching the false passed for
				// the audit event above.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixComplianceDetailsChangeLogEntity and RoleEntity over the 1:1 relation they have, using the relation between the fields:
		/// Role.RoleIdentifier - CrewTrainingMatrixComplianceDetailsChangeLog.CdlUserRoleIdentifier
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingCdlUserRoleIdentifier
		{
			get
			{
				// The user role is reached through CdlUserRoleIdentifier on this row, so this
				// entity is again the foreign-key side and false is passed.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Role", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixComplianceDetailsChangeLogFields.CdlUserRoleIdentifier);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				// The flags must mirror the relation direction: the role side gets false, the
				// change log side gets true.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype, if any.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>null, as this entity has no subtypes.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Callers receive null for any name, even a null one, since no subtypes exist.
			return null;
		}

		/// <summary>Returns the relation to the supertype, if any.</summary>
		/// <returns>null, as this entity has no supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because this entity has no supertype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewTrainingMatrixComplianceDetailsChangeLogRelations
	{
		/// <summary>
		/// Each static field is built once from a fresh instance, on first use of this class, and
		/// is then shared by every sync that needs the relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAuditLogEventEntityUsingCleIdStatic = new CrewTrainingMatrixComplianceDetailsChangeLogRelations().CrewAuditLogEventEntityUsingCleId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingCdlUserRoleIdentifierStatic = new CrewTrainingMatrixComplianceDetailsChangeLogRelations().RoleEntityUsingCdlUserRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixComplianceDetailsChangeLogRelations()
		{
		}
	}
}
