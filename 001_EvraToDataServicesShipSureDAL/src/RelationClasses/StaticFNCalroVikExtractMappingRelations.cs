using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a static instance of the relations of the FNCalroVikExtractMappingEntity</summary>
	internal static class StaticFNCalroVikExtractMappingRelations
	{
		/// <summary>
		/// Nothing to initialize, as this entity has no relations.
		/// </summary>
		static StaticFNCalroVikExtractMappingRelations()
		{
		}
	}
}
