
namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.RiskAssessment
{
    /// <summary>
    /// What a further control measure is added to; sent as a number to the add FCM dialog (the map
    /// RA dialog sends 2 for its hazard).
    /// </summary>
    public enum MapRAType
    {
        HAZARD = 2
    }
}
