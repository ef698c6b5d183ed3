namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// One reason code: MlaId, name, description, optional long Attribute, MlaParam, optional
    /// IsActive flag, and credit and debit accounts.
    /// </summary>
    public class ReasonCodeResponse
    {
        public string MlaId { get; set; }
        public string MlaName { get; set; }
        public string MlaDescription { get; set; }
        /// <summary>
        /// Nullable long here, while SaveInventoryStockReasonRequest uses a non-nullable int for
        /// the same name.
        /// </summary>
        public long? Attribute { get; set; }
        public string MlaParam { get; set; }
        public bool? IsActive { get; set; }
        public string CrAccount { get; set; }
        public string DrAccount { get; set; }
    }
}
