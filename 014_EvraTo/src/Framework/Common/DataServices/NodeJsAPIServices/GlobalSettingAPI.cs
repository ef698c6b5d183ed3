/*
 * Reads the global settings object with one GET to v1/getGlobalSetting under the address from the
 * GlobalSettingAPI app setting. Nothing is caught, so helper exceptions reach the caller.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.GlobalSettings;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal, and code outside its assembly
    /// can reach it only through IGlobalSettingAPI.
    /// </summary>
    class GlobalSettingAPI : WebApiService, IGlobalSettingAPI
    {
        public GlobalSettingAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["GlobalSettingAPI"], true)
        { }
        public GlobalSettingAPI() { }

        public async Task<GlobalSettings> GetGlobalSetting(CancellationToken token)
        {
            string uri = "v1/getGlobalSetting";
            var response = await Get<GlobalSettings>(token, uri);
            return response;
        }
    }
}
