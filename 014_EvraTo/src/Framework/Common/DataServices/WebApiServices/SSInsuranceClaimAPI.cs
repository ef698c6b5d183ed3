using System;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.InsuranceClaim;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Insurance Claim API client.
    /// </summary>
    public class SSInsuranceClaimAPI : WebApiService, ISSInsuranceClaimAPI
    {
        /// <summary>
        /// The _ authentication URL.
        /// </summary>
        private readonly string _authenticationUrl;

        #region Private Members

        /// <summary>
        /// The view model service
        /// </summary>
        private readonly IViewModelService _viewModelService;

        /// <summary>
        /// The query url
        /// </summary>
        private readonly string _queryUrl;

        #endregion

        /// <summary>
        /// Gets the view model service.
        /// </summary>
        /// <value>
        /// The view model service.
        /// </value>
        protected IViewModelService VMService => _viewModelService;

        #region "--Constructors--"

        /// <summary>
        /// Initializes a new instance of the <see cref="SSInsuranceClaimAPI" /> class.
        /// </summary>
        /// <param name="loggerService">The logger service.</param>
        public SSInsuranceClaimAPI(ILoggerService loggerService, ISecurityService securityService) :
            base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            // Read here but never used by the shown code; requests go to the base address from the
            // "SS.MarineAPI" setting.
            _authenticationUrl =
                   ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebApiService" /> class.
        /// </summary>
        public SSInsuranceClaimAPI()
        {
        }

        /// <summary>
        /// Saves the insuranceclaim data.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="cancelToken">The cancel token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<InsuranceClaimDamageDetailsResponse>> SaveInsuranceClaimDamageReport(InsuranceClaimDamageDetailsResponse request, CancellationToken cancelToken)
        {
            // Null on failure means the save outcome is unknown; the report may or may not have
            // been stored.
            try
            {
                // string.Format with no arguments returns the same fixed path.
                string uri = string.Format($"api/V1/InsuranceClaim/SaveInsuranceClaimDamageReport");
                // The request body uses the response model type, so the shape saved is the shape
                // returned by the get call below.
                return await PostAsJSon<UpdateResponse<InsuranceClaimDamageDetailsResponse>, InsuranceClaimDamageDetailsResponse>(uri, request, cancelToken);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the InsuranceClaimDamageReport.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancelToken"></param>
        /// <returns></returns>
        public async Task<InsuranceClaimDamageDetailsResponse> GetInsuranceClaimDamageReport(InsuranceClaimDamageReportRequest request, CancellationToken cancelToken)
        {
            // Read through a POST with a request body rather than a GET; null on any failure or
            // cancellation.
            try
            {
                string uri = $"api/V1/InsuranceClaim/GetInsuranceClaimDamageReport";
                return await PostAsJSon<InsuranceClaimDamageDetailsResponse, InsuranceClaimDamageReportRequest>(uri, request, cancelToken);

            }
            catch (Exception)
            {
                return null;
            }

        }

        #endregion
    }
}
