using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The reports of the entity account controller; the key is its code.
    /// </summary>
    public enum ControllerReportType
    {
        [EnumValueData(Name = "Income And Expenditure", KeyValue = "IncomeAndExpenditure")]
        IncomeAndExpenditure,

        [EnumValueData(Name = "Final Issued", KeyValue = "FinalIssued")]
        FinalIssued
    }
}
