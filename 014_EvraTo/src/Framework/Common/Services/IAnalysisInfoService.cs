/*
 * Declares asynchronous queries that return lists of analysis records. The hazard/occurrence, PSC
 * inspection and fleet visitation queries take a dateFrom/dateTo range, a required
 * CancellationToken and optional string filters that default to empty strings. The two invoice
 * queries key on a user id instead of dates.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Analysis;
using EvraTo.Contracts.Custom.Common;




namespace EvraTo.Framework.Common.Services
{
    public interface IAnalysisInfoService
    {
        /// <summary>
        /// The UserID and fltType defaults are bound at the caller, so an omitted argument arrives
        /// as an empty string, not null.
        /// </summary>
        Task<List<HazOccRpts>> GetHazOccAnalysisInfo(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID ="",string fltType="");
        Task<List<HazOccIncClass>> GetHazOccAnalysisIncClassInfo(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "");
        Task<List<HazOccCause>> GetHazOccAnalysisCausationInfo(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "");
        Task<List<HazOccQuest>> GetHazOccAnalysisQuestInfo(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "");
        /// <summary>
        /// Takes no dates or token. Its input type matches what GetHazOccAnalysisIncClassInfo
        /// returns, so that result can be passed straight in.
        /// </summary>
        Task<List<HazOccIncPoll>> GetHazOccAnalysisPollutionInfo(List<HazOccIncClass> incClasses);
        Task<List<PSCInspection>> GetInspPSCAnalysisInfo(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "", string fltType = "");
        /// <summary>
        /// Adds a filter string to the usual date range and filters, also defaulting to empty.
        /// </summary>
        Task<List<PSCAnalBreakdown>> GetInspPSCAnalysisBreakdowns(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "", string fltType = "",string filter="");
        Task<List<PSCCausations>> GetInspPSCAnalysisCauses(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "", string fltType = "");
        Task<List<InsFleetVisitationSummaryForCargoVessel>> GetFleetVisitationCargoVesselData(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "", string fltType = "");
        /// <summary>
        /// Both invoice queries require the token, with no default. They share the
        /// InvoiceComparatorDetail result type.
        /// </summary>
        Task<List<InvoiceComparatorDetail>> GetInvoiceComparatorByUserId(string userId, CancellationToken token);
        Task<List<InvoiceComparatorDetail>> GetPurchasingInvoicesByUserId(string userId, CancellationToken token);
    }
}
