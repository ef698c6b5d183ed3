/*
 * Reports a cost centre update's outcome. After the empty constructor, OperationSuccess is false
 * and Result is null.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CostCenterUpdateResponse
    {
        public CostCenterUpdateResponse()
        {
        }

        public bool OperationSuccess { get; set; }
        public string Result { get; set; }
    }
}
