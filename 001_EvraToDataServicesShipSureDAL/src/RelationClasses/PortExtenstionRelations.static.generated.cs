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
	internal static class StaticPortExtenstionRelations
	{
		/// <summary>
		/// Built once at type load from a throwaway factory instance and shared by all users of
		/// this field.
		/// </summary>
		internal static readonly IEntityRelation PortEntityUsingPrtIdStatic = new PortExtenstionRelations().PortEntityUsingPrtId;
		
		/// <summary>CTor</summary>
		static StaticPortExtenstionRelations()
		{
		}
	}
}
