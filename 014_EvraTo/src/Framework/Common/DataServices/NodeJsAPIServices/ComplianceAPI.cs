/*
 * Calls the crew compliance service for templates, substitutions, vessel setup, rules, compliance
 * runs, baselines and core certificate mappings. The base address comes from the CA_ComplianceAPI
 * app setting and a token type from EndPoints.GetAppSetting, and both are handed to the
 * customer-aware base. Every method builds a path under api/v1/crew-compliance and calls the
 * inherited Get or PostAsJSon helper. There is no try/catch anywhere in this class, so exceptions
 * from the helpers reach the caller. Some methods return the helper's task directly and others
 * await it, which gives the same result to a caller that awaits.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Compliance;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Services;
using CrewTrainingMatrixTemplateRequest = EvraTo.Framework.Common.Model.CrewCompliance.CrewTrainingMatrixTemplateRequest;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// Ids such as vesselId, templateId, poolId and crewId are placed into paths or query strings
    /// exactly as given.
    /// </summary>
    public class ComplianceAPI : CustomerAwareWebAPIService, IComplianceAPI
    {
        /// <summary>
        /// Reads the base address through ConfigurationManager but reads the token type through
        /// EndPoints.GetAppSetting.
        /// </summary>
        public ComplianceAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["CA_ComplianceAPI"], true, EndPoints.GetAppSetting("CA_ComplianceAPITokenType"))
        {
        }

        /// <summary>
        /// Leaves all setup to the base parameterless constructor.
        /// </summary>
        public ComplianceAPI() : base() { }


        /// <summary>
        /// Shares its endpoint with the SearchTemplates overload taking SearchTemplatesRequest. The
        /// two differ only in their request and response types.
        /// </summary>
        public Task<List<ComplianceTemplateSummary>> SearchTemplates(ComplianceTemplateSummaryRequest filterRequest, CancellationToken token)
        {
            return this.PostAsJSon<List<ComplianceTemplateSummary>, ComplianceTemplateSummaryRequest>
                ("api/v1/crew-compliance/templates/search", filterRequest, token);
        }

        public Task<string> SaveTemplateAsync(ComplianceTemplateMaintainerDetailsForSave request, CancellationToken token)
        {
            // The reply is returned as a string exactly as the helper produces it.
            return this.PostAsJSon<string, ComplianceTemplateMaintainerDetailsForSave>
                ("api/v1/crew-compliance/templates/save", request, token);
        }

        public Task<string> CopyTemplateDetails(ComplianceTemplateCopyRequest request, CancellationToken token)
        {
            return this.PostAsJSon<string, ComplianceTemplateCopyRequest>
                ("api/v1/crew-compliance/templates/copy", request, token);
        }

        public Task<bool> SaveSubstitutions(List<CrewTrainingMatrixItemSubstitutionDetailsResponse> request, CancellationToken token)
        {
            // The whole substitution list is the body, so one call saves every item passed in.
            return this.PostAsJSon<bool, List<CrewTrainingMatrixItemSubstitutionDetailsResponse>>
                ("api/v1/crew-compliance/substitutions/save", request, token);
        }

        public Task<ComplianceTemplateMaintainerDetails> GetTemplateDetailsById(string templateId, CancellationToken token)
        {
            // templateId is interpolated as is, so a null id gives a path ending in templates/.
            return this.Get<ComplianceTemplateMaintainerDetails>(token, $"api/v1/crew-compliance/templates/{templateId}");
        }

        public Task<List<CrewTrainingMatrixItemSubstitutionDetailsResponse>> GetSubstitutions(CancellationToken token)
        {
            return this.Get<List<CrewTrainingMatrixItemSubstitutionDetailsResponse>>(token, "api/v1/crew-compliance/substitutions");
        }

        public Task<List<CrewTrainingMatrixTemplateDetailsResponse>> GetTemplatesByIds(CrewTrainingMatrixTemplateRequest request, CancellationToken token)
        {
            // Fetches several templates in one POST, with the ids carried in the request body.
            return this.PostAsJSon<List<CrewTrainingMatrixTemplateDetailsResponse>, CrewTrainingMatrixTemplateRequest>
                ("api/v1/crew-compliance/templates/by-ids", request, token);
        }

        public Task<List<CrewTrainingMatrixItemDetailsResponse>> TemplateRuleMappingDetails(CrewTemplateMatrixItemDetailsRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<CrewTrainingMatrixItemDetailsResponse>, CrewTemplateMatrixItemDetailsRequest>
                ("api/v1/crew-compliance/template-rule-mappings", request, token);
        }
        public async Task<List<ChangeLogResponse>> GetChangeLog(GetChangeLogRequest request, CancellationToken token)
        {
            // Change log filters travel in the POST body, not the query string.
            return await this.PostAsJSon<List<ChangeLogResponse>, GetChangeLogRequest>
                ("api/v1/crew-compliance/change-log", request, token);
        }

        public async Task<ComplianceVesselDetailResponse> GetComplianceVesselDetail(string vesselId, CancellationToken token)
        {
            // vesselId is the last path segment of the vessel-setup route.
            return await this.Get<ComplianceVesselDetailResponse>(token, $"api/v1/crew-compliance/vessel-setup/{vesselId}");
        }

        public async Task<TemplateCompleteResponse> GetTemplateCompleteById(TemplateCompleteRequest request, CancellationToken token)
        {
            // The request body selects the template, unlike GetTemplateDetailsById, which puts the
            // id in the path.
            return await this.PostAsJSon<TemplateCompleteResponse, TemplateCompleteRequest>
                ("api/v1/crew-compliance/templates/complete", request, token);
        }

        public async Task<bool> SaveComplianceVesselDetail(SaveComplianceVesselDetailRequest request, CancellationToken token)
        {
            // True or false comes back as the service reports it, and any error propagates.
            return await this.PostAsJSon<bool, SaveComplianceVesselDetailRequest>
                ("api/v1/crew-compliance/vessel-setup/save", request, token);
        }

        /// <summary>
        /// Uses the same search endpoint as the ComplianceTemplateSummaryRequest overload but with
        /// different types.
        /// </summary>
        public async Task<List<TemplateSummaryResponse>> SearchTemplates(SearchTemplatesRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<TemplateSummaryResponse>, SearchTemplatesRequest>
                ("api/v1/crew-compliance/templates/search", request, token);
        }

        public async Task<ComplianceVessel> RunVesselComplianceEngine(string vesselId, CancellationToken token)
        {
            // A GET with the vessel id in the path, returning the run result as a
            // ComplianceVessel.
            return await this.Get<ComplianceVessel>(token, $"api/v1/crew-compliance/runs/{vesselId}");
        }

        /// <summary>
        /// Builds an optional query string. For example, id 5 and includeInactive true give
        /// rules?ruleId=5&amp;includeInactive=true, and two nulls leave the bare rules path.
        /// </summary>
        public async Task<List<RuleMasterResponse>> GetActiveRules(int? id, bool? includeInactive, CancellationToken token)
        {
            string url = "api/v1/crew-compliance/rules";
            var queryParams = new List<string>();

            if (id.HasValue)
                queryParams.Add($"ruleId={id.Value}");
            // bool.ToString gives True or False, so ToLower yields true or false. A false value is
            // still sent, because only null is skipped.
            if (includeInactive.HasValue)
                queryParams.Add($"includeInactive={includeInactive.Value.ToString().ToLower()}");

            // The question mark is added only when at least one parameter exists, so the bare path
            // has none.
            if (queryParams.Count > 0)
                url = $"{url}?{string.Join("&", queryParams)}";

            return await this.Get<List<RuleMasterResponse>>(token, url);
        }


        public async Task<List<string>> GetExcludedRankIdsByVesId(string vesselId, CancellationToken token)
        {
            // Plain concatenation treats a null vesselId as empty, giving
            // vessel-setup//excluded-ranks.
            return await this.Get<List<string>>(token, "api/v1/crew-compliance/vessel-setup/" + vesselId +
           "/excluded-ranks");
        }

        public async Task<List<RuleGracePeriodDetailResponse>> GetRuleGracePeriodDetails(RuleGracePeriodDetailsRequest request, CancellationToken token)
        {
            // Grace period lookups use a POST, so any number of rules can be sent in one body.
            return await this.PostAsJSon<List<RuleGracePeriodDetailResponse>, RuleGracePeriodDetailsRequest>
                ("api/v1/crew-compliance/rules/grace-period-details", request, token);
        }

        public async Task<RuleTemplateUsageResponse> GetRuleTemplateUsage(int ruleId, CancellationToken token)
        {
            // The int is formatted into the path, so rule 42 becomes rules/42/template-usage.
            return await this.Get<RuleTemplateUsageResponse>(token, $"api/v1/crew-compliance/rules/{ruleId}/template-usage");
        }

        public Task<RuleMasterResponse> SaveRule(SaveRuleMasterRequest request, CancellationToken token)
        {
            return this.PostAsJSon<RuleMasterResponse, SaveRuleMasterRequest>
                ("api/v1/crew-compliance/rules/save", request, token);
        }

        public async Task<TypeCodesResponse> GetComplianceRulesTypeCodes(CancellationToken token)
        {
            // The path keeps its trailing slash exactly as written.
            return await this.Get<TypeCodesResponse>(token, "api/v1/crew-compliance/rules/type-codes/");
        }

        public async Task<ComplianceDetails> GetCrewComplianceDetails(CompliancePlanningRequest requestObj, CancellationToken token)
        {
            // Wraps the single planning request in a one-item Parameters list, because the run
            // endpoint takes a list.
            return await this.PostAsJSon<ComplianceDetails, ComplianceRunRequest>("api/v1/crew-compliance/runs/crew",
             new ComplianceRunRequest()
             {
                 Parameters = new List<CompliancePlanningRequest> { requestObj }
             }, token);
        }

        public Task<DateTime?> GetComplianceLastProcessedDate(CancellationToken token)
        {
            // The result type is nullable, so the helper can hand back no date instead of a
            // default value.
            return this.Get<DateTime?>(token, "api/v1/crew-compliance/compliance/last-processed-date");
        }

        public Task<List<CrewComplianceDetail>> GetCrewComplianceDetails(string poolId, CancellationToken token)
        {
            // This overload shares its name with the planning-request version but hits a different
            // path and returns a list of CrewComplianceDetail.
            return this.Get<List<CrewComplianceDetail>>(token, "api/v1/crew-compliance/compliance/crew-details/" + poolId);
        }

        public Task<List<CrewComplianceDetail>> GetCrewBaselineComplianceDetails(string poolId, CancellationToken token)
        {
            // Same return type as the crew-details call, but it reads the baseline pools route for
            // the given pool.
            return this.Get<List<CrewComplianceDetail>>(token, "api/v1/crew-compliance/baseline/pools/" + poolId);
        }

        public Task<CrewComplianceSummaryResponse> GetComplianceSummary(string serviceId, CancellationToken token)
        {
            // serviceId is appended directly as the final path segment.
            return this.Get<CrewComplianceSummaryResponse>(token, "api/v1/crew-compliance/compliance/summary/" + serviceId);
        }

        public async Task<List<CrewCoreCertificateMappingResponse>> GetCoreCertificateActiveMappings(string crewId, CancellationToken token)
        {
            // crewId is sent as a query parameter here, whereas GetTemplatesByCrewId puts it in
            // the path.
            return await this.Get<List<CrewCoreCertificateMappingResponse>>(token, $"api/v1/crew-compliance/crew-core-certificate-mapping?crewId={crewId}");
        }

        public async Task<bool> SaveCoreCertificateManualMappings(SaveCrewCoreCertificateMappingRequest request, CancellationToken token)
        {
            // Manual mappings are posted as one request, and the service's boolean is returned
            // without change.
            return await this.PostAsJSon<bool, SaveCrewCoreCertificateMappingRequest>
                ("api/v1/crew-compliance/crew-core-certificate-mapping/save", request, token);
        }

        public async Task<List<TemplateDocumentsByCrewResponse>> GetTemplatesByCrewId(string crewId, CancellationToken token)
        {
            return await this.Get<List<TemplateDocumentsByCrewResponse>>(token, $"api/v1/crew-compliance/templates/by-crew/{crewId}");
        }

        public async Task<List<BaselineComplianceDocumentResponse>> GetCrewBaselineCompliance(BaselineComplianceCrewRequest request, CancellationToken token)
        {
            // Baseline compliance for crew is requested by POST, with the crew selection in the
            // body.
            return await this.PostAsJSon<List<BaselineComplianceDocumentResponse>, BaselineComplianceCrewRequest>("api/v1/crew-compliance/baseline/crew", request, token);
        }
    }

}
