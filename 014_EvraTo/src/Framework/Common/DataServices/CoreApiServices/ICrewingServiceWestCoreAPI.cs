/*
 * Declares cancellable asynchronous crewing calls: two checks against optimiser record locks and a
 * Fly2c vessel setting lookup.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Fly2c;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface ICrewingServiceWestCoreAPI
    {
        /// <summary>
        /// Takes the same request type as CheckIfRecordLockedInOptimiser, but returns a list of
        /// strings rather than one response.
        /// </summary>
        Task<List<string>> CheckOptimiserLockedRecords(OptimisedRecordLockRequest lockRequest, CancellationToken token);
        Task<OptimisedRecordLockResponse> CheckIfRecordLockedInOptimiser(OptimisedRecordLockRequest lockRequest, CancellationToken token);
        Task<Fly2cVesselSetting> GetFly2cVesselSetting(Fly2cRequest fly2CRequest, CancellationToken token);
    }
}
