using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.GrossPayroll;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// ICrewPayrollAPI
    /// </summary>
    public interface ICrewPayrollAPI
    {
        /// <summary>
        /// Get Crew Payscale Item Names
        /// </summary>
        /// <param name="request">The request to get paECrew records</param>
        /// <returns> partial List of CrewPayscaleItemNamesResponse </returns>
        Task<List<CrewPayscaleItemNamesResponse>> GetCrewPayscaleItemNames(CrewPayscaleItemNamesRequest request, CancellationToken token);

        /// <summary>
        /// Get paECrew records v2
        /// </summary>
        /// <param name="request">The request to get paECrew records</param>
        /// <returns> partial List of CrewPayscaleItemNamesResponseV2 </returns>
        Task<List<CrewPayscaleItemNamesResponseV2>> GetCrewPayscaleItemNamesV2(CrewPayscaleItemNamesRequestV2 request, CancellationToken token);

        /// <summary>
        /// Get Payroll Payscale Items
        /// </summary>
        /// <param name="request">The request to get GetPayrollPayscaleItems</param>
        /// <returns> partial List of PayrollPayscaleItemsResponse </returns>
        Task<List<PayrollPayscaleItemsResponse>> GetPayrollPayscaleItems(PayrollPayscaleItemsRequest request, CancellationToken token);

        /// <summary>
        /// Get Payroll Payscale Headers
        /// </summary>
        /// <param name="request">The request to get GetPayrollPayscale</param>
        /// <returns> partial List of GetPayrollPayscaleHeads </returns>
        Task<List<PayrollPayscaleHeaderResponse>> GetPayrollPayscaleHeaders(PayrollPayscaleHeaderRequest request, CancellationToken token);

        /// <summary>
        /// Get Payroll Period Tran Headers
        /// </summary>
        /// <param name="request">The request to get getpayrollperiodtranheaders</param>
        /// <returns> partial List of PayrollPeriodTranHeaderResponse </returns>
        Task<List<PayrollPeriodTranHeaderResponse>> GetPayrollPeriodTranHeaders(PayrollPeriodTranHeaderRequest request, CancellationToken token);

        /// <summary>
        /// Get Payroll Period Inputs
        /// </summary>
        /// <param name="request">The request to get GetPayrollPeriodInputs</param>
        /// <returns> partial List of PayrollPeriodInputsResponse </returns>
        Task<List<PayrollPeriodInputsResponse>> GetPayrollPeriodInputs(PayrollPeriodInputsRequest request, CancellationToken token);

        /// <summary>
        /// Get Payroll Seniority Rates
        /// </summary>
        /// <param name="request">The request to get GetPayrollSeniorityRates</param>
        /// <returns> List of PayrollSeniorityRatesResponse </returns>
        Task<List<PayrollSeniorityRatesResponse>> GetPayrollSeniorityRates(PayrollSeniorityRatesRequest request, CancellationToken token);

        /// <summary>
        /// Sync time and attendance OT Hours to Crew Payroll
        /// </summary>
        /// <param name="request">The request to sync Hot hours</param>
        Task<bool> SyncTimeAndAttendanceOTHoursToPayroll(SyncTimeAttendanceOTHoursPayrollRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Allotments Bank Details
        /// </summary>       
        /// <returns> List of Crew Allotments Bank Details Response </returns>
        Task<List<CrewAllotmentsBankDetailsResponse>> GetCrewAllotmentsBankDetails(CrewAllotmentsBankDetailsRequest request, CancellationToken token);
    }
}
