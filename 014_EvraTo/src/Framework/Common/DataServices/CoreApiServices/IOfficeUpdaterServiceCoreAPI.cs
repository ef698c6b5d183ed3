/*
 * Declares the asynchronous contract for client updates: checking a version for an available
 * update, listing update history and fetching critical-fix details.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ShipsureUpdater;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface IOfficeUpdaterServiceCoreAPI
    {
        /// <summary>
        /// The result is a nullable bool, so callers must handle null as well as true and false.
        /// </summary>
        Task<bool?> CheckIsClientUpdateAvailable(string currentVersionNumber, CancellationToken token);

        Task<List<UpdateDetails>> GetUpdateHistory(CancellationToken token);

        Task<CriticalFixDetails> CriticalFix(string version, string FileName, CancellationToken token);
    }
}
