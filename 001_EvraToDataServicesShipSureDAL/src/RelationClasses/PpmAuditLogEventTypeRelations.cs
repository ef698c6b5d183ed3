using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmAuditLogEventType. </summary>
	public class PpmAuditLogEventTypeRelations
	{
		/// <summary>CTor</summary>
		public PpmAuditLogEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the PpmAuditLogEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The list holds one entry per navigator this entity exposes; a relation property
			// added without being listed here is left out of the result.
			toReturn.Add(this.PpmAuditLogEntityUsingPaeId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PpmAuditLogEntity and PpmAuditLogEventTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmAuditLogEventType.PaeId - PpmAuditLog.PaeId
		/// </summary>
		public virtual IEntityRelation PpmAuditLogEntityUsingPaeId
		{
			get
			{
				// "PpmAuditLogs" must match the collection navigator name on the entity, and true
				// marks this side as the primary key side of the 1:n link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmAuditLogs", true);
				// Field pairs are always given primary key side first, so the event type's PaeId
				// comes before the audit log's PaeId here, just as in the m:1 mirror.
				relation.AddEntityFieldPair(PpmAuditLogEventTypeFields.PaeId, PpmAuditLogFields.PaeId);
				// The PK side is flagged true and the FK side false, which matches the true passed
				// to the constructor; swapping one without the other leaves the relation
				// inconsistent.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAuditLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAuditLogEntity", false);
				return relation;
			}
		}



		/// <summary>Gets the SubType relation between the passed in subTypeEntityName and the entity of this factory</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>Specified relation if found for PpmAuditLogEventType</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is declared for this entity, so there is never a subtype
			// relation, whatever name is passed.
			return null;
		}

		/// <summary>Gets the SuperType relation between the passed in subTypeEntityName and the entity of this factory.</summary>
		/// <returns>Specified relation if found for PpmAuditLogEventType.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmAuditLogEventTypeRelations
	{
		/// <summary>
		/// Built once when the class is first touched and shared from then on, whereas each
		/// property read makes a fresh relation object.
		/// </summary>
		internal static readonly IEntityRelation PpmAuditLogEntityUsingPaeIdStatic = new PpmAuditLogEventTypeRelations().PpmAuditLogEntityUsingPaeId;

		/// <summary>CTor</summary>
		static StaticPpmAuditLogEventTypeRelations()
		{
		}
	}
}
