namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Holds the relations the entity CrewDetailsChangeLogEntity has with other entities.
	/// </summary>
	public class CrewDetailsChangeLogRelations
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CrewDetailsChangeLogRelations()
		{
		}

		/// <summary>
		/// Gets all relations of the CrewDetailsChangeLogEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { CrewAuditLogEventEntityUsingCleId, CrewPersonalDetailEntityUsingCrwId, RoleEntityUsingCloUserRoleIdentifier}; }

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type CrewAuditLogEvent
		/// using the relations: CrewDetailsChangeLogEntity.CleId == CrewAuditLogEventEntity.CleId
		/// </summary>
		public virtual IEntityRelation CrewAuditLogEventEntityUsingCleId
		{
			get
			{
				// The change log is the many side: many log rows may point to one audit event
				// through CleId.
				var toReturn = new EntityRelation(RelationType.ManyToOne, "CrewAuditLogEvent", false);
				toReturn.AddEntityFieldPair(HelperClasses.CrewAuditLogEventFields.CleId, HelperClasses.CrewDetailsChangeLogFields.CleId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAuditLogEventEntity", false);
				// True marks the change log as the entity this class belongs to, even though it
				// holds the foreign key.
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDetailsChangeLogEntity", true);
				return toReturn;
			}
		}

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type CrewPersonalDetail
		/// using the relations: CrewDetailsChangeLogEntity.CrwId == CrewPersonalDetailEntity.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Same join as the other CrwId relations, but kept as a separate relation so the
				// change log can sync its own CrewPersonalDetail member.
				var toReturn = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				toReturn.AddEntityFieldPair(HelperClasses.CrewPersonalDetailFields.CrwId, HelperClasses.CrewDetailsChangeLogFields.CrwId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDetailsChangeLogEntity", true);
				return toReturn;
			}
		}

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type Role
		/// using the relations: CrewDetailsChangeLogEntity.CloUserRoleIdentifier == RoleEntity.RoleIdentifier
		/// </summary>
		public virtual IEntityRelation RoleEntityUsingCloUserRoleIdentifier
		{
			get
			{
				var toReturn = new EntityRelation(RelationType.ManyToOne, "Role", false);
				// The join is on a role identifier, not a numeric id; both columns must hold
				// matching values for the role to resolve.
				toReturn.AddEntityFieldPair(HelperClasses.RoleFields.RoleIdentifier, HelperClasses.CrewDetailsChangeLogFields.CloUserRoleIdentifier);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDetailsChangeLogEntity", true);
				return toReturn;
			}
		}

		/// <summary>
		/// Gets the relation to the subtype with the given name. This entity has no subtypes, so null is returned.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>
		/// Gets the IEntityRelation object which represents the relation to the supertype in an inheritance structure. 
		/// </summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}
	
	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticCrewDetailsChangeLogRelations
	{
		/// <summary>
		/// These shared instances are built once when the class is first touched and never changed,
		/// so code that reads them must not alter them.
		/// </summary>
		internal static readonly IEntityRelation CrewAuditLogEventEntityUsingCleIdStatic = new CrewDetailsChangeLogRelations().CrewAuditLogEventEntityUsingCleId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewDetailsChangeLogRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation RoleEntityUsingCloUserRoleIdentifierStatic = new CrewDetailsChangeLogRelations().RoleEntityUsingCloUserRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticCrewDetailsChangeLogRelations()
		{
		}
	}
}
