namespace EvraTo.Contracts.Custom.OfficeInspection
{
    /// <summary>
    /// The office inspection pos activity type returned by GetPosActivityType.
    /// </summary>
    public class OfficeInspectionPosActivityType
    {
        public string Id { get; set; }
    }
}
