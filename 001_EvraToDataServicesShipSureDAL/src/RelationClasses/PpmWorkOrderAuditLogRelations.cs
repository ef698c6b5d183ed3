using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmWorkOrderAuditLog. </summary>
	public class PpmWorkOrderAuditLogRelations
	{
		/// <summary>CTor</summary>
		public PpmWorkOrderAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the PpmWorkOrderAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This list always holds exactly one relation, the link to the event type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmWorkOrderLogEventTypeEntityUsingPetId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderAuditLogEntity and PpmWorkOrderLogEventTypeEntity over the m:1 relation they have, using the relation between the fields: PpmWorkOrderLogEventType.PetId - PpmWorkOrderAuditLog.PetId (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PpmWorkOrderLogEventTypeEntityUsingPetId
		{
			get
			{
				// Each audit log row refers to one event type through PetId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmWorkOrderLogEventType", false);
				// PpmWorkOrderLogEventType.PetId is the primary key side, so many logs can share
				// one event type.
				relation.AddEntityFieldPair(PpmWorkOrderLogEventTypeFields.PetId, PpmWorkOrderAuditLogFields.PetId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderLogEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Stub, not used by this entity as it has no sub types.</summary>
		/// <param name="subTypeEntityName">A valid name of a sub type of PpmWorkOrderAuditLogEntity for which the Relation should be retrieved</param>
		/// <returns>Null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no sub types, so there is never a sub type relation to return.
			return null;
		}

		/// <summary>Stub, not used by this entity as it has no super type.</summary>
		/// <returns>Null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmWorkOrderAuditLogRelations
	{
		/// <summary>
		/// This is built once and shared when syncing, so it must not be changed after it is
		/// created.
		/// </summary>
		internal static readonly IEntityRelation PpmWorkOrderLogEventTypeEntityUsingPetIdStatic = new PpmWorkOrderAuditLogRelations().PpmWorkOrderLogEventTypeEntityUsingPetId;

		/// <summary>CTor</summary>
		static StaticPpmWorkOrderAuditLogRelations()
		{
		}
	}
}
