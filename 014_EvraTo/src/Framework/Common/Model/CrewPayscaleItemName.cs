/*
 * Names crew payscale items. The first four keys are angle-bracketed markers, while
 * CurrentSalary's key is its bare name. The members take implicit values 0 to 4, so reordering
 * them changes their numbers.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.Framework.Common.Model
{
    public enum CrewPayscaleItemName
    {
        [EnumValueData(Name = "OnboardDays", KeyValue = "<OBDAYS>")]
        OnboardDays,
        [EnumValueData(Name = "LiquidatedLeavePay", KeyValue = "<Liquidated_Leave_Pay>")]
        LiquidatedLeavePay,
        [EnumValueData(Name = "LeaveDays", KeyValue = "<LEAVEDAYS>")]
        LeaveDays,
        [EnumValueData(Name = "BankCharge", KeyValue = "<BANKCHARGE>")]
        BankCharge,
        [EnumValueData(Name = "CurrentSalary", KeyValue = "CurrentSalary")]
        CurrentSalary
    }
}
