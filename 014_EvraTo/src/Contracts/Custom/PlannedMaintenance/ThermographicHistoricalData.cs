/*
 * Holds one closed thermographic record with its color, description, closing date and remarks.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System;

    public class ThermographicHistoricalData
    {
        #region Props
        /// <summary>
        /// Thermographic Historical Data Id
        /// </summary>
        public string PwhId { get; set; }

        public string TcmColor { get; set; }

        public string TcmDescription { get; set; }

        /// <summary>
        /// ClosedDate is not nullable; if unset it reads DateTime.MinValue.
        /// </summary>
        public DateTime ClosedDate { get; set; }

        public string Remarks { get; set; }
        #endregion
    }
}
