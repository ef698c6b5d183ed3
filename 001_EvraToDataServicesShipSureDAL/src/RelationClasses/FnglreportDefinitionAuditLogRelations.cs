namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using System.Collections.Generic;
    using System.Linq;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>Implements the relations factory for the entity: FnglreportDefinitionAuditLog. </summary>
    public class FnglreportDefinitionAuditLogRelations
    {
        /// <summary>Returns all IEntityRelation objects, for relations of this entity with a (m:1) multiplicity</summary>
        /// <returns>Relation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // The list order matches the order the properties are read here: the event type
            // relation first, then the role relation.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FnglreportDefinitionEventTypeEntityUsingRdeId);
			// This m:1 link joins on RoleIdentifier rather than an Id field, so the Role table's
			// RoleIdentifier must be the key it matches.
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
            return toReturn;
        }


		/// <summary>Returns a new IEntityRelation object, between FnglreportDefinitionAuditLogEntity and FnglreportDefinitionEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// FnglreportDefinitionAuditLog.RdeId - FnglreportDefinitionEventType.RdeId</summary>
		public virtual IEntityRelation FnglreportDefinitionEventTypeEntityUsingRdeId
		{
			get
			{
				// The name is singular and the last argument false because the audit log holds the
				// foreign key to one event type.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FnglreportDefinitionEventType", false);
				// The PK side, FnglreportDefinitionEventType.RdeId, goes first and the audit log's
				// RdeId second; swapping them would reverse the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnglreportDefinitionEventTypeFields.RdeId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnglreportDefinitionAuditLogFields.RdeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnglreportDefinitionEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnglreportDefinitionAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FnglreportDefinitionAuditLogEntity and RoleEntity over the m:1 relation they have, using the relation between the fields:
		/// FnglreportDefinitionAuditLog.RoleIdentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);
				// Role.RoleIdentifier is the PK side and the audit log's RoleIdentifier is the FK
				// side, in that order.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnglreportDefinitionAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				// The FK-side entity here is the audit log again, as it holds both foreign keys.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnglreportDefinitionAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for a subtype specified with the passed in name, which should point to a subtype of the current entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>Relation object.</returns>
		public virtual IEntityRelation GetSubTypeRelation( string subTypeEntityName)
		{
			// Always null, since this entity has no subtypes.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation which represents the relation from this entity to its supertype counterpart, which should specify a supertype defined in this model.</summary>
		/// <returns>Null if not defined, otherwise an IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype is defined, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnglreportDefinitionAuditLogRelations
	{
		/// <summary>
		/// Each static field uses its own new instance, and each holds the relation object built by
		/// one property read.
		/// </summary>
		internal static readonly IEntityRelation FnglreportDefinitionEventTypeEntityUsingRdeIdStatic = new FnglreportDefinitionAuditLogRelations().FnglreportDefinitionEventTypeEntityUsingRdeId;
		internal static readonly IEntityRelation RoleEntityUsingRoleIdentifierStatic = new FnglreportDefinitionAuditLogRelations().RoleEntityUsingRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticFnglreportDefinitionAuditLogRelations()
		{
		}
	}
}
