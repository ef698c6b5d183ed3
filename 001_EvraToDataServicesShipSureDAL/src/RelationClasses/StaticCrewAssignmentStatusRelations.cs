namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static partial class StaticCrewAssignmentStatusRelations
	{
		/// <summary>
		/// Each static field takes one relation from a fresh factory instance, so the shared object
		/// is built once when the class initializes and reused for syncing rather than rebuilt per
		/// access.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewApprovalMemoEntityUsingCsaIdStatic = new CrewAssignmentStatusRelations().CrewApprovalMemoEntityUsingCsaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAssignmentEntityUsingCsaIdStatic = new CrewAssignmentStatusRelations().CrewAssignmentEntityUsingCsaId;

		/// <summary>CTor</summary>
		static StaticCrewAssignmentStatusRelations()
		{
		}
	}
}
