using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDepreciationTypeRelations
	{
		/// <summary>
		/// Created once at type initialization and shared; it must not be modified because later
		/// syncing reuses this exact instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartDetailEntityUsingChdDeprecTypeStatic = new DepreciationTypeRelations().ChartDetailEntityUsingChdDeprecType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartMasterDetailEntityUsingCmdDeprecTypeStatic = new DepreciationTypeRelations().ChartMasterDetailEntityUsingCmdDeprecType;
		
		/// <summary>CTor</summary>
		static StaticDepreciationTypeRelations()
		{
		}
	}
}
