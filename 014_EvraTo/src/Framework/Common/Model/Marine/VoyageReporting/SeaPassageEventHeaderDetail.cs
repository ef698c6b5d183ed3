using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents the header detail of a sea passage event, including event date, time zone and ship time,
    /// security level, steaming and business time, and date line information.
    /// </summary>
    public class SeaPassageEventHeaderDetail
    {
        public string? EventName { get; set; }
        public DateTime? SpaDate { get; set; }
        /// <summary>
        /// TimeZoneClock and NewShipTime are nullable decimals, so they are absent rather than zero
        /// when unset.
        /// </summary>
        public decimal? TimeZoneClock { get; set; }
        public decimal? NewShipTime { get; set; }
        public string? SecurityLevel { get; set; }
        /// <summary>
        /// SteamTime, BusinessTime and Utc are strings and are not parsed or validated here.
        /// </summary>
        public string? SteamTime { get; set; }
        public string? BusinessTime { get; set; }
        public string? PlaId { get; set; }
        /// <summary>
        /// IsIdl is a plain bool and reads false when unset.
        /// </summary>
        public bool IsIdl { get; set; }
        public DateTime? PreviousEventDate { get; set; }
        public string? Utc { get; set; }
    }
}
