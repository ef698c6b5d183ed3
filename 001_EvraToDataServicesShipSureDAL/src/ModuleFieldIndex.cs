namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for ModuleFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum ModuleFieldIndex
	{
		///<summary>CatalogId. </summary>
		CatalogId = 0, CreatedBy = 1, CreatedOn = 2, DefaultView = 3, IsAvailable = 4, IsShown = 5, LastUpdatedBy = 6, LastUpdatedOn = 7, LoadMode = 8, ModuleFilename = 9, ModuleId = 10, ModuleIdentifier = 11, ModuleName = 12, ModulePath = 13, ModuleType = 14, NavigatorImage = 15, NavigatorText = 16, NavigatorTooltip = 17, Rowguid = 18, WebApiKey = 19, AmountOfFields = 20		
	};
}
