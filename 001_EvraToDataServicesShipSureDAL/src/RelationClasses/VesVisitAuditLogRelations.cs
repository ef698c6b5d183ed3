using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesVisitAuditLog. </summary>
	public class VesVisitAuditLogRelations
	{
		/// <summary>CTor</summary>
		public VesVisitAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the VesVisitAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var relations = new List<IEntityRelation>();
			// The order of relations in the list follows the property order: the UserDetail link
			// first, then the event type link.
			relations.Add(this.UserDetailEntityUsingValUpdatedBy);
			relations.Add(this.VesVisitAuditEventTypeEntityUsingVaeId);

			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between VesVisitAuditLogEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// VesVisitAuditLog.ValUpdatedBy - UserDetail.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingValUpdatedBy
		{
			get
			{
				// Many-to-one, with the audit log holding ValUpdatedBy as the foreign key. The
				// false argument and the "UserDetail" name describe navigation from the log up to
				// a single user.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				// The key is UserDetail.UsrId, and the log's ValUpdatedBy is the foreign key. The
				// argument order is primary key first, whichever entity owns this class.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, VesVisitAuditLogFields.ValUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesVisitAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesVisitAuditLogEntity and VesVisitAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesVisitAuditLog.VaeId - VesVisitAuditEventType.VaeId</summary>
		public virtual IEntityRelation VesVisitAuditEventTypeEntityUsingVaeId
		{
			get
			{
				// This is declared ManyToOne, the reverse of the OneToMany the event type side
				// declares for the same field pair. Both use the same VaeId columns, so a change to the key must
				// be made in both classes.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesVisitAuditEventType", false);
				// Same pair as in VesVisitAuditEventTypeRelations: the event type's VaeId is the
				// primary key and the log's VaeId is the foreign key.
				relation.AddEntityFieldPair(VesVisitAuditEventTypeFields.VaeId, VesVisitAuditLogFields.VaeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesVisitAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesVisitAuditLogEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesVisitAuditLogEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			IEntityRelation toReturn = null;
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between VesVisitAuditLogEntity and the specified entity name. Should be used for exposing relations
		/// on supertype entities if you're not in targetPerEntityHiearchy mode</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
