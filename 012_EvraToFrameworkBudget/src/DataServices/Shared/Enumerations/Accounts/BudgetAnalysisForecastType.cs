using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The forecast a budget forecasting list shows: the operating expenses or the cash forecast
    /// (the navigation names it CASH, the list checks CashForecast: one value).
    /// </summary>
    public enum BudgetAnalysisForecastType
    {
        [EnumValueData(Name = "OPEX", KeyValue = "OPEX")]
        OPEX,
        [EnumValueData(Name = "CASH", KeyValue = "CASH")]
        CASH,
        [EnumValueData(Name = "CASH", KeyValue = "CASH")]
        CashForecast = CASH
    }
}
