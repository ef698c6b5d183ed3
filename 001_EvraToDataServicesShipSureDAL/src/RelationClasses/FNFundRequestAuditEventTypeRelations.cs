using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: FNFundRequestAuditEventType. </summary>
	public class FNFundRequestAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public FNFundRequestAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the FNFundRequestAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// An event type owns its audit log entries. This is the only relation it has.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNFundRequestAuditLogEntityUsingFatId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FNFundRequestAuditEventTypeEntity and FNFundRequestAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// FNFundRequestAuditEventType.FatId - FNFundRequestAuditLog.FatId</summary>
		public virtual IEntityRelation FNFundRequestAuditLogEntityUsingFatId
		{
			get
			{
				// "FNFundRequestAuditLogs" is the collection navigator. The event type is the
				// primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FNFundRequestAuditLogs", true);
				// This is the same FatId pair as in FNFundRequestAuditLogRelations, with the
				// direction reversed there.
				relation.AddEntityFieldPair(FNFundRequestAuditEventTypeFields.FatId, FNFundRequestAuditLogFields.FatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFundRequestAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFundRequestAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>
	/// Static relation class for easy access to all relations included in this factory.
	/// </summary>
	internal static class StaticFNFundRequestAuditEventTypeRelations
	{
		/// <summary>
		/// The relation is built once at type initialization and shared by all users.
		/// </summary>
		internal static readonly IEntityRelation FNFundRequestAuditLogEntityUsingFatIdStatic = new FNFundRequestAuditEventTypeRelations().FNFundRequestAuditLogEntityUsingFatId;

		/// <summary>CTor</summary>
		static StaticFNFundRequestAuditEventTypeRelations()
		{
		}
	}
}
