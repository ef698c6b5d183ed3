/*
 * One result row per PosId: an acknowledgement flag and a count, both nullable, so a row can carry
 * a PosId with no data.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class ActivityPortAlertDetailResponse
    {
        public string PosId { get; set; }

        /// <summary>
        /// Null is a third state separate from false; check HasValue before using it as a
        /// condition.
        /// </summary>
        public bool? IsAcknowledged { get; set; }

        public int? PendingAcknowledgementCount { get; set; }
    }
}
