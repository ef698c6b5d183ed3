/*
 * Declares the asynchronous contract for the management-of-change web API: a status lookup,
 * dashboard rows, possible scenarios and company details found by vessel id.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarineMOCAPI
    {
        /// <summary>
        /// Model.MarineLookup resolves through the enclosing EvraTo.Framework.Common namespace.
        /// </summary>
        Task<List<Model.MarineLookup>> GetMOCStatusList(CancellationToken token);

        Task<List<ManagementOfChangeDashboardResponse>> GetMOCDashboardDetail(ManagementOfChangeDashboardRequest request, CancellationToken token);

        Task<List<MOCPossibleScenarioResponse>> GetMOCPossibleScenarios(MOCPossibleScenarioRequest request, CancellationToken token);

        Task<CompanyDetails> GetClientDetailsByVesId(string vesId, CancellationToken token);
    }
}
