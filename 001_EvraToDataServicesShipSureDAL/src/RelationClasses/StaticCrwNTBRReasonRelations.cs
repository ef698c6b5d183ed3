/*
 * Caches the CrwNTBRReason relations in static readonly fields, set once in the static
 * constructor. Each getter read there builds a fresh EntityRelation, so each field keeps one
 * shared instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwNTBRReasonRelations
	{
		/// <summary>
		/// Parent side of the self relation: one reason's NtnId is matched by the NtnParentId of
		/// many reasons.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwNTBRReasonEntityUsingNtnParentIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetIdStatic;
		/// <summary>
		/// Same NtnId and NtnParentId pair as the parent-side field, but ManyToOne with this entity
		/// as the foreign-key side, so a reason reaches its parent.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwNTBRReasonEntityUsingNtnIdNtnParentIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwNTBRReasonTypeEntityUsingNtbIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwReEmployStatusEntityUsingCrsIdStatic;

		/// <summary>CLR Explicit static constructor for static relations class</summary>
		static StaticCrwNTBRReasonRelations()
		{
			// Assignment order does not matter, since every getter is independent of the others.
			CrwNTBRReasonEntityUsingNtnParentIdStatic = new CrwNTBRReasonRelations().CrwNTBRReasonEntityUsingNtnParentId;
			CrewPersonalDetailEntityUsingCrwIdStatic = new CrwNTBRReasonRelations().CrewPersonalDetailEntityUsingCrwId;
			CrewServiceDetailEntityUsingSetIdStatic = new CrwNTBRReasonRelations().CrewServiceDetailEntityUsingSetId;
			CrwNTBRReasonEntityUsingNtnIdNtnParentIdStatic = new CrwNTBRReasonRelations().CrwNTBRReasonEntityUsingNtnIdNtnParentId;
			CrwNTBRReasonTypeEntityUsingNtbIdStatic = new CrwNTBRReasonRelations().CrwNTBRReasonTypeEntityUsingNtbId;
			CrwReEmployStatusEntityUsingCrsIdStatic = new CrwNTBRReasonRelations().CrwReEmployStatusEntityUsingCrsId;
		}
	}
}
