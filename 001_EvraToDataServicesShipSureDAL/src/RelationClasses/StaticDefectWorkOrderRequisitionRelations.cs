using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDefectWorkOrderRequisitionRelations
	{
		/// <summary>
		/// Reads the property once, when the type is first initialized, so the instance is shared
		/// for syncing and not rebuilt on each use.
		/// </summary>
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new DefectWorkOrderRequisitionRelations().DefectWorkOrderEntityUsingDwoId;

		/// <summary>CTor</summary>
		static StaticDefectWorkOrderRequisitionRelations() { }
	}
}
