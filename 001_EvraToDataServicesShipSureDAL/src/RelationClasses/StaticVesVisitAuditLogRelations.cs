/*
 * Caches two audit-log relations, each read once from a new VesVisitAuditLogRelations during type
 * initialization; both are ManyToOne, with the audit log on the foreign-key side.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesVisitAuditLogRelations
	{
		/// <summary>
		/// The getter builds a new EntityRelation on each call, so this field keeps one shared
		/// instance instead.
		/// </summary>
		internal static readonly IEntityRelation UserDetailEntityUsingValUpdatedByStatic = new VesVisitAuditLogRelations().UserDetailEntityUsingValUpdatedBy;
		internal static readonly IEntityRelation VesVisitAuditEventTypeEntityUsingVaeIdStatic = new VesVisitAuditLogRelations().VesVisitAuditEventTypeEntityUsingVaeId;

		/// <summary>CTor</summary>
		static StaticVesVisitAuditLogRelations()
		{
		}
	}
}
