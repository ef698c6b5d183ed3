namespace EvraTo.Framework.Common.Model.VesselRoutingInfo
{
    /// <summary>
    /// One position report of a vessel, as the routing service lists them for a date range.
    /// Property names act as the JSON keys.
    /// </summary>
    public class InsightInfo
    {
        /// <summary>
        /// When the position was reported, as the service writes it; blank reports are skipped.
        /// </summary>
        public string dateReported { get; set; }
    }
}
