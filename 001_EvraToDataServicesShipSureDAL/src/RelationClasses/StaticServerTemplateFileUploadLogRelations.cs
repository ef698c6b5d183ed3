namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticServerTemplateFileUploadLogRelations
	{
		/// <summary>CTor</summary>
		static StaticServerTemplateFileUploadLogRelations()
		{
		}
	}
}
