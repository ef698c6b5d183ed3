namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to resolve relations for type-safety and for static pre-fetch logic</summary>
	internal static class StaticCompanyExtraInfoRelations
	{
		/// <summary>CTor</summary>
		static StaticCompanyExtraInfoRelations()
		{
		}
	}
}
