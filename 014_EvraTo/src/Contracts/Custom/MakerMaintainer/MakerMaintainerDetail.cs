namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    /// <summary>
    /// The maker maintainer detail returned by GetMakerMaintainerList.
    /// </summary>
    public class MakerMaintainerDetail
    {
    }
}
