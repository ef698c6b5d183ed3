using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBAuditEventLog. </summary>
	public class CRWOBAuditEventLogRelations
	{
		/// <summary>Returns all IEntityRelation objects, which contain the relation info required to join between the entity this factory produces (CRWOBAuditEventLogEntity) and the entity passed to it. </summary>
		public virtual List<IEntityRelation> GetAllRelations() {
			// The list is built fresh on each call, so callers may add to or remove from it
			// without affecting other callers.
			List<IEntityRelation>	relations = new List<IEntityRelation>();
			relations.Add(this.CRWOBAccountDetailEntityUsingObaId);
			relations.Add(this.CRWOBAccountHeaderEntityUsingOahId);
			relations.Add(this.CRWOBAttributeLookupEntityUsingOblIdTable);
			relations.Add(this.CRWOBAuditEventTypeEntityUsingObtId);
			relations.Add(this.VesselEntityUsingVesId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBAuditEventLogEntity and CRWOBAccountDetailEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountDetail.ObaId - CRWOBAuditEventLog.ObaId</summary>
		public virtual IEntityRelation CRWOBAccountDetailEntityUsingObaId
		{
			get
			{	
				// The string is the name under which the related Vessel-side object is mapped on
				// this entity. False marks this side as not the primary-key side: the log row
				// holds the foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CRWOBAccountDetail", false);
				// The pair order is primary-key field first, then foreign-key field. Swapping them
				// would reverse the join direction.
				relation.AddEntityFieldPair(CRWOBAccountDetailFields.ObaId, CRWOBAuditEventLogFields.ObaId);
				// The false and true flags mirror the third constructor argument. The account
				// detail is the PK side, and the log is the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", false);
				// Each getter call builds a new relation object. Repeated use in one query
				// therefore yields separate relation instances.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAuditEventLogEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBAuditEventLogEntity and CRWOBAccountHeaderEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountHeader.OahId - CRWOBAuditEventLog.OahId</summary>
		public virtual IEntityRelation CRWOBAccountHeaderEntityUsingOahId
		{
			get
			{	
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CRWOBAccountHeader", false);
				relation.AddEntityFieldPair(CRWOBAccountHeaderFields.OahId, CRWOBAuditEventLogFields.OahId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAuditEventLogEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBAuditEventLogEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CRWOBAuditEventLog.OblIdTable</summary>
		public virtual IEntityRelation CRWOBAttributeLookupEntityUsingOblIdTable
		{
			get
			{	
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CRWOBAttributeLookup", false);
				// The log column is OblIdTable, not OblId. Joins to the attribute lookup go
				// through that differently named field.
				relation.AddEntityFieldPair(CRWOBAttributeLookupFields.OblId, CRWOBAuditEventLogFields.OblIdTable);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAuditEventLogEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBAuditEventLogEntity and CRWOBAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields: CRWOBAuditEventType.ObtId - CRWOBAuditEventLog.ObtId</summary>
		public virtual IEntityRelation CRWOBAuditEventTypeEntityUsingObtId
		{
			get
			{	
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CRWOBAuditEventType", false);
				relation.AddEntityFieldPair(CRWOBAuditEventTypeFields.ObtId, CRWOBAuditEventLogFields.ObtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAuditEventLogEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBAuditEventLogEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - CRWOBAuditEventLog.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{	
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// Only VesId is paired. A log row with no vessel value will have no matching
				// vessel in an inner join.
				relation.AddEntityFieldPair(VesselFields.VesId, CRWOBAuditEventLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAuditEventLogEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a relation for a specific subtype, thus INHERITANCE relations.</summary>
		/// <returns>IEntityRelation for the actual sub-type relation in the inheritance structure. Used to support INHERITANCE relations.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy for this entity, so both inheritance lookups
			// return null.
			return null;
		}
		

		/// <summary>Returns the IEntityRelation object for the relation to the supertype, thus INHERITANCE relations.</summary>
		/// <returns>IEntityRelation for relation to the supertype in the inheritance structure. Used to support INHERITANCE relations.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBAuditEventLogRelations
	{
		/// <summary>
		/// Each static field takes a new factory instance once, at type initialization. After that,
		/// the same relation object is shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation CRWOBAccountDetailEntityUsingObaIdStatic = new CRWOBAuditEventLogRelations().CRWOBAccountDetailEntityUsingObaId;
		internal static readonly IEntityRelation CRWOBAccountHeaderEntityUsingOahIdStatic = new CRWOBAuditEventLogRelations().CRWOBAccountHeaderEntityUsingOahId;
		internal static readonly IEntityRelation CRWOBAttributeLookupEntityUsingOblIdTableStatic = new CRWOBAuditEventLogRelations().CRWOBAttributeLookupEntityUsingOblIdTable;
		internal static readonly IEntityRelation CRWOBAuditEventTypeEntityUsingObtIdStatic = new CRWOBAuditEventLogRelations().CRWOBAuditEventTypeEntityUsingObtId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CRWOBAuditEventLogRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCRWOBAuditEventLogRelations()
		{
		}
	}
}
