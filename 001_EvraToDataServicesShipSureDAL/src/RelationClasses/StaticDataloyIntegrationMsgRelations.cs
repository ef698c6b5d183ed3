namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDataloyIntegrationMsgRelations
	{
		/// <summary>CTor</summary>
		static StaticDataloyIntegrationMsgRelations()
		{
		}
	}
}
