using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSEEMPVesselParameterRelations
	{
		/// <summary>
		/// The fuel type and parameter name relations are each kept in their own field, because
		/// both target the same lookup entity.
		/// </summary>
		internal static readonly IEntityRelation SEEMPAttributeLookupEntityUsingSalIdFuelTypeStatic = new SEEMPVesselParameterRelations().SEEMPAttributeLookupEntityUsingSalIdFuelType;
		internal static readonly IEntityRelation SEEMPAttributeLookupEntityUsingSalIdParameterNameStatic = new SEEMPVesselParameterRelations().SEEMPAttributeLookupEntityUsingSalIdParameterName;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new SEEMPVesselParameterRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticSEEMPVesselParameterRelations()
		{
		}
	}
}
