/*
 * Declares a read keyed by a company id string and a save that takes a template request; both
 * calls are asynchronous and cancellable.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Company.NodeJs;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IVCompanyAPI
{
    Task<CompanyDetailTemplateResponse> GetCompanyTemplateDetailsByCmpId(
        string cmpId, CancellationToken token );

    Task<CompanyDetailTemplateSavedResponse> SaveCompanyDetailTemplate(
        CompanyDetailTemplateRequest request, CancellationToken token );
}
