/*
 * Caches one relation object per relation of the crew appraisal item detail entity, each taken
 * once from a new CrewAppraisalItemDetailRelations in the static constructor, so readers of these
 * fields share the same instances.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalItemDetailRelations
	{
		/// <summary>
		/// These readonly fields are assigned only by the static constructor below and keep that
		/// instance afterwards.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalItemEntityUsingAidIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemHeaderEntityUsingAihIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalScaleEntityUsingAslIdStatic;

		/// <summary> CTor</summary>
		static StaticCrewAppraisalItemDetailRelations()
		{
			// The static constructor runs before any of these fields is first read, so callers
			// never see them unset.
			CRWOBAppraisalItemEntityUsingAidIdStatic = new CrewAppraisalItemDetailRelations().CRWOBAppraisalItemEntityUsingAidId;
			CrewAppraisalItemHeaderEntityUsingAihIdStatic = new CrewAppraisalItemDetailRelations().CrewAppraisalItemHeaderEntityUsingAihId;
			CrewAppraisalScaleEntityUsingAslIdStatic = new CrewAppraisalItemDetailRelations().CrewAppraisalScaleEntityUsingAslId;
		}
	}
}
