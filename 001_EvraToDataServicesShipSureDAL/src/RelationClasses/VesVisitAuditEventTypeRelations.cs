using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesVisitAuditEventType. </summary>
	public class VesVisitAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public VesVisitAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the VesVisitAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, so callers may change it without affecting other
			// callers. The count is currently one.
			var relations = new List<IEntityRelation>();
			relations.Add(this.VesVisitAuditLogEntityUsingVaeId);

			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesVisitAuditEventTypeEntity and VesVisitAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// VesVisitAuditEventType.VaeId - VesVisitAuditLog.VaeId</summary>
		public virtual IEntityRelation VesVisitAuditLogEntityUsingVaeId
		{
			get
			{
				// One-to-many, with the event type on the primary key side. The
				// "VesVisitAuditLogs" name must match the collection property on the event type
				// entity. The true argument marks this side as the start of the navigation.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesVisitAuditLogs", true);
				// The primary key field goes first and the foreign key field second. Swapping them
				// reverses the direction of the join.
				relation.AddEntityFieldPair(VesVisitAuditEventTypeFields.VaeId, VesVisitAuditLogFields.VaeId);
				// The true and false flags here are the reverse of those in the log-side relation,
				// because the primary key side is where this relation is navigated from.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesVisitAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesVisitAuditLogEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesVisitAuditEventTypeEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The local variable is always null, because no subtype branch exists.
			IEntityRelation toReturn = null;
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between VesVisitAuditEventTypeEntity and the specified entity name. Should be used for exposing relations
		/// on supertype entities if you're not in targetPerEntityHiearchy mode</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
