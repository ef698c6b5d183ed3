/*
 * Declares asynchronous eform operations: fetching report eforms to map, resolving the latest
 * report eform id from an Etp id string, and saving eform or PMS report eform history, each save
 * returning an UpdateResponse of its input type.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Eform;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface IEformVesselServiceCoreAPI
    {
        Task<List<ReportEFormDetailResponse>> GetReportEFormsToMap(CancellationToken cancelToken);
        Task<string> GetLatestReportEFormId(string reportEformEtpId, CancellationToken cancelToken);
        Task<UpdateResponse<EformHistoryDetail>> SaveEformHistory(EformHistoryDetail eformDetail, CancellationToken cancelToken);
        Task<UpdateResponse<PmsReportEformHistoryDetail>> SavePmsReportEformHistory(PmsReportEformHistoryDetail eformDetail, CancellationToken cancelToken);
    }
}
