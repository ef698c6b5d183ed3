using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a static instance of the relations of the FnSepaCountryEntity</summary>
	internal static class StaticFnSepaCountryRelations
	{
		/// <summary>
		/// No relation fields exist here, since the entity has no relations; the class is kept only
		/// so every entity has a matching static class.
		/// </summary>
		static StaticFnSepaCountryRelations()
		{
		}
	}
}
