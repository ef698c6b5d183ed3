namespace EvraTo.Framework.Crew.ViewModel.Reports.Data
{
    /// <summary>
    /// Who provides a training booking; the values are the BitValue of the
    /// "TrainingBookingProviderType" table attributes.
    /// </summary>
    public enum TrainingBookingProvider : long
    {
        InternalTraining = 1,
        ExternalTraining = 2
    }
}
