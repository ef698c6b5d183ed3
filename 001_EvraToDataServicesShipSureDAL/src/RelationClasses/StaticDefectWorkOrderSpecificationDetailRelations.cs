using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDefectWorkOrderSpecificationDetailRelations
	{
		/// <summary>
		/// Built once when the type is first initialized and then shared wherever the relation is
		/// needed for syncing.
		/// </summary>
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new DefectWorkOrderSpecificationDetailRelations().DefectWorkOrderEntityUsingDwoId;

		/// <summary>CTor</summary>
		static StaticDefectWorkOrderSpecificationDetailRelations() { }
	}
}
