/*
 * Declares a single asynchronous, cancellable project code analysis report query whose signature
 * matches the member of the same name in IPurchaseOrderAPI.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public interface IPurchaseOrderOMNIAPI
    {
        Task<List<ProjectCodeAnalysisReportResponse>> getProjectAnalysisReportDetail(
            ProjectCodeAnalysisReportRequest request, CancellationToken token);
    }
}
