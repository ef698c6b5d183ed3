namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The vessel management basic info detail returned by GetVesselMgmtBasicInfoDetail.
    /// </summary>
    public class VesselManagementBasicInfoDetail
    {
    }
}
