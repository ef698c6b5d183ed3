namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MocCrewDetail
    {
    }
}
