/*
 * Caches the two CrewPersonalDetailsExtention relations in static fields, built once when the type
 * initializes, so callers reuse a single relation object rather than the new one each factory
 * property read constructs.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	///<summary>
	///Static implementation for the CrewPersonalDetailsExtentionRelations class.
	///</summary>
	internal static class StaticCrewPersonalDetailsExtentionRelations
	{
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic;
		internal static readonly IEntityRelation CRWOBAppraisalEntityUsingCahIdStatic;

		/// <summary>CTor</summary>
		static StaticCrewPersonalDetailsExtentionRelations()
		{
			// Each property getter builds a fresh EntityRelation, so these fields hold the only
			// instance used from here.
			CrewPersonalDetailEntityUsingCrwIdStatic = new CrewPersonalDetailsExtentionRelations().CrewPersonalDetailEntityUsingCrwId;
			CRWOBAppraisalEntityUsingCahIdStatic = new CrewPersonalDetailsExtentionRelations().CRWOBAppraisalEntityUsingCahId;
		}
	}
}
