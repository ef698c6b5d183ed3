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

	/// <summary>Implements the relations factory for the entity: LedgerAutoCloseSchedule. </summary>
	/// <remarks>Created by: ORM Designer.</remarks>
	public class LedgerAutoCloseScheduleRelations 
	{
		/// <summary>returns a List with all relations for this entity, using all relationclasses from this factory. </summary>
		public virtual List<IEntityRelation> GetAllRelations() { 
			// Returns only the 1:n link to audit logs. The m:1 link back to the schedule lives in
			// the audit log factory.
			var toReturn = new List<IEntityRelation>();
			// This is the same field pair as the audit log's m:1 relation, seen from the schedule
			// side.
			toReturn.Add(this.LedgerAutoCloseScheduleAuditLogEntityUsingLcsId);
			return toReturn;
		}

		
		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between LedgerAutoCloseScheduleEntity and LedgerAutoCloseScheduleAuditLogEntity over the 1:n relation they have, using the relation between the fields: LedgerAutoCloseSchedule.LcsId - LedgerAutoCloseScheduleAuditLog.LcsId</summary>
		public virtual IEntityRelation LedgerAutoCloseScheduleAuditLogEntityUsingLcsId
		{
            get
			{
				// One schedule has many logs. "LedgerAutoCloseScheduleAuditLogs" is the collection
				// property on the schedule, and true marks this direction as weak.
				var relation = new EntityRelation(RelationType.OneToMany, "LedgerAutoCloseScheduleAuditLogs", true);
                // The pk/fk order is the same as in the inverse relation: the schedule's LcsId
                // first, the log's LcsId second.
                relation.AddEntityFieldPair(LedgerAutoCloseScheduleFields.LcsId, LedgerAutoCloseScheduleAuditLogFields.LcsId);
				// Here the true flag sits on the schedule, the opposite of the inverse relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LedgerAutoCloseScheduleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LedgerAutoCloseScheduleAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		/// <summary> CTor</summary>
		public LedgerAutoCloseScheduleRelations()
		{
		}

		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticLedgerAutoCloseScheduleRelations
	{
		/// <summary>
		/// A shared instance, created once when the type is first used.
		/// </summary>
		internal static readonly IEntityRelation LedgerAutoCloseScheduleAuditLogEntityUsingLcsIdStatic = new LedgerAutoCloseScheduleRelations().LedgerAutoCloseScheduleAuditLogEntityUsingLcsId;

		/// <summary>CTor</summary>
		static StaticLedgerAutoCloseScheduleRelations()
		{
		}
	}
}
