/*
 * Extension helpers that turn a CrewWagesDetails into a save contract and that change an object
 * inline while returning it.
 */
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public static class ObjectMapperExtension
    {
        /// <summary>
        /// The target is picked by comparing typeof(T): SaveCrewWagesDetails receives ids, name,
        /// sort order, remarks, overlap flag and cost, while SaveOvertimeWages receives both ids,
        /// Cost and ContractLength. Any other reference type yields null.
        /// </summary>
        public static T MappedTo<T>(this CrewWagesDetails wagesDetails)
        {
            object objMapped = null;
            var type = typeof(T);
            if (type == typeof(SaveCrewWagesDetails))
            {
                objMapped = new SaveCrewWagesDetails()
                {
                   
                    CcoId = wagesDetails.CrewCostId,
                    BccId = wagesDetails.BudgetCrewComplementId,
                    AccId = wagesDetails.AccountId,
                    CtsId = wagesDetails.CostSplitupId,
                    CtsName = wagesDetails.ChartTemplateSplitupDesc,

                    SortOrder = wagesDetails.ChartTempSplitupSequenceNo,
                    Remarks = wagesDetails.CcoRemarks,
                    IsAfterOverlapPercentage = wagesDetails.CtsIsAfterOverlapPercentage,
                    Cost = wagesDetails.Cost

                };
            }
            if (type == typeof(SaveOvertimeWages))
            {
                objMapped = new SaveOvertimeWages()
                {
                    CcoId = wagesDetails.CrewCostId,
                    BccId = wagesDetails.BudgetCrewComplementId,
                    OvrlpPercentage = wagesDetails.Cost,
                    ContractLen = wagesDetails.ContractLength,

                };
            }
            return (T)objMapped;
        }
        /// <summary>
        /// Runs the action on the value and returns that same value, so calls can chain; a null
        /// action is skipped. For a value type the action gets a copy.
        /// </summary>
        public static T Modify<T>(this T details, System.Action<T> action)
        {
            action?.Invoke(details);
            return details;
        }
    }
}
