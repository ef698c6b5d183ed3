using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrltravelPayCalculationRelations
	{
		/// <summary>
		/// Built from PrltravelPayCalculationRelations when this class initialises. The relation is
		/// read once and reused.
		/// </summary>
		internal static readonly IEntityRelation CrewContractDetailEntityUsingTppIdTravelPayStatic = new PrltravelPayCalculationRelations().CrewContractDetailEntityUsingTppIdTravelPay;
		/// <summary>
		/// This is the shared one-to-many relation to PRLClient through TppIdTravelPay.
		/// </summary>
		internal static readonly IEntityRelation PRLClientEntityUsingTppIdTravelPayStatic = new PrltravelPayCalculationRelations().PRLClientEntityUsingTppIdTravelPay;

		/// <summary>CTor</summary>
		static StaticPrltravelPayCalculationRelations()
		{
		}
	}
}
