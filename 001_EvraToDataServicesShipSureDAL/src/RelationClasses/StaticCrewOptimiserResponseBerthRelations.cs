/*
 * Caches one relation object per field, so code that reads these fields shares the same instance
 * instead of building a new one each time. Each field is read from a new
 * CrewOptimiserResponseBerthRelations during type initialization and then kept as readonly.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewOptimiserResponseBerthRelations
	{
		/// <summary>
		/// Static initializers run in textual order on first use of the class; if any getter
		/// throws, every later access to this class fails with TypeInitializationException.
		/// </summary>
		internal static readonly IEntityRelation CrewCompatibilityEntityUsingOrbIdStatic = new CrewOptimiserResponseBerthRelations().CrewCompatibilityEntityUsingOrbId;
		internal static readonly IEntityRelation CrewIncompatibleCompanyEntityUsingOrbIdStatic = new CrewOptimiserResponseBerthRelations().CrewIncompatibleCompanyEntityUsingOrbId;
		internal static readonly IEntityRelation CrewIncompatibleCrewEntityUsingOrbIdStatic = new CrewOptimiserResponseBerthRelations().CrewIncompatibleCrewEntityUsingOrbId;
		internal static readonly IEntityRelation CrewIncompatibleOfficeEntityUsingOrbIdStatic = new CrewOptimiserResponseBerthRelations().CrewIncompatibleOfficeEntityUsingOrbId;
		internal static readonly IEntityRelation CrewIncompatibleVesselEntityUsingOrbIdStatic = new CrewOptimiserResponseBerthRelations().CrewIncompatibleVesselEntityUsingOrbId;
		internal static readonly IEntityRelation CrewIncompatibleVesselTypeEntityUsingOrbIdStatic = new CrewOptimiserResponseBerthRelations().CrewIncompatibleVesselTypeEntityUsingOrbId;
		/// <summary>
		/// Unlike the OrbId fields above, this one is keyed on CitId.
		/// </summary>
		internal static readonly IEntityRelation CrewIncompatibilityTypeEntityUsingCitIdStatic = new CrewOptimiserResponseBerthRelations().CrewIncompatibilityTypeEntityUsingCitId;
		/// <summary>
		/// This is the berth-side counterpart of
		/// CrewOptimiserResponseRelations.CrewOptimiserResponseBerthEntityUsingOreId, which
		/// describes the same OreId link from the response side as 1:n.
		/// </summary>
		internal static readonly IEntityRelation CrewOptimiserResponseEntityUsingOreIdStatic = new CrewOptimiserResponseBerthRelations().CrewOptimiserResponseEntityUsingOreId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewOptimiserResponseBerthRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new CrewOptimiserResponseBerthRelations().CrewVesselListEntityUsingSvlId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewOptimiserResponseBerthRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewOptimiserResponseBerthRelations()
		{
		}
	}
}
