namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMocCrewDetail
    {
    }
}
