namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    /// <summary>
    /// The maker header detail returned by GetMakerHeaderDetail.
    /// </summary>
    public class MakerHeaderDetail
    {
    }
}
