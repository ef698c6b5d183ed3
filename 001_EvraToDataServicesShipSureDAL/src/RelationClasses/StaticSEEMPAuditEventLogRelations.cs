using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSEEMPAuditEventLogRelations
	{
		/// <summary>
		/// One shared instance per relation, so sync calls do not build a new relation object each
		/// time.
		/// </summary>
		internal static readonly IEntityRelation SEEMPAttributeLookupEntityUsingSalNewStatusIdStatic = new SEEMPAuditEventLogRelations().SEEMPAttributeLookupEntityUsingSalNewStatusId;
		internal static readonly IEntityRelation SEEMPHeaderEntityUsingSphIdStatic = new SEEMPAuditEventLogRelations().SEEMPHeaderEntityUsingSphId;
		internal static readonly IEntityRelation SeempAuditEventTypeEntityUsingSatIdStatic = new SEEMPAuditEventLogRelations().SeempAuditEventTypeEntityUsingSatId;
	}
}
