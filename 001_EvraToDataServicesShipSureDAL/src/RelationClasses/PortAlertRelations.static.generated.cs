using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END		

	/// <summary>Implements the static relations for the factory classes and static entity relation factory methods</summary>
	internal static class StaticPortAlertRelations
	{
		/// <summary>
		/// Each static field caches one relation built once at type load; callers sharing these
		/// fields share the same object.
		/// </summary>
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new PortAlertRelations().CountryEntityUsingCntId;
		internal static readonly IEntityRelation PortEntityUsingPrtIdStatic = new PortAlertRelations().PortEntityUsingPrtId;
		
		/// <summary>CTor</summary>
		static StaticPortAlertRelations()
		{
		}
	}
}
