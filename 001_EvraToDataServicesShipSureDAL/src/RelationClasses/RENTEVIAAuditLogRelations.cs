using System.Collections.Generic;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RENTEVIAAuditLog. </summary>
	public class RENTEVIAAuditLogRelations
	{
		/// <summary>CTor</summary>
		public RENTEVIAAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the RENTEVIAAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null. </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order of this list follows the property order below; each call builds a fresh
			// relation object, so the list never shares instances with the static copies.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.RENTEVIAAuditLogEventTypeEntityUsingEceId);
			toReturn.Add(this.RenteviaDetailEntityUsingEdlId);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between RENTEVIAAuditLogEntity and RENTEVIAAuditLogEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// RENTEVIAAuditLog.ECEID - RENTEVIAAuditLogEventType.ECEID
		/// </summary>
		public virtual IEntityRelation RENTEVIAAuditLogEventTypeEntityUsingEceId
		{
			get
			{
				// The false flag marks this side as not the start of the relation; the navigator
				// name is the property on the audit log entity that exposes the event type.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "RENTEVIAAuditLogEventType", false);
				// The primary key field comes first and the foreign key second; swapping them
				// would make the mapper join the wrong way round.
				toReturn.AddEntityFieldPair(RENTEVIAAuditLogEventTypeFields.EceId, RENTEVIAAuditLogFields.EceId);
				// The primary key side gets false and the foreign key side gets true here, the
				// reverse of the one-to-many relations in RenteviaDetailRelations.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RENTEVIAAuditLogEventTypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RENTEVIAAuditLogEntity", true);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RENTEVIAAuditLogEntity and RenteviaDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// RENTEVIAAuditLog.EDLId - RenteviaDetail.EDLId
		/// </summary>
		public virtual IEntityRelation RenteviaDetailEntityUsingEdlId
		{
			get
			{
				// Audit log entries hang off a main area record through EdlId; this is the inverse
				// of RenteviaDetailRelations.RENTEVIAAuditLogEntityUsingEdlId and must keep the same field
				// pair.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "RenteviaDetail", false);
				toReturn.AddEntityFieldPair(RenteviaDetailFields.EdlId, RENTEVIAAuditLogFields.EdlId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RENTEVIAAuditLogEntity", true);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RENTEVIAAuditLogEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// RENTEVIAAuditLog.EALId - EnvmanAttributeLookup.EALId
		/// </summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "EnvmanAttributeLookup", false);
				// The lookup key is paired with the audit log's own EalId column, not with the
				// region column that RenteviaDetail also maps to the same lookup.
				toReturn.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, RENTEVIAAuditLogFields.EalId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RENTEVIAAuditLogEntity", true);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RENTEVIAAuditLogEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// RENTEVIAAuditLog.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The navigator name must match the property name on the audit log entity, because
				// the mapper finds related objects by that name.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				toReturn.AddEntityFieldPair(VesselFields.VesId, RENTEVIAAuditLogFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RENTEVIAAuditLogEntity", true);
				
				return toReturn;
			}
		}

	
		/// <summary>Returns a new IEntityRelation object between RENTEVIAAuditLogEntity and another entity (sub-type entity) over the sub-type relation they have.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Relation object or null if the passed in Entityname was not a subtype of this entity</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No entity in this file has sub-types, so every name passed in gives null, including
			// null or an empty string.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object between RENTEVIAAuditLogEntity and its super-type entity, over the sub-type - super-type relation they have.</summary>
		/// <returns>Relation object or null if this entity doesn't have a super-type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The audit log has no super-type, so callers must handle a null result.
			return null;
		}
		
	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRENTEVIAAuditLogRelations
	{
		/// <summary>
		/// These fields are set once by the static constructor and reused for syncing, so they must
		/// not be changed after they are set.
		/// </summary>
		internal static readonly IEntityRelation RENTEVIAAuditLogEventTypeEntityUsingEceIdStatic;
		internal static readonly IEntityRelation RenteviaDetailEntityUsingEdlIdStatic;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatic;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic;

		/// <summary>CTor</summary>
		static StaticRENTEVIAAuditLogRelations()
		{
			// A throwaway instance is used only to read each property once, so each static field
			// holds one fixed relation for the life of the process.
			EvraTo.DataServices.ShipSure.DAL.RelationClasses.RENTEVIAAuditLogRelations RENTEVIAAuditLogRelations = new EvraTo.DataServices.ShipSure.DAL.RelationClasses.RENTEVIAAuditLogRelations();
			RENTEVIAAuditLogEventTypeEntityUsingEceIdStatic = RENTEVIAAuditLogRelations.RENTEVIAAuditLogEventTypeEntityUsingEceId;
			RenteviaDetailEntityUsingEdlIdStatic = RENTEVIAAuditLogRelations.RenteviaDetailEntityUsingEdlId;
			EnvmanAttributeLookupEntityUsingEalIdStatic = RENTEVIAAuditLogRelations.EnvmanAttributeLookupEntityUsingEalId;
			VesselEntityUsingVesIdStatic = RENTEVIAAuditLogRelations.VesselEntityUsingVesId;
		}
	}
}
