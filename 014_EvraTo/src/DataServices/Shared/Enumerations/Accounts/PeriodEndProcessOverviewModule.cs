/*
 * Names the three period end overview modules, Controller 0, RollAndClear 1 and ExchangeReval 2,
 * each keyed by its identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    public enum PeriodEndProcessOverviewModule
    {
        [EnumValueData(Name = "Controller", KeyValue = "Controller")]
        Controller,

        [EnumValueData(Name = "Roll And Clear", KeyValue = "RollAndClear")]
        RollAndClear,

        [EnumValueData(Name = "Exchange Reval", KeyValue = "ExchangeReval")]
        ExchangeReval
    }
}
