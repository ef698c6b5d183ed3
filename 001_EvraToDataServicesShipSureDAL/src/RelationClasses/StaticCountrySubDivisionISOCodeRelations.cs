using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCountrySubDivisionISOCodeRelations
	{
		/// <summary>
		/// Each field uses its own factory instance. The relation is made once, when the class
		/// initializes, and the same instance is shared from then on.
		/// </summary>
		internal static readonly IEntityRelation AddressMasterEntityUsingSdcIdStatic = new CountrySubDivisionISOCodeRelations().AddressMasterEntityUsingSdcId;
		/// <summary>
		/// This field is the m:1 mirror of CountrySubDivisionISOCodeEntityUsingCntIdStatic in
		/// StaticCountryRelations. The two are separate objects for the two ends of one link.
		/// </summary>
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new CountrySubDivisionISOCodeRelations().CountryEntityUsingCntId;

		/// <summary>CTor</summary>
		static StaticCountrySubDivisionISOCodeRelations()
		{
		}
	}
}
