namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CompanyBankEventType. </summary>
	public class CompanyBankEventTypeRelations 
	{
		/// <summary>CTor</summary>
		public CompanyBankEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CompanyBankEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on every call, so callers may add to or change it without
			// affecting later calls.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The only relation of this entity; adding a relation property means adding it here
			// too or callers that walk all relations will miss it.
			toReturn.Add(this.CompanyBankAuditLogEntityUsingCbeId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyBankEventTypeEntity and CompanyBankAuditLogEntity over the 1:n relation they have, using the relation between the fields: CompanyBankEventType.CbeId - CompanyBankAuditLog.CbeId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyBankAuditLogEntityUsingCbeId
		{
			// Each read builds a new relation object, so changes made by one caller are not seen
			// by another.
			get
			{
				// One-to-many from the event type side; the true flag marks this side as the
				// primary key side, matching the PK-side inheritance lookup below.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CompanyBankAuditLogs", true);
				// The first field is the primary key side and the second the foreign key side;
				// swapping them reverses the join.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyBankEventTypeFields.CbeId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyBankAuditLogFields.CbeId);
				// The PK side here is the event type, so its lookup passes true, while the audit
				// log on the FK side passes false.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyBankEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyBankAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object representing the relationship between this entity and its super type, if available. For TargetPerEntityHierarchy only. </summary>
		/// <returns> null if there is no such relation, or the entity doesn't represent a hierarchy which uses TargetPerEntityHierarchy</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null because this entity is not part of a TargetPerEntityHierarchy.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object representing the relationship between the subtype provided and this entity. If the provided entity name is not a subtype of this entity, null is returned. For TargetPerEntityHierarchy only.</summary>
		/// <returns> null if there is no such relation, or the entity doesn't represent a hierarchy which uses TargetPerEntityHierarchy</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null for every name because this entity has no subtypes.
			return null;
		}
	}
}
