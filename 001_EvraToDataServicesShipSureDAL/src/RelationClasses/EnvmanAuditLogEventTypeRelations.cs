using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EnvmanAuditLogEventType. </summary>
	public class EnvmanAuditLogEventTypeRelations
	{
		/// <summary>CTor</summary>
		public EnvmanAuditLogEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanAuditLogEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on each call, so callers may change it without touching any
			// other caller's copy.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EnvmanAuditlogEntityUsingEaeId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between EnvmanAuditLogEventTypeEntity and EnvmanAuditlogEntity over the 1:n relation they have, using the relation between the fields: EnvmanAuditLogEventType.EaeId - EnvmanAuditlog.EaeId</summary>
		public virtual IEntityRelation EnvmanAuditlogEntityUsingEaeId
		{
			get
			{
				// This is the one side of the link: an event type has many audit log rows, reached
				// through the "EnvmanAuditlogs" navigator. The final true marks this entity as the
				// primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanAuditlogs", true);
				// The field pair is given primary key first, then foreign key, and
				// EnvmanAuditlogRelations uses the same order for the reverse link.
				relation.AddEntityFieldPair(EnvmanAuditLogEventTypeFields.EaeId, EnvmanAuditlogFields.EaeId);
				// The true/false flags on the two inheritance lookups mirror the primary key side
				// flag above. Swapping them would not match the m:1 relation declared in
				// EnvmanAuditlogRelations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAuditLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAuditlogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns null as there is no sub type.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The entity takes part in no inheritance hierarchy, so every sub type name gives
			// null.
			return null;
		}

		/// <summary>Returns null as there is no super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvmanAuditLogEventTypeRelations
	{
		/// <summary>
		/// This shared copy is built once on first use of the class, and callers must not change
		/// it.
		/// </summary>
		internal static readonly IEntityRelation EnvmanAuditlogEntityUsingEaeIdStatic = new EnvmanAuditLogEventTypeRelations().EnvmanAuditlogEntityUsingEaeId;

		/// <summary>CTor</summary>
		static StaticEnvmanAuditLogEventTypeRelations()
		{
		}
	}
}
