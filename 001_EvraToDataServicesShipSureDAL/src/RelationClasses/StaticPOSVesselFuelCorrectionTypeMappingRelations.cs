using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPOSVesselFuelCorrectionTypeMappingRelations
	{
		/// <summary>
		/// A single shared instance, created when the static class is first used.
		/// </summary>
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdCorrectionCategoryStatic = new POSVesselFuelCorrectionTypeMappingRelations().PosAttributeLookupEntityUsingPlkIdCorrectionCategory;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new POSVesselFuelCorrectionTypeMappingRelations().VesselEntityUsingVesId;
	}
}
