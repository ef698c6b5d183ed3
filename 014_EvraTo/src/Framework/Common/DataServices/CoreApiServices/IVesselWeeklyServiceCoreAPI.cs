/*
 * Declares asynchronous calls for weekly minutes: saving them, reading them for a vessel and week,
 * reading their audit logs and control rights, and updating their status. Each call takes a
 * CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.WeeklyMinutes;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface IVesselWeeklyServiceCoreAPI
    {
        Task<UpdateResponse<WeeklyMinutesDetails>> SaveVesselWeeklyMinutes(WeeklyMinutesDetails request, CancellationToken token);

        /// <summary>
        /// The week is passed as a string rather than a DateTime, so this signature implies no
        /// parsing or format check.
        /// </summary>
        Task<WeeklyMinutesDetails> GetWeeklyMinutes(string VesId, string WeekDate, CancellationToken token);

        Task<List<WeeklyMinuteAuditLog>> GetWeeklyMinutesAuditlLogs(string wmnId, CancellationToken token);

        /// <summary>
        /// Takes the whole details object, not just an id, and wraps the bool outcome in an
        /// UpdateResponse.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateWeeklyMinutesStatusById(WeeklyMinutesDetails weeklyMinutesDetails, CancellationToken token);
        Task<List<string>> GetWeeklyMinutesControlRights(string wmnId, CancellationToken token);
    }
}
