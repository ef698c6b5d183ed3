using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosAuditLog. </summary>
	public class PosAuditLogRelations
	{
		/// <summary>CTor</summary>
		public PosAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the PosAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list order follows the order of the relation properties, and each call builds
			// fresh relation objects.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// An audit log holds three many-to-one links: to an attribute lookup, an event type
			// and a vessel. Each is the reverse of a one-to-many relation defined on the other
			// entity.
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkId);
			toReturn.Add(this.PosAuditLogEventTypeEntityUsingPoeId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PosAuditLogEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PosauditLog.PlkId - PosAttributeLookup.PlkId
		/// </summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkId
		{
			get
			{
				// False here, on the many-to-one side, means the lookup is the single parent
				// record and not a collection; the string names the lookup property on the audit
				// log.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				// The lookup key is passed first even though the relation starts from the audit
				// log, because the primary key side always comes first in the pair.
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, PosAuditLogFields.PlkId);

				// Inheritance flags are the mirror of the one-to-many relation: false for the
				// lookup that is the target here, true for the audit log that is the starting
				// side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAuditLogEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between PosAuditLogEntity and PosAuditLogEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PosauditLog.PoeId - PosAuditLogEventType.PoeId
		/// </summary>
		public virtual IEntityRelation PosAuditLogEventTypeEntityUsingPoeId
		{
			get
			{
				// The property name casing, PosauditLogEventType, differs from the entity name and
				// must stay as is, since the entity's navigation property is looked up by this
				// string.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosauditLogEventType", false);
				// This uses the same field pair as
				// PosAuditLogEventTypeRelations.PosAuditLogEntityUsingPoeId, seen from the other
				// end; both must change together if the key columns change.
				relation.AddEntityFieldPair(PosAuditLogEventTypeFields.PoeId, PosAuditLogFields.PoeId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAuditLogEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAuditLogEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between PosAuditLogEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// PosauditLog.VesId - vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Only VesId links an audit log to its vessel; no other vessel field takes part in
				// the join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PosAuditLogFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAuditLogEntity", true);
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
			// Null for every name because audit logs are not part of an inheritance hierarchy.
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
	internal static class StaticPosAuditLogRelations
	{
		/// <summary>
		/// Each static field holds one shared relation built at class initialisation, for use in
		/// typed prefetch paths.
		/// </summary>
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdStatic = new PosAuditLogRelations().PosAttributeLookupEntityUsingPlkId;
		internal static readonly IEntityRelation PosAuditLogEventTypeEntityUsingPoeIdStatic = new PosAuditLogRelations().PosAuditLogEventTypeEntityUsingPoeId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PosAuditLogRelations().VesselEntityUsingVesId;
	}
}
