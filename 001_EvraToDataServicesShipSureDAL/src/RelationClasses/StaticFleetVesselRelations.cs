/*
 * Holds one prebuilt copy of each many-to-one relation that FleetVesselRelations defines, created
 * once when the type initializes, so callers reuse it instead of getting a new object from each
 * getter call.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFleetVesselRelations
	{
		/// <summary>
		/// Pairs Fleet.FltId (PK side) with FleetVessel.FltId.
		/// </summary>
		internal static readonly IEntityRelation FleetEntityUsingFltIdStatic = new FleetVesselRelations().FleetEntityUsingFltId;
		/// <summary>
		/// Pairs Vessel.VesId with FleetVessel.VesId.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new FleetVesselRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselManagementDetailEntityUsingWelnerenIdStatic = new FleetVesselRelations().VesselManagementDetailEntityUsingWelnerenId;

		/// <summary>CTor</summary>
		static StaticFleetVesselRelations()
		{
		}
	}
}
