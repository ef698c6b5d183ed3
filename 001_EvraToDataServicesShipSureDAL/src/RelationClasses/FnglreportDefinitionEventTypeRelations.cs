namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using System.Collections.Generic;
    using System.Linq;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>Implements the relations factory for the entity: FnglreportDefinitionEventType. </summary>
    public class FnglreportDefinitionEventTypeRelations
    {
        /// <summary>Returns all IEntityRelation objects for relations of this entity</summary>
        /// <returns>Relation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // Returns the 1:n side only. This is the reverse of the audit log's m:1 link to this
            // entity, on the same RdeId pair.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FnglreportDefinitionAuditLogEntityUsingRdeId);
            return toReturn;
        }


		/// <summary>Returns a new IEntityRelation object, between FnglreportDefinitionEventTypeEntity and FnglreportDefinitionAuditLogEntity using a 1:n relation.</summary>
		public virtual IEntityRelation FnglreportDefinitionAuditLogEntityUsingRdeId {
			get
			{
				// OneToMany with a plural name and a last argument of true, because this entity
				// holds the primary key and maps to a collection of audit logs.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FnglreportDefinitionAuditLogs", true);
				// The field order is the same as in the audit log's m:1 relation: event type RdeId
				// first, audit log RdeId second. Only the relation type and side flags differ.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnglreportDefinitionEventTypeFields.RdeId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnglreportDefinitionAuditLogFields.RdeId);
				// The booleans are the reverse of those in the m:1 counterpart, where the event
				// type side passes false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnglreportDefinitionEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnglreportDefinitionAuditLogEntity", false);
				return relation;
			}
		}


		
		/// <summary>Returns a new IEntityRelation object for a subtype specified with the passed in name, which should point to a subtype of the current entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>Relation object.</returns>
		public virtual IEntityRelation GetSubTypeRelation( string subTypeEntityName)
		{
			// Always null, since no subtypes are defined.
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
	internal static class StaticFnglreportDefinitionEventTypeRelations
	{
		/// <summary>
		/// Holds one shared instance of the 1:n audit log relation, built when this class is first
		/// used.
		/// </summary>
		internal static readonly IEntityRelation FnglreportDefinitionAuditLogEntityUsingRdeIdStatic = new FnglreportDefinitionEventTypeRelations().FnglreportDefinitionAuditLogEntityUsingRdeId;

		/// <summary>CTor</summary>
		static StaticFnglreportDefinitionEventTypeRelations()
		{
		}
	}
}
