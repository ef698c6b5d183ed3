/*
 * Holds swell height relation objects in static readonly fields. Each field is read once from a
 * property of its own new SwellHeightRelations instance when the class is first initialized, so
 * every caller of a field shares that one object instead of building a new one.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static type instances of all the IEntityRelation implementations in this namespace. Assists in using the Relations without the need to instantiate.</summary>
	internal static class StaticSwellHeightRelations
	{
		/// <summary>
		/// Posportevent links over two separate fields, SwhIdSwellHeig here and PsfSeaHeig on the
		/// next line, so each one needs its own cached relation.
		/// </summary>
		internal static readonly IEntityRelation PosporteventEntityUsingSwhIdSwellHeigStatic = new SwellHeightRelations().PosporteventEntityUsingSwhIdSwellHeig;
		internal static readonly IEntityRelation PosporteventEntityUsingPsfSeaHeigStatic = new SwellHeightRelations().PosporteventEntityUsingPsfSeaHeig;
		/// <summary>
		/// Posseapassage also has two relations, one over SpaSwellHeig and one over SpaSeaHeig.
		/// </summary>
		internal static readonly IEntityRelation PosseapassageEntityUsingSpaSwellHeigStatic = new SwellHeightRelations().PosseapassageEntityUsingSpaSwellHeig;
		internal static readonly IEntityRelation PosseapassageEntityUsingSpaSeaHeigStatic = new SwellHeightRelations().PosseapassageEntityUsingSpaSeaHeig;
		internal static readonly IEntityRelation VesPerformanceEntityUsingSwhIdStatic = new SwellHeightRelations().VesPerformanceEntityUsingSwhId;

		/// <summary>CTor</summary>
		static StaticSwellHeightRelations()
		{
		}
	}
}
