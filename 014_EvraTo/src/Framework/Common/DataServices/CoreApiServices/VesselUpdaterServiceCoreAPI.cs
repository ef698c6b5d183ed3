/*
 * Client for the vessel updater API. It checks whether a newer client version exists, lists update
 * history, fetches the latest updater detail, requests update details and downloads an update file
 * as raw bytes. The base address comes from the VesselUpdaterServiceCoreAPI app setting handed to
 * WebApiService, and no method catches exceptions, so every failure reaches the caller.
 */
#region using
using System;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Services;
using System.Configuration;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts.Custom.ShipsureUpdater;
using EvraTo.Contracts.Custom.ShipsureUpdater;
using System.Collections.Generic;
using System.Threading;
using ApplicationUpdateResponse = EvraTo.Framework.Common.DataServiceContracts.Custom.ShipsureUpdater.ApplicationUpdateResponse;
#endregion

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public class VesselUpdaterServiceCoreAPI : WebApiService, IVesselUpdaterServiceCoreAPI
    {
        /// <summary>
        /// Reads the base address from the VesselUpdaterServiceCoreAPI key in AppSettings at
        /// construction time; the other arguments go straight to the WebApiService constructor.
        /// </summary>
        public VesselUpdaterServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselUpdaterServiceCoreAPI"], true)
        {
        }
         /// <summary>
         /// Adds no setup of its own and does not read the app setting, unlike the constructor
         /// above.
         /// </summary>
         public VesselUpdaterServiceCoreAPI()
        {
        }
        /// <summary>
        /// Checks the client update is available based on the vessel pc version number
        /// </summary>
        /// <param name="currentVersionNumber">Current vessel pc version number</param>
        /// <returns>true if update is available else false</returns>
        public Task<bool?> CheckIsClientUpdateAvailable(string currentVersionNumber, CancellationToken token)
        {
            // Returns the helper's task without awaiting it. The nullable bool allows null besides
            // true and false, and the version number is formatted into the query unescaped before
            // Get is called.
            return Get<bool?>(token, string.Format("api/v1/VesselUpdaterAPI/CheckIsClientUpdateAvailable?currentVersionNumber={0}", currentVersionNumber));
        }

        /// <summary>
        /// Gets the update History.
        /// </summary>
        /// <returns>List of UpdateHistory</returns>
        public Task<List<UpdateDetails>> GetUpdateHistory(CancellationToken token)
        {
            return Get<List<UpdateDetails>>(token, "api/v1/VesselUpdaterAPI/GetUpdateHistory");
        }

        public async Task<LatestUpdaterUpdateDetail> GetLatestUpdaterUpdateDetail(string currentVersionNumber,CancellationToken token)
        {
            // The full query is built with string.Format first, so Get is given no further format
            // arguments.
            string url = string.Format("api/v1/VesselUpdaterAPI/GetLatestUpdaterUpdateDetail?currentVersionNumber={0}", currentVersionNumber);
            return await Get<LatestUpdaterUpdateDetail>(token, url);
        }
        public async Task<ApplicationUpdateResponse> DownloadShipsureUpdateDetails(DownloadUpdateRequest request,CancellationToken token)
        {
            string uri = "api/v1/VesselUpdaterAPI/DownloadShipsureUpdateDetails";
            return await PostAsJSon<ApplicationUpdateResponse, DownloadUpdateRequest>(uri, request, token);
        }
        public async Task<byte[]> DownloadShipsureUpdateFile(string updateFilePath, CancellationToken token)
        {
            // Uri.EscapeDataString percent-encodes the path so its separators and spaces stay
            // inside one query value. For example, Updates\v 2.zip becomes Updates%5Cv%202.zip.
            string targetUri = $"api/v1/VesselUpdaterAPI/DownloadShipsureUpdateFile?updateFilePath={Uri.EscapeDataString(updateFilePath)}";
            // GetDocument is given an empty argument array because the URL is already complete,
            // and it returns the file content as a byte array.
            return await GetDocument<byte[]>(targetUri, new object[] { });
        }       
    }
}
