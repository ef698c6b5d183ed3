using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static access class for conveniently fetching IEntityRelation objects which describe the relations the entity VesTypeMappingEntity has to other entities. </summary>
	internal static class StaticVesTypeMappingRelations
	{
		/// <summary>
		/// Built once and shared, so callers must not change it.
		/// </summary>
		internal static readonly IEntityRelation VestypeEntityUsingVtyIdStatic = new VesTypeMappingRelations().VestypeEntityUsingVtyId;

		/// <summary>CTor</summary>
		static StaticVesTypeMappingRelations()
		{
		}
	}
}
