/*
 * Holds the two many-to-one relations of PortPlanningActivityComment in static readonly fields,
 * each filled once by creating a PortPlanningActivityCommentRelations and reading a property whose
 * getter builds a new EntityRelation on every read.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END		

	/// <summary>Implements the static relations for the factory classes and static entity relation factory methods</summary>
	internal static class StaticPortPlanningActivityCommentRelations
	{
		/// <summary>
		/// Readers share this single object; readonly fixes only the reference, so a change to the
		/// relation itself would be seen everywhere.
		/// </summary>
		internal static readonly IEntityRelation POSPortPlanningActivityEntityUsingPpaIdStatic = new PortPlanningActivityCommentRelations().POSPortPlanningActivityEntityUsingPpaId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PortPlanningActivityCommentRelations().VesselEntityUsingVesId;
		
		/// <summary>CTor</summary>
		static StaticPortPlanningActivityCommentRelations()
		{
		}
	}
}
