namespace EvraTo.Contracts.Custom.EnvironmentalManagement.Map
{
    /// <summary>
    /// The sea waste category response returned by GetSeaWasteCategories.
    /// </summary>
    public class SeaWasteCategoryResponse
    {
    }
}
