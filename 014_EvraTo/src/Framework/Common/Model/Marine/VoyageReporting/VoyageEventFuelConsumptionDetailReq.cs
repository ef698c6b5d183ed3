namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// VoyageEventFuelConsumptionDetailReq
    /// </summary>
    public class VoyageEventFuelConsumptionDetailReq
    {
        /// <summary>
        /// Gets or sets spaId.
        /// </summary>
        public string spaId { get; set; }

        /// <summary>
        /// Gets or sets psfId.
        /// </summary>
        public string psfId { get; set; }
    }
}
