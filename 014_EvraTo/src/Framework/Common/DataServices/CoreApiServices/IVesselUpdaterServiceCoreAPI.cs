/*
 * Declares the asynchronous calls a client uses to manage its own updates. It can ask whether a
 * newer version exists, read the update history and the latest updater details, request update
 * details, and download an update file as raw bytes. Every call accepts a CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ShipsureUpdater;
using EvraTo.Framework.Common.DataServiceContracts.Custom.ShipsureUpdater;
using ApplicationUpdateResponse = EvraTo.Framework.Common.DataServiceContracts.Custom.ShipsureUpdater.ApplicationUpdateResponse;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface IVesselUpdaterServiceCoreAPI
    {
        /// <summary>
        /// The result is a nullable bool, so callers must handle null as well as true and false.
        /// </summary>
        Task<bool?> CheckIsClientUpdateAvailable(string currentVersionNumber, CancellationToken token);

        Task<List<UpdateDetails>> GetUpdateHistory(CancellationToken token);

        Task<LatestUpdaterUpdateDetail> GetLatestUpdaterUpdateDetail(string currentVersionNumber, CancellationToken token);

        Task<ApplicationUpdateResponse> DownloadShipsureUpdateDetails(DownloadUpdateRequest request, CancellationToken token);

        Task<byte[]> DownloadShipsureUpdateFile(string updateFilePath, CancellationToken token);
    }
}
