namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The count columns of the office HazOcc dashboard; a clicked cell carries its column as its Type.
    /// </summary>
    public enum OfficeHazoccType
    {
        OpenActions,
        PendingActions,
        Report,
        Open,
        Incidents,
        Fire,
        Oily,
        NearMiss,
        MeasurableSet2,
        LTISet2AndPersonelIllness,
        MedicalFatality,
        ThirdParty,
        Passengers,
        AccidentCategory,
        IllnessClassification
    }
}
