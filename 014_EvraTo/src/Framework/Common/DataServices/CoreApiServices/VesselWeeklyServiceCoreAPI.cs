/*
 * Client for the weekly minutes endpoints of the vessel weekly API, covering save, fetch by vessel
 * and week, audit logs, status update and control rights. It derives from
 * CustomerAwareWebAPIService and passes a token type read through EndPoints.GetAppSetting along
 * with the base address from AppSettings. Identifiers go into the URL path rather than the query
 * string, and no method catches exceptions.
 */
#region using
using System;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.WeeklyMinutes;
using EvraTo.DataServices.Shared.Contracts;
using System.Collections.Generic;
#endregion

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public class VesselWeeklyServiceCoreAPI : CustomerAwareWebAPIService, IVesselWeeklyServiceCoreAPI
    {
        /// <summary>
        /// The base address comes from the VesselWeeklyServiceCoreAPI app setting and the token
        /// type from the VesselWeeklyAPITokenType setting.
        /// </summary>
        public VesselWeeklyServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselWeeklyServiceCoreAPI"], true, EndPoints.GetAppSetting("VesselWeeklyAPITokenType"))
        {
        }
        public VesselWeeklyServiceCoreAPI()
        {
        }
        #region Weekly Minutes

        public async Task<UpdateResponse<WeeklyMinutesDetails>> SaveVesselWeeklyMinutes(WeeklyMinutesDetails request, CancellationToken token)
        {
            // Posts the full details and reads back an UpdateResponse that wraps
            // WeeklyMinutesDetails; the two trailing false flags match those sent by
            // UpdateWeeklyMinutesStatusById.
            return await PostAsJSon<UpdateResponse<WeeklyMinutesDetails>, WeeklyMinutesDetails>($"api/v1/VesselWeeklyMinuteAPI/SaveWeeklyMinutesDetails", request, token, false, false);
        }

        public async Task<WeeklyMinutesDetails> GetWeeklyMinutes(string vesId, string weekDate, CancellationToken token)
        {
            // vesId and weekDate are inserted as path segments without escaping, so both must
            // already be valid in a URL path; a slash in weekDate would add an extra segment.
            return await Get<WeeklyMinutesDetails>(token, $"api/v1/VesselWeeklyMinuteAPI/GetWeeklyMinutes/{ vesId }/{ weekDate }");
        }

        public async Task<List<WeeklyMinuteAuditLog>> GetWeeklyMinutesAuditlLogs(string wmnId, CancellationToken token)
        {
            // wmnId becomes the last path segment, and the audit entries come back as a list.
            return await Get<List<WeeklyMinuteAuditLog>>(token, $"api/v1/VesselWeeklyMinuteAPI/GetWeeklyMinutesAuditlLogs/{wmnId}");
        }

        /// <summary>
        /// Updated status of weekly minutes received
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateWeeklyMinutesStatusById(WeeklyMinutesDetails weeklyMinutesDetails, CancellationToken token)
        {
            // Posts the whole details object and gets back an UpdateResponse that wraps a bool
            // rather than the updated details.
            return await PostAsJSon<UpdateResponse<bool>, WeeklyMinutesDetails>($"api/v1/VesselWeeklyMinuteAPI/UpdateWeeklyMinutesStatusById", weeklyMinutesDetails, token, false, false);
        }

        public async Task<List<string>> GetWeeklyMinutesControlRights(string wmnId, CancellationToken token)
        {
            // Returns the control rights for the given wmnId as plain strings, again taking the
            // identifier from the path.
            return await Get<List<string>>(token, $"api/v1/VesselWeeklyMinuteAPI/GetWeeklyMinutesControlRights/{ wmnId}");
        }
        #endregion
    }
}
