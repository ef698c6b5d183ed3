/*
 * Two allotment reasons, final balance of wage and monthly wage, keyed by opaque codes that are
 * not in ascending order.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum AllotmentReason
    {
        [EnumValueData(Name = "Final Balance of Wage", KeyValue = "SYST00000228")]
        FinalBalanceofWage,

        [EnumValueData(Name = "Monthly Wage", KeyValue = "SYST00000223")]
        MonthlyWage,
    }
}
