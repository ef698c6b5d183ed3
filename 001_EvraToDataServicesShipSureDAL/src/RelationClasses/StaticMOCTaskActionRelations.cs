using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to provide static access to relations without having an instance.</summary>
	internal static class StaticMOCTaskActionRelations
	{
		/// <summary>
		/// Each field is built once and shared by all callers. Changing one relation object here
		/// changes it for every query that uses it.
		/// </summary>
		internal static readonly IEntityRelation MocTaskBreakDownEntityUsingMtdIdStatic = new MOCTaskActionRelations().MocTaskBreakDownEntityUsingMtdId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new MOCTaskActionRelations().VesselEntityUsingVesId;
	}
}
