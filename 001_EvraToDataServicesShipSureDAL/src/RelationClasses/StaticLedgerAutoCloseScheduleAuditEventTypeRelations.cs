using System.Collections.Generic;

using System.Data.SqlTypes;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: LedgerAutoCloseScheduleAuditEventType. </summary>
	public class LedgerAutoCloseScheduleAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public LedgerAutoCloseScheduleAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the LedgerAutoCloseScheduleAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity's only relation is its 1:n link to the audit log rows that carry its
			// LceId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.LedgerAutoCloseScheduleAuditLogEntityUsingLceId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between LedgerAutoCloseScheduleAuditEventTypeEntity and LedgerAutoCloseScheduleAuditLogEntity over the 1:n relation they have, using the relation between the fields: LedgerAutoCloseScheduleAuditEventType.LceId - LedgerAutoCloseScheduleAuditLog.LceId</summary>
		public virtual IEntityRelation LedgerAutoCloseScheduleAuditLogEntityUsingLceId
		{
			get
			{
				// The true flag marks the event type as the PK side; the navigator name is plural
				// because it holds a collection of logs.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "LedgerAutoCloseScheduleAuditLogs", true);
				// The event type's LceId comes first as the primary key, and the log's LceId is
				// the foreign key.
				relation.AddEntityFieldPair(LedgerAutoCloseScheduleAuditEventTypeFields.LceId, LedgerAutoCloseScheduleAuditLogFields.LceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LedgerAutoCloseScheduleAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LedgerAutoCloseScheduleAuditLogEntity", false);
				return relation;
			}
		}



		/// <summary>Gets the type of the subType of the LedgerAutoCloseScheduleAuditEventTypeEntity by the subType name passed when the subType is a TargetPerEntityType subtype.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The type of subType indicated by the passed in name, or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The name is ignored and null is always returned, since no subtypes are declared.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the IEntityRelation object denoting the SuperType relation for the LedgerAutoCloseScheduleAuditEventTypeEntity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticLedgerAutoCloseScheduleAuditEventTypeRelations
	{
		/// <summary>
		/// This single shared instance is created when the class is first used and reused for
		/// syncing.
		/// </summary>
		internal static readonly IEntityRelation LedgerAutoCloseScheduleAuditLogEntityUsingLceIdStatic = new LedgerAutoCloseScheduleAuditEventTypeRelations().LedgerAutoCloseScheduleAuditLogEntityUsingLceId;

		/// <summary>CTor</summary>
		static StaticLedgerAutoCloseScheduleAuditEventTypeRelations()
		{
		}
	}
}
