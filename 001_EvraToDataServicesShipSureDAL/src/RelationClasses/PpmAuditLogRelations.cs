using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmAuditLog. </summary>
	public class PpmAuditLogRelations
	{
		/// <summary>CTor</summary>
		public PpmAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the PpmAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The only navigator here is the m:1 link to the event type.
			toReturn.Add(this.PpmAuditLogEventTypeEntityUsingPaeId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PpmAuditLogEntity and PpmAuditLogEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmAuditLog.PaeId - PpmAuditLogEventType.PaeId
		/// </summary>
		public virtual IEntityRelation PpmAuditLogEventTypeEntityUsingPaeId
		{
			get
			{
				// The false flag marks this entity as the foreign key side; this is the mirror of
				// the OneToMany relation defined on the event type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAuditLogEventType", false);
				// The pair order stays PK field first even though this entity is the FK side, so
				// both ends of the link describe the same column mapping.
				relation.AddEntityFieldPair(PpmAuditLogEventTypeFields.PaeId, PpmAuditLogFields.PaeId);
				// Compared with the 1:n side, the boolean arguments are swapped, because this
				// entity is now the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAuditLogEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAuditLogEntity", true);
				return relation;
			}
		}



		/// <summary>Gets the SubType relation between the passed in subTypeEntityName and the entity of this factory</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>Specified relation if found for PpmAuditLog</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the result is always null.
			return null;
		}

		/// <summary>Gets the SuperType relation between the passed in subTypeEntityName and the entity of this factory.</summary>
		/// <returns>Specified relation if found for PpmAuditLog.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmAuditLogRelations
	{
		/// <summary>
		/// One shared instance for internal syncing; code that changes it affects every user of the
		/// shared relation.
		/// </summary>
		internal static readonly IEntityRelation PpmAuditLogEventTypeEntityUsingPaeIdStatic = new PpmAuditLogRelations().PpmAuditLogEventTypeEntityUsingPaeId;

		/// <summary>CTor</summary>
		static StaticPpmAuditLogRelations()
		{
		}
	}
}
