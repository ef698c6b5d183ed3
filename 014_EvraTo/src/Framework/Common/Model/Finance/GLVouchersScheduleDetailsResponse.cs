/*
 * Returns a GL voucher schedule's id, description and month frequency.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GLVouchersScheduleDetailsResponse
    {
        public string GLVScheduleId { get; set; }
        public string GLVScheduleDescription { get; set; }
        /// <summary>
        /// Nullable int, so a schedule may carry no frequency.
        /// </summary>
        public int? ScheduleMonthFrequency { get; set; }
    }
}
