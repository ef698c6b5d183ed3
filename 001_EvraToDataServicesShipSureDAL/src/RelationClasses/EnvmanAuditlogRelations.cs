using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EnvmanAuditlog. </summary>
	public class EnvmanAuditlogRelations
	{
		/// <summary>CTor</summary>
		public EnvmanAuditlogRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanAuditlogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both links are many-to-one, so an audit log row points to at most one event type and
			// one vessel.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EnvmanAuditLogEventTypeEntityUsingEaeId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between EnvmanAuditlogEntity and EnvmanAuditLogEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAuditlog.EaeId - EnvmanAuditLogEventType.EaeId</summary>
		public virtual IEntityRelation EnvmanAuditLogEventTypeEntityUsingEaeId
		{
			get
			{
				// This is the reverse of the 1:n relation in EnvmanAuditLogEventTypeRelations. The
				// false flag puts the audit log on the foreign key side, and
				// "EnvmanAuditLogEventType" is the single-entity navigator name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAuditLogEventType", false);
				// The event type field comes first even though this entity is the starting point.
				// The pair order always follows primary key then foreign key, not which entity the
				// relation starts from.
				relation.AddEntityFieldPair(EnvmanAuditLogEventTypeFields.EaeId, EnvmanAuditlogFields.EaeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAuditLogEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAuditlogEntity", true);
				return relation;
			}
		}			
		/// <summary>Returns a new IEntityRelation object, between EnvmanAuditlogEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAuditlog.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Only the audit log side of the vessel link is defined here, through VesId.
				// Whether the vessel has a matching 1:n relation depends on VesselRelations.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// VesselFields.VesId is the primary key side. Reversing the pair would join the
				// vessel key against the wrong role.
				relation.AddEntityFieldPair(VesselFields.VesId, EnvmanAuditlogFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAuditlogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns null as there is no sub type.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null as there is no super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvmanAuditlogRelations
	{
		/// <summary>
		/// Each shared relation comes from its own new EnvmanAuditlogRelations instance, so the two
		/// fields never share any object.
		/// </summary>
		internal static readonly IEntityRelation EnvmanAuditLogEventTypeEntityUsingEaeIdStatic = new EnvmanAuditlogRelations().EnvmanAuditLogEventTypeEntityUsingEaeId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new EnvmanAuditlogRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticEnvmanAuditlogRelations()
		{
		}
	}
}
