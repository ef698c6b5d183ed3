using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class to expose the relation objects globally.</summary>
	internal static class StaticVesselAuditEventTypeRelations
	{
		/// <summary>
		/// This is built once when the class is initialised and shared by all callers. Unlike the
		/// instance property, it does not hand out a fresh object on each read.
		/// </summary>
		internal static readonly IEntityRelation VesselEventAuditLogEntityUsingVeaIdStatic = new VesselAuditEventTypeRelations().VesselEventAuditLogEntityUsingVeaId;

		/// <summary>CTor</summary>
		static StaticVesselAuditEventTypeRelations() { }
	}
}
