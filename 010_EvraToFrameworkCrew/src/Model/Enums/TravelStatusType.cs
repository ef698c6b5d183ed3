namespace EvraTo.Framework.Crew.Model.Enums
{
    /// <summary>
    /// The travel statuses the lineup checks: a Fly2c booking imported by the crewing office
    /// cannot be deleted here.
    /// </summary>
    public enum TravelStatusType
    {
        ImportedByCO = 3
    }
}
