namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The passenger treatment detail returned by GetPassengerTreatmentDetail.
    /// </summary>
    public class PassengerTreatmentDetail
    {
    }
}
