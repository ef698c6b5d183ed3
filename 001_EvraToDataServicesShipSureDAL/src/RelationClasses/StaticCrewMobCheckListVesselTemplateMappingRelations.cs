/*
 * Builds the two relation objects of the CrewMobCheckListVesselTemplateMapping entity once, in the
 * static constructor, and keeps them in static readonly fields so internal code can reuse these
 * same instances.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to static cache the relations of EntityTypes CrewMobCheckListVesselTemplateMapping .</summary>
	internal static class StaticCrewMobCheckListVesselTemplateMappingRelations
	{
		internal static readonly IEntityRelation CrewMobChecklistTemplateEntityUsingMctIdStatic;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic;

		/// <summary>
		/// Runs once, before the first access to either field, so both are set before any caller
		/// reads them.
		/// </summary>
		static StaticCrewMobCheckListVesselTemplateMappingRelations()
		{
			CrewMobChecklistTemplateEntityUsingMctIdStatic = new CrewMobCheckListVesselTemplateMappingRelations().CrewMobChecklistTemplateEntityUsingMctId;
			VesselEntityUsingVesIdStatic = new CrewMobCheckListVesselTemplateMappingRelations().VesselEntityUsingVesId;
		}
	}
}
