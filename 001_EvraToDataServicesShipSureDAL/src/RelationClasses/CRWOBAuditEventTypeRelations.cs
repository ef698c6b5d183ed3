using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBAuditEventType. </summary>
	public class CRWOBAuditEventTypeRelations
	{
		/// <summary>Returns all IEntityRelation objects, which contain the relation info required to join between the entity this factory produces (CRWOBAuditEventTypeEntity) and the entity passed to it. </summary>
		public virtual List<IEntityRelation> GetAllRelations() {
			List<IEntityRelation>	relations = new List<IEntityRelation>();
			relations.Add(this.CRWOBAuditEventLogEntityUsingObtId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBAuditEventTypeEntity and CRWOBAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: CRWOBAuditEventType.ObtId - CRWOBAuditEventLog.ObtId</summary>
		public virtual IEntityRelation CRWOBAuditEventLogEntityUsingObtId
		{
			get
			{	
				// OneToMany with true marks the event type as the PK side. "CRWOBAuditEventLogs"
				// is the collection name on the type entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBAuditEventLogs", true);
				// These are the same two fields as the log's m:1 relation, seen from the other
				// end. Both definitions must change together, or the two directions will disagree.
				relation.AddEntityFieldPair(CRWOBAuditEventTypeFields.ObtId, CRWOBAuditEventLogFields.ObtId);
				// The flags are the reverse of those in the log's m:1 relation, because here the
				// type entity is the PK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAuditEventLogEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a relation for a specific subtype, thus INHERITANCE relations.</summary>
		/// <returns>IEntityRelation for the actual sub-type relation in the inheritance structure. Used to support INHERITANCE relations.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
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
	internal static class StaticCRWOBAuditEventTypeRelations
	{
		/// <summary>
		/// This shared instance must stay consistent with the log-side static relation on ObtId,
		/// because both describe one foreign key.
		/// </summary>
		internal static readonly IEntityRelation CRWOBAuditEventLogEntityUsingObtIdStatic = new CRWOBAuditEventTypeRelations().CRWOBAuditEventLogEntityUsingObtId;

		/// <summary>CTor</summary>
		static StaticCRWOBAuditEventTypeRelations()
		{
		}
	}
}
