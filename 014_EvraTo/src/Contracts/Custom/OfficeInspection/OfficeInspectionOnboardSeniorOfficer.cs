namespace EvraTo.Contracts.Custom.OfficeInspection
{
    /// <summary>
    /// The office inspection onboard senior officer returned by GetVesselSeniorCrewInPeriod.
    /// </summary>
    public class OfficeInspectionOnboardSeniorOfficer
    {
    }
}
