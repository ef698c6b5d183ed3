/*
 * Lube oil client calls for the vessel PMS service. Each method joins a fixed action name onto the
 * "api/v1/LubeOil/" prefix and hands the request and cancellation token to the inherited
 * PostAsJSon or Get helper, returning that helper's typed result. Every method wraps the call in
 * try/catch, so any exception (cancellation included) becomes null, or false for
 * IsOpeningStockAdded, and never reaches the caller. The methods share only the static prefix
 * strings, keep no per-call state, and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Marine.LubeOilConsumption;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselPMSServiceCoreAPI : WebApiService, IVesselPMSServiceCoreAPI
    {

        // Sub URLs for LubeOil section  
        static string V1SubUrlLubeOil = "api/v1/LubeOil/";

        // Sub URLs for VesselPMSAPI
        private static string SubUrl = "api/v1/VesselPMSAPI";
        private static string V2SubUrl = "api/v2/VesselPMSAPI";
        private static string V3SubUrl = "api/v3/VesselPMSAPI";
        private static string V4SubUrl = "api/v4/VesselPMSAPI";

        private static string SubUrlJob = "api/v1/Job/";
        private static string V1SubUrlInventory = "api/v1/Inventory/";
        private static string V1SubUrlComponent = "api/v1/Component/";
        private static string V1SubUrlWorkOrder = "api/v1/WorkOrder/";

        #region Lube Oil Methods

        /// <summary>
        /// The URI composes to "api/v1/LubeOil/GetLubeOilGradeConsumptionData", a relative path,
        /// and the request object is posted as JSON.
        /// </summary>
        public async Task<List<LubeOilGradeConsumptionDetail>?> GetLubeOilGradeConsumptionData(LubeOilGradeConsumptionRequest request, CancellationToken token)
        {
            try
            {

                string uri = V1SubUrlLubeOil + "GetLubeOilGradeConsumptionData";

                return await PostAsJSon<List<LubeOilGradeConsumptionDetail>, LubeOilGradeConsumptionRequest>(uri, request, token);


            }
            catch (Exception exp)
            {
                // A null result covers two cases: the call threw, or the endpoint returned
                // nothing. Callers cannot tell these apart.
                return null;
            }

        }

        /// <summary>
        /// Takes the same LubeOilGradeConsumptionRequest as the consumption query but reads supply
        /// rows from a different action.
        /// </summary>
        public async Task<List<LubeOilGradeSupplyDetail>?> GetLubeOilGradeSupplyData(LubeOilGradeConsumptionRequest request, CancellationToken token)
        {
            try
            {

                string uri = V1SubUrlLubeOil + "GetLubeOilGradeSupplyData";

                return await PostAsJSon<List<LubeOilGradeSupplyDetail>, LubeOilGradeConsumptionRequest>(uri, request, token);


            }
            catch (Exception exp)
            {
                return null;
            }

        }

        /// <summary>
        /// The UpdateResponse&lt;bool&gt; carries the server's outcome of the submission. Null here
        /// only means an exception was raised during the call.
        /// </summary>
        public async Task<UpdateResponse<bool>?> SubmitMonthlyLubeOilReportForApproval(SubmitForApprovalRequest request, CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlLubeOil + "SubmitMonthlyLubeOilReportForApproval";
                return await PostAsJSon<UpdateResponse<bool>, SubmitForApprovalRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }

            #endregion
        }

        /// <summary>
        /// Approval mirrors submission: it uses a different request type and action but the same
        /// UpdateResponse&lt;bool&gt; result and the same null-on-exception rule.
        /// </summary>
        public async Task<UpdateResponse<bool>?> ApproveMonthlyLubeOilReport(ApproveLubeOilReportRequest request, CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlLubeOil + "ApproveMonthlyLubeOilReport";
                return await PostAsJSon<UpdateResponse<bool>, ApproveLubeOilReportRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Reuses the consumption request type as the filter for audit log entries.
        /// </summary>
        public async Task<List<LubeOilConsumptionAuditLogDetail>?> GetLubeOilConsumptionAuditLog(LubeOilGradeConsumptionRequest request, CancellationToken token)
        {
            try
            {

                string uri = V1SubUrlLubeOil + "GetLubeOilConsumptionAuditLog";

                return await PostAsJSon<List<LubeOilConsumptionAuditLogDetail>, LubeOilGradeConsumptionRequest>(uri, request, token);


            }
            catch (Exception exp)
            {
                return null;
            }
        }

/// <summary>
/// The nullable bool gives three outcomes: true or false from the server, and null when the call
/// threw. A failure is therefore not read as a refusal unless the caller treats null as false.
/// </summary>
public async Task<bool?> CanSubmitMonthlyReportForApproval(LubeOilGradeConsumptionRequest request, CancellationToken token)
{
    try
    {
        string uri = V1SubUrlLubeOil + "CanSubmitMonthlyReportForApproval";
        return await PostAsJSon<bool?, LubeOilGradeConsumptionRequest>(uri, request, token);
    }
    catch (Exception exp)
    {
        return null;
    }
}

public async Task<List<LubeOilGradeWiseEquipmentSummary>?> GetLubeOilGradeWiseEquipmentSummary(LubeOilGradeConsumptionRequest request, CancellationToken token)
{
    try
    {
        string uri = V1SubUrlLubeOil + "GetLubeOilGradeWiseEquipmentSummary";
        return await PostAsJSon<List<LubeOilGradeWiseEquipmentSummary>, LubeOilGradeConsumptionRequest>(uri, request, token);
    }
    catch (Exception exp)
    {
        return null;
    }
}

/// <summary>
/// The result is typed nullable, so an empty server answer and a caught exception both surface as
/// null.
/// </summary>
public async Task<MonthlyReportSubmissionData?> GetMonthlyReportLatestSubmissionData(LubeOilGradeConsumptionRequest request, CancellationToken token)
{
    try
    {
        string uri = V1SubUrlLubeOil + "GetMonthlyReportLatestSubmissionData";
        return await PostAsJSon<MonthlyReportSubmissionData?, LubeOilGradeConsumptionRequest>(uri, request, token);
    }
    catch (Exception exp)
    {
        return null;
    }
}

/// <summary>
/// This action and the next return the same detail type under different action names, so only the
/// path decides which data comes back.
/// </summary>
public async Task<List<LubeOilGradeConsumptionDetail>?> GetLubeOilDashboardGradeWiseDetail(LubeOilGradeConsumptionRequest request, CancellationToken token)
{
    try
    {
        string uri = V1SubUrlLubeOil + "GetLubeOilDashboardGradeWiseDetail";
        return await PostAsJSon<List<LubeOilGradeConsumptionDetail>, LubeOilGradeConsumptionRequest>(uri, request, token);
    }
    catch (Exception exp)
    {
        return null;
    }
}

public async Task<List<LubeOilGradeConsumptionDetail>?> GetLubeOilDashboardGradeConsumptionDetail(LubeOilGradeConsumptionRequest request, CancellationToken token)
{
    try
    {
        string uri = V1SubUrlLubeOil + "GetLubeOilDashboardGradeConsumptionDetail";
        return await PostAsJSon<List<LubeOilGradeConsumptionDetail>, LubeOilGradeConsumptionRequest>(uri, request, token);
    }
    catch (Exception exp)
    {
        return null;
    }
}

/// <summary>
/// Uses GET with the id in the query string. For example, vesselId "V1" gives
/// "api/v1/LubeOil/IsOpeningStockAdded?vesselId=V1", and a null id leaves the value empty.
/// </summary>
public async Task<bool> IsOpeningStockAdded(string vesselId, CancellationToken token)
{
    try
    {
        string uri = V1SubUrlLubeOil + $"IsOpeningStockAdded?vesselId={vesselId}";
        return await Get<bool>(token, uri);
    }
    catch (Exception exp)
    {
        // Any exception is reported as false, which looks the same to callers as a server answer
        // that no opening stock exists.
        return false;
    }
}
    }
}
