/*
 * Saves one cost center detail, with a flag to refetch it afterwards.
 */
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SavePayCenterDetailsRequest
    {
        public CostCenterDetail CostCenterDetails { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
