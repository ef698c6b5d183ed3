/*
 * Wraps three GET calls to an office updater web API whose base address comes from the
 * "OfficeUpdaterServiceCoreAPI" app setting. Each method builds a relative URI, places its
 * arguments into the query string as given, and passes that URI with the cancellation token to the
 * inherited Get<T>. The task is returned directly without awaiting, so any exception or
 * cancellation reaches the caller through that task.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ShipsureUpdater;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public class OfficeUpdaterServiceCoreAPI : WebApiService, IOfficeUpdaterServiceCoreAPI
    {
        /// <summary>
        /// If the app setting is missing, ConfigurationManager.AppSettings returns null, and that
        /// null is what reaches the base constructor.
        /// </summary>
        public OfficeUpdaterServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["OfficeUpdaterServiceCoreAPI"], true)
        { }
        /// <summary>
        /// Sets nothing itself; the instance is configured only by the base class's parameterless
        /// constructor.
        /// </summary>
        public OfficeUpdaterServiceCoreAPI()
        {
        }

        /// <summary>
        /// The result is a nullable bool, so a caller has to handle null as well as true and false.
        /// </summary>
        public Task<bool?> CheckIsClientUpdateAvailable(string currentVersionNumber, CancellationToken token)
        {
            var uri = string.Format("api/v1/OfficeUpdaterAPI/CheckIsClientUpdateAvailable?currentVersionNumber={0}", currentVersionNumber);
            return Get<bool?>(token, uri);
        }

        public Task<List<UpdateDetails>> GetUpdateHistory(CancellationToken token)
        {
            // The format string has no placeholders, so string.Format just returns the literal
            // path.
            string uri = string.Format("api/v1/OfficeUpdaterAPI/GetUpdateHistory");
            return Get<List<UpdateDetails>>(token, uri);
        }

        /// <summary>
        /// The version and file name fill the two query parameters in that order.
        /// </summary>
        public Task<CriticalFixDetails> CriticalFix(string version, string FileName, CancellationToken token)
        {
            var uri = string.Format("api/v1/OfficeUpdaterAPI/CriticalFix?version={0}&FileName={1}", version, FileName);
            return Get<CriticalFixDetails>(token, uri);
        }
    }
}
