namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The save fixed assets detail response returned by SaveFixedAssetDetail.
    /// </summary>
    public class SaveFixedAssetsDetailResponse
    {
    }
}
