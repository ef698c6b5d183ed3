/*
 * Declares asynchronous company calls. They read company, purpose-code, service and auxiliary-code
 * details, read and update OCR settings, and read and save company detail templates. Some calls
 * take request objects, others take plain id strings or lists of strings.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.Company.NodeJs;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public interface ICompanyAPI
    {
        Task<List<CompanyDetailsResponse>> GetCompanyDetails(CompanyDetailsRequest request, CancellationToken token);

        Task<List<PurposeCodeResponse>> GetPurposeCodes(PurposeCodeRequest request, CancellationToken token);

        Task<List<CompanySettingDetails>> GetOcrSettingDetails(CompanyOcrRequest request, CancellationToken token);

        /// <summary>
        /// Takes the full list of settings and reports only a bool.
        /// </summary>
        Task<bool> UpdateCompanyOcrSettings(List<CompanySettingDetails> request, CancellationToken token);

        /// <summary>
        /// Takes a bare list of strings instead of a request object.
        /// </summary>
        Task<List<CompanyServiceDetailsResponse>> GetCompanyServiceDetails(List<string> request, CancellationToken token);

        Task<List<CompanyAuxCodeDetailsResponse>> GetCompanyDetailsByAuxCodes(List<string> request, CancellationToken token);

        /// <summary>
        /// Takes a single coyId string, while GetCompanyDetailsByCoyIdV2 takes a request object and
        /// returns CompanyAuxDetailsV2 items.
        /// </summary>
        Task<List<CompanyAuxCodeDetailsResponse>> GetCompanyDetailsByCoyId(string coyId, CancellationToken token);

        /// <summary>
        /// The parameter is named coyId although the method name refers to CmpId. The value is
        /// passed as given.
        /// </summary>
        Task<CompanyDetailTemplateResponse> GetCompanyTemplateDetailsByCmpId(string coyId, CancellationToken token);

        Task<CompanyDetailTemplateSavedResponse> SaveCompanyDetailTemplate(CompanyDetailTemplateRequest request, CancellationToken token);

        Task<List<CompanyAuxDetailsV2>> GetCompanyDetailsByCoyIdV2(CompanyDetailsByCoyIdRequestV2 request, CancellationToken token);
        Task<List<CompanyServiceDetailRes>> GetCompanyServiceDetailByCoyIds(CompanyServiceDetailReq request, CancellationToken token);
    }
}
