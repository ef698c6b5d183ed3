namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using System.Collections.Generic;

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
		// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Implements the relations factory for the entity: LedgerAutoCloseScheduleAuditLog. </summary>
	/// <remarks>Created by: ORM Designer.</remarks>
	public class LedgerAutoCloseScheduleAuditLogRelations 
	{
		/// <summary>returns a List with all relations for this entity, using all relationclasses from this factory. </summary>
		public virtual List<IEntityRelation> GetAllRelations() { 
			// Each call builds a fresh list holding fresh relation objects, so callers may change
			// the list without touching any other caller's copy.
			var toReturn = new List<IEntityRelation>();
			// The m:1 link from this audit log to its owning schedule, joined on LcsId.
			toReturn.Add(this.LedgerAutoCloseScheduleEntityUsingLcsId);
			// The m:1 link from this audit log to its event type, joined on LceId.
			toReturn.Add(this.LedgerAutoCloseScheduleAuditEventTypeEntityUsingLceId);
			return toReturn;
		}

		
		#region Class Property Declarations




		/// <summary>Returns a new IEntityRelation object, between LedgerAutoCloseScheduleAuditLogEntity and LedgerAutoCloseScheduleEntity over the m:1 relation they have, using the relation between the fields: LedgerAutoCloseScheduleAuditLog.LcsId - LedgerAutoCloseSchedule.LcsId</summary>
		public virtual IEntityRelation LedgerAutoCloseScheduleEntityUsingLcsId
		{
            get
			{
				// Many log rows point to one schedule. The name "LedgerAutoCloseSchedule" is the
				// property on this entity that holds the related schedule. Passing false marks the
				// relation as not weak.
				var relation = new EntityRelation(RelationType.ManyToOne, "LedgerAutoCloseSchedule", false);
                // The primary-key side field comes first and the foreign-key side field second,
                // matching the pk side and fk side set below.
                relation.AddEntityFieldPair(LedgerAutoCloseScheduleFields.LcsId, LedgerAutoCloseScheduleAuditLogFields.LcsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LedgerAutoCloseScheduleEntity", false);
				// The true flag here is on the audit log, the fk side, and the pk-side lookup
				// passes false. The inverse relation in LedgerAutoCloseScheduleRelations flips
				// both flags.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LedgerAutoCloseScheduleAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between LedgerAutoCloseScheduleAuditLogEntity and LedgerAutoCloseScheduleAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields: LedgerAutoCloseScheduleAuditLog.LceId - LedgerAutoCloseScheduleAuditEventType.LceId</summary>
		public virtual IEntityRelation LedgerAutoCloseScheduleAuditEventTypeEntityUsingLceId
		{
            get
			{
				// "LedgerAutoCloseScheduleAuditEventType" is the property on the log that holds
				// the related event type.
				var relation = new EntityRelation(RelationType.ManyToOne, "LedgerAutoCloseScheduleAuditEventType", false);
                // The event type's LceId is the pk side and the log's LceId is the fk side.
                relation.AddEntityFieldPair(LedgerAutoCloseScheduleAuditEventTypeFields.LceId, LedgerAutoCloseScheduleAuditLogFields.LceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LedgerAutoCloseScheduleAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LedgerAutoCloseScheduleAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		/// <summary> CTor</summary>
		public LedgerAutoCloseScheduleAuditLogRelations()
		{
		}

		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticLedgerAutoCloseScheduleAuditLogRelations
	{
		/// <summary>
		/// Built once, when the type is first used, and shared from then on. Each field creates its
		/// own throwaway factory instance just to read one getter.
		/// </summary>
		internal static readonly IEntityRelation LedgerAutoCloseScheduleEntityUsingLcsIdStatic = new LedgerAutoCloseScheduleAuditLogRelations().LedgerAutoCloseScheduleEntityUsingLcsId;
		/// <summary>
		/// Shared event-type relation, kept separate from the instances the factory getter returns.
		/// </summary>
		internal static readonly IEntityRelation LedgerAutoCloseScheduleAuditEventTypeEntityUsingLceIdStatic = new LedgerAutoCloseScheduleAuditLogRelations().LedgerAutoCloseScheduleAuditEventTypeEntityUsingLceId;

		/// <summary>CTor</summary>
		static StaticLedgerAutoCloseScheduleAuditLogRelations()
		{
		}
	}
}
