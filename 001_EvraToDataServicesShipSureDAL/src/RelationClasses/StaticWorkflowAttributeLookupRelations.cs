/*
 * Caches one shared relation object each for the four one-to-many relations in which
 * WorkflowAttributeLookup.WalId is the primary-key side. Each is read once from a
 * WorkflowAttributeLookupRelations getter that otherwise builds a fresh EntityRelation on every
 * read.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWorkflowAttributeLookupRelations {
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanRectypeEntityUsingWalIdWorkflowTemplateStatic = new WorkflowAttributeLookupRelations().EnvmanRectypeEntityUsingWalIdWorkflowTemplate;
		/// <summary>
		/// Inverse of the many-to-one relation cached in StaticWorkFlowActivityRelations; both pair
		/// WalId with WorkFlowActivity.WalIdStatus.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkFlowActivityEntityUsingWalIdStatusStatic = new WorkflowAttributeLookupRelations().WorkFlowActivityEntityUsingWalIdStatus;
		/// <summary>
		/// Two fields target WorkFlowDetail because it holds two separate foreign keys to WalId.
		/// This one uses WalIdWorkflowModule and the next uses WalIdTemplate, so neither can stand
		/// in for the other.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkFlowDetailEntityUsingWalIdWorkflowModuleStatic = new WorkflowAttributeLookupRelations().WorkFlowDetailEntityUsingWalIdWorkflowModule;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkFlowDetailEntityUsingWalIdTemplateStatic = new WorkflowAttributeLookupRelations().WorkFlowDetailEntityUsingWalIdTemplate;


		/// <summary>CTor</summary>
		static StaticWorkflowAttributeLookupRelations() {
		}
	}
}
