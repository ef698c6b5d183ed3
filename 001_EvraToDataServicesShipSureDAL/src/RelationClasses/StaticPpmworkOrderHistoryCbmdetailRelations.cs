///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 6.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the static relations factory, if the project is set to use static relation implementations.</summary>
	internal static partial class StaticPpmworkOrderHistoryCbmdetailRelations
	{
		/// <summary>
		/// Each field is built once from a temporary instance and then shared by all callers. The
		/// instance properties make a new relation on every read.
		/// </summary>
		internal static readonly IEntityRelation OilGradeTypeEntityUsingGrdIdStatic = new PpmworkOrderHistoryCbmdetailRelations().OilGradeTypeEntityUsingGrdId;
		internal static readonly IEntityRelation PpmCbmTaskEntityUsingCbtIdStatic = new PpmworkOrderHistoryCbmdetailRelations().PpmCbmTaskEntityUsingCbtId;
		internal static readonly IEntityRelation PpmcbmtaskConditionEntityUsingTcmIdStatic = new PpmworkOrderHistoryCbmdetailRelations().PpmcbmtaskConditionEntityUsingTcmId;
		/// <summary>
		/// There is one field for each relation in GetAllRelations. Keep the two lists matched when
		/// you add or remove a relation.
		/// </summary>
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new PpmworkOrderHistoryCbmdetailRelations().WorkOrderHistoryEntityUsingPwhId;

		/// <summary>CTor</summary>
		static StaticPpmworkOrderHistoryCbmdetailRelations()
		{
		}
	}
}
