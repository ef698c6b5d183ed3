/*
 * A schedule rate detail to save; IsNewScheduleRateDetail tells new rows from existing ones.
 */
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveInvScheduleRateDetailRequest
    {
        public InvoiceScheduleRateDetailsMain ScheduleRateDetail { get; set; }
        public bool IsNewScheduleRateDetail { get; set; }
    }
}
