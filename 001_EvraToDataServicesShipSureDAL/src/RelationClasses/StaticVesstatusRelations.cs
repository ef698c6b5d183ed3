using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static access class for conveniently fetching IEntityRelation objects which describe the relations the entity VesstatusEntity has to other entities. </summary>
	internal static class StaticVesstatusRelations
	{
		/// <summary>
		/// A single shared instance, created on first use of the class.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVssIdStatic = new VesstatusRelations().VesselEntityUsingVssId;

		/// <summary>CTor</summary>
		static StaticVesstatusRelations()
		{
		}
	}
}
