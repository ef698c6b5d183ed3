namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Request class to get fixed asset subclass
    /// </summary>
    public class GetFixedAssetSubclassRequest
    {
        public string AssetClassId { get; set; }

        /// <summary>
        /// Not nullable, so an omitted flag is read as false.
        /// </summary>
        public bool IsForVessel { get; set; }
    }
}
