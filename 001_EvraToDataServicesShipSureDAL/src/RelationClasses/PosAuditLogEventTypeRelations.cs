using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosAuditLogEventType. </summary>
	public class PosAuditLogEventTypeRelations
	{
		/// <summary>CTor</summary>
		public PosAuditLogEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the PosAuditLogEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may change it without affecting later
			// calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The only relation of this entity is the one-to-many link to audit logs; a new
			// relation must also be added to this list or code that walks all relations will not
			// see it.
			toReturn.Add(this.PosAuditLogEntityUsingPoeId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PosAuditLogEventTypeEntity and PosAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// PosAuditLogEventType.PoeId - PosauditLog.PoeId
		/// </summary>
		public virtual IEntityRelation PosAuditLogEntityUsingPoeId
		{
			get
			{
				// A getter builds a new relation object on each read. The last argument marks the
				// audit log side as the one reached from here, and the string is the name of the
				// collection on the event type entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosauditLogs", true);
				// The event type field comes first as the primary key side and the audit log field
				// second as the foreign key side; swapping them would reverse the join direction.
				relation.AddEntityFieldPair(PosAuditLogEventTypeFields.PoeId, PosAuditLogFields.PoeId);

				// True marks the event type as the entity this relation starts from, and false on
				// the next line marks the audit log as the side it leads to. This pairing must
				// match the relation direction.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAuditLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object to navigate from an instance of the containing entity type (e.g. posseapassetEntity) to an instance of the passed sub-type entity name (e.g. BadgeEntity),
		/// with which a PrefetchPath subtree can be constructed for a fluent prefetch path syntax. If one is not present, it returns null.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name, for which the relation object should be gotten.</param>
		/// <returns>The requested relation object or null if the requested subtype entity doesn't exist or the entity type isn't a supertype</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The entity takes part in no inheritance hierarchy, so there is no subtype relation
			// for any name passed in, including null.
			return null;
		}

		/// <summary>Returns the IEntityRelation object to navigate from an instance of a subtype entity (e.g. BadgeEntity) to an instance of the containing entity type (e.g. poseventEntity),
		/// with which a PrefetchPath subtree can be constructed for a fluent prefetch path syntax. If one is not present, it returns null.
		/// </summary>
		/// <returns>The requested relation object or null if the entity type isn't a subtype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null because the entity has no supertype.
			return null;
		}
		#endregion
	}

	/// <summary>Static access class for prefetch path elements, which enables you to build up path objects in a fast, typesafe way. The methods are also fully intellisense aware due to the full type names used.</summary>
	internal static class StaticPosAuditLogEventTypeRelations
	{
		/// <summary>
		/// This is computed once on first use and shared, unlike the property, which builds a new
		/// object on every read.
		/// </summary>
		internal static readonly IEntityRelation PosAuditLogEntityUsingPoeIdStatic = new PosAuditLogEventTypeRelations().PosAuditLogEntityUsingPoeId;
	}
}
