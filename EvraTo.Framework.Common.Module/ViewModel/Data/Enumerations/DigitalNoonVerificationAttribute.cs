/*
 * Twenty-one noon report attributes, valued 0 (DistanceTravelled) to 20 (MachineryRunningHours).
 * Near pairs such as ME and MainEngineConsumed, or Speed and AvgSpeed, are separate members.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Digital noon verification attribute.
    /// </summary>
    public enum DigitalNoonVerificationAttribute
    {
        DistanceTravelled,
        Distance,
        ME,
        DG,
        Boiler,
        IGS,
        AvgSpeed,
        Position,
        MainEngineConsumed,
        GeneratorConsumption,
        BoilerConsumption,
        IGSConsumption,
        Speed,
        ObservedPositionLat,
        MainEngineLoadPercentage,
        BoilerTotalConsumption,
        DGTotalConsumption,
        IGSTotalConsumption,
        LatLong,
        DistancePassage,
        MachineryRunningHours
    }
}
