using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPOSVoyageOrderConsumptionRelations
	{
		/// <summary>
		/// Each field is created once and shared by all callers, so callers must not change it.
		/// </summary>
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelTypeStatic = new POSVoyageOrderConsumptionRelations().PosAttributeLookupEntityUsingPlkIdFuelType;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new POSVoyageOrderConsumptionRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation POSVoyageOrderEntityUsingVodIdStatic = new POSVoyageOrderConsumptionRelations().POSVoyageOrderEntityUsingVodId;
	}
}
