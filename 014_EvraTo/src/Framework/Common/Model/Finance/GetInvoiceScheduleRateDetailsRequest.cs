/*
 * An InvoiceScheduleRateId plus its ScheduleRateType; an unset type holds the enum's zero value.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetInvoiceScheduleRateDetailsRequest
    {
        public string InvoiceScheduleRateId { get; set; }
        public ScheduleRateType ScheduleRateType { get; set; }
    }
}
