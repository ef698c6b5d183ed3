namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWorkFlowActivityRelations {
		/// <summary>
		/// Both fields are many-to-one links from an activity to its parents: its status lookup and
		/// its workflow detail. They are created once and shared for the life of the process.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkflowAttributeLookupEntityUsingWalIdStatusStatic = new WorkFlowActivityRelations().WorkflowAttributeLookupEntityUsingWalIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkFlowDetailEntityUsingWfdIdStatic = new WorkFlowActivityRelations().WorkFlowDetailEntityUsingWfdId;


		/// <summary>CTor</summary>
		static StaticWorkFlowActivityRelations() {
		}
	}
}
