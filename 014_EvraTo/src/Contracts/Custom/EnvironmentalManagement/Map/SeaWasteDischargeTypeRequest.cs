namespace EvraTo.Contracts.Custom.EnvironmentalManagement.Map
{
    /// <summary>
    /// The sea waste discharge type request sent with GetSeaWasteDischargeType.
    /// </summary>
    public class SeaWasteDischargeTypeRequest
    {
    }
}
