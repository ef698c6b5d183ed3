/*
 * Fund request kinds, each with a display name and a key through EnumValueData.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The kinds of fund request; the key is the request type's id.
    /// </summary>
    public enum FundRequestTypes
    {
        [EnumValueData(Name = "Budget", KeyValue = "Budget")]
        Budget,

        [EnumValueData(Name = "Budget Month", KeyValue = "BudgetMonth")]
        BudgetMonth,

        /// <summary>
        /// FrdBudget shares the display name "Budget" with Budget, and FrdNOI shares "NOI" with
        /// NOI; only KeyValue tells each pair apart.
        /// </summary>
        [EnumValueData(Name = "Budget", KeyValue = "FrdBudget")]
        FrdBudget,

        [EnumValueData(Name = "NOI", KeyValue = "FrdNOI")]
        FrdNOI,

        [EnumValueData(Name = "Fund Request Budget", KeyValue = "FundRequestBudget")]
        FundRequestBudget,

        [EnumValueData(Name = "NOI", KeyValue = "NOI")]
        NOI
    }
}
