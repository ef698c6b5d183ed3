namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The forecast a budget forecasting list shows: the operating expenses or the cash forecast
    /// (the navigation names it CASH, the list checks CashForecast: one value).
    /// </summary>
    public enum BudgetAnalysisForecastType
    {
        OPEX,
        CASH,
        CashForecast = CASH
    }
}
