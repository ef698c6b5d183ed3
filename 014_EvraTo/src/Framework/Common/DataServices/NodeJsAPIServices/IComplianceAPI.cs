/*
 * Declares asynchronous compliance calls. They cover template search, save and copy, and
 * training-matrix substitutions. They also cover rules with their grace periods and usage, vessel
 * compliance details and the vessel compliance engine, crew compliance and baseline details, and
 * core-certificate mappings. SearchTemplates and GetCrewComplianceDetails are both overloaded, and
 * the parameter types decide which overload is called. Every call accepts a CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Compliance;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using CrewTrainingMatrixTemplateRequest = EvraTo.Framework.Common.Model.CrewCompliance.CrewTrainingMatrixTemplateRequest;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public interface IComplianceAPI
    {
        #region TEMPLATE MAINTAINER

        Task<List<ComplianceTemplateSummary>> SearchTemplates(ComplianceTemplateSummaryRequest filterRequest, CancellationToken token);

        /// <summary>
        /// Returns a string rather than the saved object.
        /// </summary>
        Task<string> SaveTemplateAsync(ComplianceTemplateMaintainerDetailsForSave request, CancellationToken token);

        /// <summary>
        /// Like SaveTemplateAsync, this returns a string.
        /// </summary>
        Task<string> CopyTemplateDetails(ComplianceTemplateCopyRequest request, CancellationToken token);

        #endregion TEMPLATE MAINTAINER

        #region SUBSTITUTIONS

        /// <summary>
        /// Saves the whole substitution list in one call and reports a bool.
        /// </summary>
        Task<bool> SaveSubstitutions(List<CrewTrainingMatrixItemSubstitutionDetailsResponse> request, CancellationToken token);

        Task<ComplianceTemplateMaintainerDetails> GetTemplateDetailsById(string templateId, CancellationToken token);

        Task<List<CrewTrainingMatrixItemSubstitutionDetailsResponse>> GetSubstitutions(CancellationToken token);

        #endregion SUBSTITUTIONS

        /// <summary>
        /// Uses the CrewTrainingMatrixTemplateRequest alias to choose between same-named types.
        /// </summary>
        Task<List<CrewTrainingMatrixTemplateDetailsResponse>> GetTemplatesByIds(CrewTrainingMatrixTemplateRequest request, CancellationToken token);

        Task<List<CrewTrainingMatrixItemDetailsResponse>> TemplateRuleMappingDetails(CrewTemplateMatrixItemDetailsRequest request, CancellationToken token);

        Task<List<ChangeLogResponse>> GetChangeLog(GetChangeLogRequest request, CancellationToken token);

        Task<ComplianceVesselDetailResponse> GetComplianceVesselDetail(string vesselId, CancellationToken token);

        Task<bool> SaveComplianceVesselDetail(SaveComplianceVesselDetailRequest request, CancellationToken token);

        /// <summary>
        /// Overloads SearchTemplates with a SearchTemplatesRequest and returns
        /// TemplateSummaryResponse items instead of ComplianceTemplateSummary.
        /// </summary>
        Task<List<TemplateSummaryResponse>> SearchTemplates(SearchTemplatesRequest request, CancellationToken token);

        Task<TemplateCompleteResponse> GetTemplateCompleteById(TemplateCompleteRequest request, CancellationToken token);

        /// <summary>
        /// Takes only a vessel id and returns a ComplianceVessel.
        /// </summary>
        Task<ComplianceVessel> RunVesselComplianceEngine(string vesselId, CancellationToken token);

        /// <summary>
        /// Overloaded with the poolId version further down. This one takes a
        /// CompliancePlanningRequest and returns a single ComplianceDetails.
        /// </summary>
        Task<ComplianceDetails> GetCrewComplianceDetails(CompliancePlanningRequest requestObj, CancellationToken token);

        Task<List<CrewCoreCertificateMappingResponse>> GetCoreCertificateActiveMappings(string crewId, CancellationToken token);

        Task<bool> SaveCoreCertificateManualMappings(SaveCrewCoreCertificateMappingRequest request, CancellationToken token);

        /// <summary>
        /// Both filters are nullable, so callers can leave the id, the inactive flag or both unset.
        /// </summary>
        Task<List<RuleMasterResponse>> GetActiveRules(int? id, bool? includeInactive, CancellationToken token);

        Task<List<string>> GetExcludedRankIdsByVesId(string vesselId, CancellationToken token);

        Task<List<RuleGracePeriodDetailResponse>> GetRuleGracePeriodDetails(RuleGracePeriodDetailsRequest request, CancellationToken token);

        Task<RuleTemplateUsageResponse> GetRuleTemplateUsage(int ruleId, CancellationToken token);

        Task<RuleMasterResponse> SaveRule(SaveRuleMasterRequest request, CancellationToken token);

        Task<TypeCodesResponse> GetComplianceRulesTypeCodes(CancellationToken token);

        /// <summary>
        /// The result is a nullable DateTime, so callers must handle null.
        /// </summary>
        Task<System.DateTime?> GetComplianceLastProcessedDate(CancellationToken token);

        /// <summary>
        /// The string overload of GetCrewComplianceDetails. It takes a pool id and returns a list
        /// of CrewComplianceDetail.
        /// </summary>
        Task<List<CrewComplianceDetail>> GetCrewComplianceDetails(string poolId, CancellationToken token);

        Task<List<CrewComplianceDetail>> GetCrewBaselineComplianceDetails(string poolId, CancellationToken token);

        Task<CrewComplianceSummaryResponse> GetComplianceSummary(string serviceId, CancellationToken token);

        Task<List<TemplateDocumentsByCrewResponse>> GetTemplatesByCrewId(string crewId, CancellationToken token);

        /// <summary>
        /// Takes a request object, while GetCrewBaselineComplianceDetails above takes a pool id
        /// string.
        /// </summary>
        Task<List<BaselineComplianceDocumentResponse>> GetCrewBaselineCompliance(BaselineComplianceCrewRequest request, CancellationToken token);
    }
}
