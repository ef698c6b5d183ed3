/*
 * Declares the asynchronous contract for the marine document web API, covering sub-module
 * categories, document detail reads and saves, cloud transfer status, attachment size limits and
 * onboard documents. The using alias pins SubModuleCategory to the Contracts.Custom.Document type.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.Document;
using SubModuleCategory = EvraTo.Contracts.Custom.Document.SubModuleCategory;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarineDocumentAPI
    {
        Task<List<SubModuleCategory>> GetSubModuleCategory(SubModuleCategoryRequest subModuleCategoryRequest, CancellationToken token);

        Task<DocumentDetail> GetDocumentByDatId(string datId, CancellationToken token);

        /// <summary>
        /// The save reply returns a list of DocumentDetail inside UpdateResponse.
        /// </summary>
        Task<UpdateResponse<List<DocumentDetail>>> SaveDocumentDetails(SaveDocumentRequest saveDocumentRequest, CancellationToken token);

        Task<List<DocumentDetail>> GetDocumentDetails(DocumentDetailRequest documentDetailRequest, CancellationToken token);

        Task<UpdateResponse<bool>> UpdateCloudTransferToOfficeStatus(List<string> ettIds, CancellationToken token);

        /// <summary>
        /// Returns a nullable int, so callers must handle the case where no size comes back.
        /// </summary>
        Task<int?> GetMaxAttachmentSizeByVesselProfile(MaxAttachmentSizeRequest maxAttachmentSizeRequest, CancellationToken token);

        Task<List<OnboardDocumentDetails>> GetOnboardDocumentsDetails(OnboardDocumentDetailRequest documentDetailRequest, CancellationToken token);
    }
}
