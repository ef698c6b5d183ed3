/*
 * Wraps the marine Work and Rest web API. Each public method posts a JSON request body to a fixed
 * route under api/V1/WorkAndRest and returns the reply, deserialized into that endpoint's response
 * type. Transport, serialization and the base address come from WebApiService, which the main
 * constructor seeds with the SS.MarineAPI app setting. Every call catches any exception and
 * returns null, so callers must check for null before using a result.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.WorkAndRestHours;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSMarineWorkAndRestAPI : WebApiService, ISSMarineWorkAndRestAPI
    {
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        protected IViewModelService VMService
        {
            get
            {
                return _vMService;
            }
        }
        /// <summary>
        /// Both settings are read through ConfigurationManager.AppSettings, which yields null for a
        /// missing key rather than throwing. The SS.MarineAPI value decides which host every
        /// relative route below is sent to.
        /// </summary>
        public SSMarineWorkAndRestAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        /// <summary>
        /// This path reads nothing from configuration, leaving _authenticationUrl null and
        /// depending on the base type's parameterless constructor.
        /// </summary>
        public SSMarineWorkAndRestAPI()
        {
        }


        #region WORK and REST

        public async Task<List<WorkAndRestDrillResponse>> GetDrillsBetweenDates(WorkAndRestDrillsRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/WorkAndRest/GetDrillsBetweenDates";
                return await PostAsJSon<List<WorkAndRestDrillResponse>, WorkAndRestDrillsRequest>(uri, request, token);

            }
            catch (Exception ex)
            {
                // catch (Exception) also catches the OperationCanceledException raised when token
                // is cancelled. A cancelled call therefore ends with null, the same as a network,
                // server or parsing failure.
                return null;
            }
        }

        /// <summary>
        /// A null return means the call threw. This is distinct from a reply whose UpdateResponse
        /// reports an unsuccessful save.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveImportDrill(SaveImportDrillRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/WorkAndRest/SaveImportDrill";
                return await PostAsJSon<UpdateResponse<bool>, SaveImportDrillRequest>(uri, request, token);

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<MedicalLeaveResponse>> GetIllnessReports(MedicalLeaveRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/WorkAndRest/GetIllnessReports";
                return await PostAsJSon<List<MedicalLeaveResponse>, MedicalLeaveRequest>(uri, request, token);

            }
            catch (Exception ex)
            {
                return null;
            }


        }

        public async Task<UpdateResponse<bool>> SaveMedicalLeave(SaveMedicalLeaveRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/WorkAndRest/SaveMedicalLeave";
                return await PostAsJSon<UpdateResponse<bool>, SaveMedicalLeaveRequest>(uri, request, token);

            }
            catch (Exception ex)
            {
                return null;
            }


        }

        public async Task<List<RemoveDrillHoursResponse>> GetDrillHoursBetweenDateRange(RemoveDrillHoursRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/WorkAndRest/GetDrillHoursBetweenDateRange";
                return await PostAsJSon<List<RemoveDrillHoursResponse>, RemoveDrillHoursRequest>(uri, request, token);

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The whole list goes out as one JSON array in a single POST, so one UpdateResponse covers
        /// every removal in the batch.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveRemovedDrillHoursWithReason(List<SaveRemovedDrillHoursRequest> request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/WorkAndRest/SaveRemovedDrillHoursWithReason";
                return await PostAsJSon<UpdateResponse<bool>, List<SaveRemovedDrillHoursRequest>>(uri, request, token);

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion




    }
}
