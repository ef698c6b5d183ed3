namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Fields for saving one stock reason, similar to ReasonCodeResponse but with MlaDesc as the
    /// description.
    /// </summary>
    public class SaveInventoryStockReasonRequest
    {
        public string MlaId { get; set; }
        public string MlaName { get; set; }
        public string MlaDesc { get; set; }
        public string CrAccount { get; set; }
        public string DrAccount { get; set; }
        /// <summary>
        /// Non-nullable int: an omitted value is saved as 0, and a long Attribute from
        /// ReasonCodeResponse above int.MaxValue does not fit without a cast.
        /// </summary>
        public int Attribute { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted flag becomes false, unlike the nullable IsActive in
        /// ReasonCodeResponse.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
