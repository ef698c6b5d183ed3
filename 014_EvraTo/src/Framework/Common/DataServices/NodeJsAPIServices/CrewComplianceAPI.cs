/*
 * Client for the crew compliance service, covering training matrix templates, items, compliance
 * rows, substitutions and change logs. Lookups without input use Get, and the rest post a model
 * through PostAsJSon. The substitution save sends back the same model type its matching Get
 * returns, and the two log methods take the same request type.
 */
using EvraTo.Framework.Common.Services;

using System.Configuration;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.CrewCompliance;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class CrewComplianceAPI : WebApiService, ICrewComplianceAPI
    {
        /// <summary>
        /// The setting key is CrewComplianceMicroServiceAPI, not the class name, so configuration
        /// must use that exact key.
        /// </summary>
        public CrewComplianceAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["CrewComplianceMicroServiceAPI"], true)
        { }

        /// <summary>
        /// Supplies nothing to the base beyond its parameterless constructor.
        /// </summary>
        public CrewComplianceAPI()
        { }

        public async Task<List<CrewTrainingMatrixTemplateDetailsResponse>> GetCrewTrainingMatrixTemplateDetails(CrewTrainingMatrixTemplateRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewTrainingMatrixTemplateDetailsResponse>, CrewTrainingMatrixTemplateRequest>("v1/getCrewTrainingMatrixTemplateDetails", request, token);
        }

        /// <summary>
        /// The request type is named CrewTemplateMatrixItemDetailsRequest, with its words in a
        /// different order from the method name.
        /// </summary>
        public async Task<List<CrewTrainingMatrixItemDetailsResponse>> GetCrewTrainingMatrixItemDetails(CrewTemplateMatrixItemDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewTrainingMatrixItemDetailsResponse>, CrewTemplateMatrixItemDetailsRequest>("v1/getCrewTrainingMatrixItemDetails", request, token);
        }

        /// <summary>
        /// Has no body and uses Get, whose arguments come token first and route second.
        /// </summary>
        public async Task<List<CrewTrainingMatrixComplianceDetailsResponse>> GetCRWTrainingMatrixComplianceDetails(CancellationToken token)
        {
            return await Get<List<CrewTrainingMatrixComplianceDetailsResponse>>(token, "v1/getCRWTrainingMatrixComplianceDetails");
        }

        public async Task<List<CrewTrainingMatrixItemSubstitutionDetailsResponse>> GetCRWTrainingMatrixItemSubstitutionDetails(CancellationToken token)
        {
            return await Get<List<CrewTrainingMatrixItemSubstitutionDetailsResponse>>(token, "v1/getCRWTrainingMatrixItemSubstitutionDetails");
        }

        /// <summary>
        /// The body is the list itself and reuses the response model as input. Items read from
        /// GetCRWTrainingMatrixItemSubstitutionDetails can therefore be edited and posted back
        /// without mapping. The bool is returned exactly as the helper produces it.
        /// </summary>
        public async Task<bool> SaveCRWTrainingMatrixItemSubstitutionDetails(List<CrewTrainingMatrixItemSubstitutionDetailsResponse> items, CancellationToken token)
        {
             return await PostAsJSon<bool, List<CrewTrainingMatrixItemSubstitutionDetailsResponse>>("v1/saveCRWTrainingMatrixItemSubstitutionDetails", items, token);
        }

        /// <summary>
        /// Shares its request type with the count method below, so one filter object can be built
        /// once and passed to both calls.
        /// </summary>
        public async Task<List<CrewTrainingMatrixComplianceDetailsChangeLogResponse>> GetGenericLogsForTablesByMatchType(CrewTrainingMatrixComplianceDetailsChangeLogRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewTrainingMatrixComplianceDetailsChangeLogResponse>, CrewTrainingMatrixComplianceDetailsChangeLogRequest>("v1/getGenericLogsForTablesByMatchType", request, token);
        }

        public async Task<List<CrewTrainingMatrixComplianceDetailsChangeLogCountResponse>> GetGenericLogsCountForTablesByMatchType(CrewTrainingMatrixComplianceDetailsChangeLogRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewTrainingMatrixComplianceDetailsChangeLogCountResponse>, CrewTrainingMatrixComplianceDetailsChangeLogRequest>("v1/getGenericLogsCountForTablesByMatchType", request, token);
        }

    }
}
