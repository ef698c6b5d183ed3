using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Analysis;
using System.Collections.Generic;
using System.Threading;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Safety, inspection, vetting and invoice analyses over date ranges. Optional string filters
    /// default to empty. Some members take no cancellation token, so those calls cannot be
    /// cancelled by the caller.
    /// </summary>
    public interface IAnalysisService
    {
        /// <summary>
        /// GetHazOccAnalysisInfo
        /// </summary>
        /// <param name="token"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="UserID"></param>
        /// <param name="fltType"></param>
        /// <returns>List<HazOccRpts></returns>
        public Task<List<HazOccRpts>> GetHazOccAnalysisInfo(CancellationToken token, DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "");
        /// <summary>
        /// GetHazOccAnalysisIncClassInfo
        /// </summary>
        /// <param name="token"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="UserID"></param>
        /// <returns>List<HazOccIncClass></returns>
        public Task<List<HazOccIncClass>> GetHazOccAnalysisIncClassInfo(CancellationToken token, DateTime dateFrom, DateTime dateTo, string UserID = "");
        
        /// <summary>
        /// GetHazOccAnalysisCausationInfo
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="UserID"></param>
        /// <returns>List<HazOccCause></returns>
        public Task<List<HazOccCause>> GetHazOccAnalysisCausationInfo(DateTime dateFrom, DateTime dateTo, string UserID = "");

        /// <summary>
        /// GetHazOccAnalysisQuestInfo
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="UserID"></param>
        /// <returns>List<HazOccQuest></returns>
        public Task<List<HazOccQuest>> GetHazOccAnalysisQuestInfo(DateTime dateFrom, DateTime dateTo, string UserID = "");

        /// <summary>
        /// GetHazOccAnalysisPollutionInfo
        /// </summary>
        /// <param name="incClasses"></param>
        /// <returns>List<HazOccIncPoll></returns>
        public Task<List<HazOccIncPoll>> GetHazOccAnalysisPollutionInfo(List<HazOccIncClass> incClasses);

        /// <summary>
        /// GetInspPSCAnalysisCauses
        /// </summary>
        /// <param name="token"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="UserID"></param>
        /// <param name="fltType"></param>
        /// <returns>List<PSCCausations></returns>
        public Task<List<PSCCausations>> GetInspPSCAnalysisCauses(CancellationToken token, DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "");

        /// <summary>
        /// GetInspPSCAnalysisInfo
        /// </summary>
        /// <param name="token"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="UserID"></param>
        /// <param name="fltType"></param>
        /// <returns>List<PSCInspection></returns>
        public Task<List<PSCInspection>> GetInspPSCAnalysisInfo(CancellationToken token, DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "");

        /// <summary>
        /// GetInspPSCAnalysisBreakdowns
        /// </summary>
        /// <param name="token"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="UserID"></param>
        /// <param name="fltType"></param>
        /// <param name="filter"></param>
        /// <returns>List<PSCAnalBreakdown></returns>
        public Task<List<PSCAnalBreakdown>> GetInspPSCAnalysisBreakdowns(CancellationToken token, DateTime? dateFrom, DateTime dateTo, string UserID = "", string fltType = "", string filter = "");

        /// <summary>
        ///  GetInspPSCRiskAnalysis
        /// </summary>
        /// <param name="token"></param>
        /// <param name="vesID"></param>
        /// <param name="UserID"></param>
        /// <param name="fltType"></param>
        /// <returns>List<PSCRisk></returns>
        public Task<List<PSCRisk>> GetInspPSCRiskAnalysis(CancellationToken token,string vesID, string UserID = "", string fltType = "");
        /// <summary>
        /// This overload and the one above both accept a token followed by strings with defaults. A
        /// call with a token and one string could match either, so name the argument (vesID or
        /// UserID) to be sure which one runs.
        /// </summary>
        public Task<List<PSCRisk>> GetInspPSCRiskAnalysis(CancellationToken token, string UserID = "", string fltType = "");
        /// <summary>
        /// GetInspSummaryRiskAnalysis
        /// </summary>
        /// <param name="token"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="UserID"></param>
        /// <param name="fltType"></param>
        /// <param name="ID"></param>
        /// <param name="vesselID"></param>
        /// <returns>List<InspRisk></returns>
        public Task<List<InspRisk>> GetInspSummaryRiskAnalysis(CancellationToken token, DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "", string ID = "", string vesselID = "");

        /// <summary>
        /// GetVettingRiskAnalysis
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="UserID"></param>
        /// <param name="fltType"></param>
        /// <param name="ID"></param>
        /// <param name="vesselID"></param>
        /// <returns>List<VettingRisk></returns>
        public Task<List<VettingRisk>> GetVettingRiskAnalysis(DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "", string ID = "", string vesselID = "");


        /// <summary>
        /// GetVettingRiskAnalysis
        /// </summary>
        /// <param name="vesselID"></param>
        /// <param name="token"></param>
        /// <returns>List<VettingRisk></returns>
        public Task<List<VettingRisk>> GetVettingRiskAnalysis(string vesselID, CancellationToken token);


        /// <summary>
        /// GetInspSireAnalysisInfo
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="UserID"></param>
        /// <param name="fltType"></param>
        /// <returns>List<SireInspection></returns>
        public Task<List<SireInspection>> GetInspSireAnalysisInfo(DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "");
        /// <summary>
        /// The token comes first here, as it does in most of the analysis calls in this interface.
        /// </summary>
        public Task<List<InsFleetVisitationSummaryForCargoVessel>> GetFleetVisitationCargoVesselData(CancellationToken token, DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "");
        /// <summary>
        /// This method and GetPurchasingInvoicesByUserId have identical parameters and both return
        /// InvoiceComparatorDetail lists. They differ only in which endpoint the name refers to.
        /// </summary>
        public Task<List<InvoiceComparatorDetail>> GetInvoiceComparatorByUserId(string userId, DateTime fromDate, DateTime todate, CancellationToken token);

        public Task<List<InvoiceComparatorDetail>> GetPurchasingInvoicesByUserId(string userId, DateTime fromDate, DateTime todate, CancellationToken token);
    }
}
