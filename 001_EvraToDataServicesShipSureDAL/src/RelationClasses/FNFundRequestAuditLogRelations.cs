using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: FNFundRequestAuditLog. </summary>
	public class FNFundRequestAuditLogRelations
	{
		/// <summary>CTor</summary>
		public FNFundRequestAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the FNFundRequestAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every audit log entry points to one event type through FatId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNFundRequestAuditEventTypeEntityUsingFatId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FNFundRequestAuditLogEntity and FNFundRequestAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// FNFundRequestAuditLog.FatId - FNFundRequestAuditEventType.FatId</summary>
		public virtual IEntityRelation FNFundRequestAuditEventTypeEntityUsingFatId
		{
			get
			{
				// The false flag puts the log, which is the start entity, on the foreign key side.
				// The event type is the single parent.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FNFundRequestAuditEventType", false);
				// The event type's FatId comes first as the primary key field. The log's FatId is
				// the foreign key.
				relation.AddEntityFieldPair(FNFundRequestAuditEventTypeFields.FatId, FNFundRequestAuditLogFields.FatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFundRequestAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFundRequestAuditLogEntity", true);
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
	internal static class StaticFNFundRequestAuditLogRelations
	{
		/// <summary>
		/// This is a single cached instance created at type initialization.
		/// </summary>
		internal static readonly IEntityRelation FNFundRequestAuditEventTypeEntityUsingFatIdStatic = new FNFundRequestAuditLogRelations().FNFundRequestAuditEventTypeEntityUsingFatId;

		/// <summary>CTor</summary>
		static StaticFNFundRequestAuditLogRelations()
		{
		}
	}
}
