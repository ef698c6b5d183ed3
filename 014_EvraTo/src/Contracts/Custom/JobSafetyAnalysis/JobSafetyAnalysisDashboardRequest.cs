/*
 * Wraps a single UserMenuItem from the shared common contracts.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    public class JobSafetyAnalysisDashboardRequest
    {
        public UserMenuItem Item { get; set; }
    }
}
