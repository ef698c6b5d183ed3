/*
 * Holds six relation objects for the SEEMP header entity in static read-only fields. Each is read
 * once from a new SEEMPHeaderRelations instance when the class is first touched, so every later
 * reader gets the same object.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSEEMPHeaderRelations
	{
		/// <summary>
		/// These initializers run in textual order, before the empty static constructor. If any
		/// getter throws, it surfaces as a TypeInitializationException and the class stays
		/// unusable.
		/// </summary>
		internal static readonly IEntityRelation SEEMPCommentEntityUsingSphIdStatic = new SEEMPHeaderRelations().SEEMPCommentEntityUsingSphId;
		internal static readonly IEntityRelation SEEMPVoyageDetailEntityUsingSphIdStatic = new SEEMPHeaderRelations().SEEMPVoyageDetailEntityUsingSphId;
		internal static readonly IEntityRelation SEEMPVoyageSummaryEntityUsingSphIdStatic = new SEEMPHeaderRelations().SEEMPVoyageSummaryEntityUsingSphId;
		internal static readonly IEntityRelation SEEMPAuditEventLogEntityUsingSphIdStatic = new SEEMPHeaderRelations().SEEMPAuditEventLogEntityUsingSphId;
		internal static readonly IEntityRelation SEEMPAttributeLookupEntityUsingSalIdStatusStatic = new SEEMPHeaderRelations().SEEMPAttributeLookupEntityUsingSalIdStatus;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new SEEMPHeaderRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticSEEMPHeaderRelations()
		{
		}
	}
}
