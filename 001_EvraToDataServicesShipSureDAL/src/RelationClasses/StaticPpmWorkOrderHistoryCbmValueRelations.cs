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
	internal static partial class StaticPpmWorkOrderHistoryCbmValueRelations
	{
		/// <summary>
		/// Built once when the class is first used, and then shared by all callers.
		/// </summary>
		internal static readonly IEntityRelation PpmCbmTaskParametersValueEntityUsingCtvIdStatic = new PpmWorkOrderHistoryCbmValueRelations().PpmCbmTaskParametersValueEntityUsingCtvId;
		/// <summary>
		/// This field has the same name as its counterparts in the other Static classes, but it
		/// belongs to its own class, so the names do not clash.
		/// </summary>
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new PpmWorkOrderHistoryCbmValueRelations().WorkOrderHistoryEntityUsingPwhId;

		/// <summary>CTor</summary>
		static StaticPpmWorkOrderHistoryCbmValueRelations()
		{
		}
	}
}
