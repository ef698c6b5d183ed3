/*
 * Carries a JSAHazardDetail to be saved and a RefetchAfterSave flag whose effect lies with the
 * code that handles the request.
 */
using EvraTo.Contracts.Custom.JobSafetyAnalysis;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.JobSafetyAnalysis
{
    public class SaveFurtherControlMeasureRequest
    {
        public JSAHazardDetail HazardData { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
