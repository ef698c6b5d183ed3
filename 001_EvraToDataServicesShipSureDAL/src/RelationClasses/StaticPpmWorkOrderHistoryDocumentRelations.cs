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
	internal static partial class StaticPpmWorkOrderHistoryDocumentRelations
	{
		/// <summary>
		/// Built once from a temporary instance and then shared by all callers.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatic = new PpmWorkOrderHistoryDocumentRelations().PpmAttributeLookupEntityUsingMlaId;
		/// <summary>
		/// Keep this field in step with WorkOrderHistoryEntityUsingPwhId in the instance factory.
		/// </summary>
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new PpmWorkOrderHistoryDocumentRelations().WorkOrderHistoryEntityUsingPwhId;

		/// <summary>CTor</summary>
		static StaticPpmWorkOrderHistoryDocumentRelations()
		{
		}
	}
}
