/*
 * Client for the crew payroll service, addressed through the CrewPayrollAPI setting. Each method
 * posts one request model through the inherited PostAsJSon helper and returns the result typed as
 * declared. Most calls yield lists, and the time-and-attendance sync yields a bool. Payscale item
 * names exist in a v1 and a v2 form with separate models.
 */
using EvraTo.Framework.Common.Services;

using System.Configuration;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.GrossPayroll;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class CrewPayrollAPI : WebApiService, ICrewPayrollAPI
    {
        /// <summary>
        /// A missing CrewPayrollAPI key reaches the base constructor as null.
        /// </summary>
        public CrewPayrollAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["CrewPayrollAPI"], true)
        { }
        public CrewPayrollAPI()
        { }

        /// <summary>
        /// The v1 form, kept beside the v2 method below, so both routes stay callable.
        /// </summary>
        public async Task<List<CrewPayscaleItemNamesResponse>> GetCrewPayscaleItemNames(CrewPayscaleItemNamesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewPayscaleItemNamesResponse>, CrewPayscaleItemNamesRequest>("v1/getCrewPayscaleItemNames", request, token);
        }

        /// <summary>
        /// Same route name as the method above but under v2, with V2 request and response models.
        /// The two must not be swapped, because each is bound to its own version.
        /// </summary>
        public async Task<List<CrewPayscaleItemNamesResponseV2>> GetCrewPayscaleItemNamesV2(CrewPayscaleItemNamesRequestV2 request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewPayscaleItemNamesResponseV2>, CrewPayscaleItemNamesRequestV2>("v2/getCrewPayscaleItemNames", request, token);
        }

        public async Task<List<PayrollPayscaleHeaderResponse>> GetPayrollPayscaleHeaders(PayrollPayscaleHeaderRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollPayscaleHeaderResponse>, PayrollPayscaleHeaderRequest>("v1/getPayrollPayscaleHeaders", request, token);
        }

        public async Task<List<PayrollPayscaleItemsResponse>> GetPayrollPayscaleItems(PayrollPayscaleItemsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollPayscaleItemsResponse>, PayrollPayscaleItemsRequest>("v1/getPayrollPayscaleItems", request, token);
        }

        public async Task<List<PayrollPeriodInputsResponse>> GetPayrollPeriodInputs(PayrollPeriodInputsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollPeriodInputsResponse>, PayrollPeriodInputsRequest>("v1/getPayrollPeriodInputs", request, token);
        }

        /// <summary>
        /// The request is posted unchanged to the v1 tran headers route, and the token is forwarded
        /// as given.
        /// </summary>
        public async Task<List<PayrollPeriodTranHeaderResponse>> GetPayrollPeriodTranHeaders(PayrollPeriodTranHeaderRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollPeriodTranHeaderResponse>, PayrollPeriodTranHeaderRequest>("v1/getPayrollPeriodTranHeaders", request, token);
        }

        public async Task<List<PayrollSeniorityRatesResponse>> GetPayrollSeniorityRates(PayrollSeniorityRatesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollSeniorityRatesResponse>, PayrollSeniorityRatesRequest>("v1/getPayrollSeniorityRates", request, token);
        }

        /// <summary>
        /// Posts the sync request and returns the bool from the helper, not a list of rows.
        /// </summary>
        public async Task<bool> SyncTimeAndAttendanceOTHoursToPayroll(SyncTimeAttendanceOTHoursPayrollRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SyncTimeAttendanceOTHoursPayrollRequest>("v1/syncTimeAndAttendanceOTHoursToPayroll", request, token);
        }

        /// <summary>
        /// The last lookup here follows the same pattern: one request model in, a list of rows out.
        /// </summary>
        public async Task<List<CrewAllotmentsBankDetailsResponse>> GetCrewAllotmentsBankDetails(CrewAllotmentsBankDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAllotmentsBankDetailsResponse>, CrewAllotmentsBankDetailsRequest>("v1/getCrewAllotmentsBankDetails", request, token);
        }
    }
}
