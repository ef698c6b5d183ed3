namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The save fixed assets detail response returned by SaveFixedAssetDetail.
    /// </summary>
    public class SaveFixedAssetsDetailResponse
    {
        public string AssetStatus { get; set; }
        public string GLImpairementVoucherNo { get; set; }
        public string GLVoucherNo { get; set; }
    }
}
