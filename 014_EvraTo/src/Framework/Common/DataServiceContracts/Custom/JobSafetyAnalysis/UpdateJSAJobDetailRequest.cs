/*
 * Carries a JSAJobDetail to update and a RefetchAfterSave flag, with the same shape as
 * SaveFurtherControlMeasureRequest.
 */
using EvraTo.Contracts.Custom.JobSafetyAnalysis;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.JobSafetyAnalysis
{
    public class UpdateJSAJobDetailRequest
    {
        public JSAJobDetail Request { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
