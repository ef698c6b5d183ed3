/*
 * Wraps the document endpoints of the marine web API as async methods. Each method builds a
 * relative path and passes it, with the cancellation token, to the Get or PostAsJSon helpers
 * inherited from WebApiService. The GET lookup puts its id into the query string; the other calls
 * pass a request object with a fixed path. Every method catches any exception, including
 * cancellation, and returns null, so null cannot tell a failure from an absent result.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.Services;
using SubModuleCategory = EvraTo.Contracts.Custom.Document.SubModuleCategory;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSMarineDocumentAPI : WebApiService, ISSMarineDocumentAPI
    {
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService
        {
            get
            {
                return _vMService;
            }
        }
        private readonly string _queryUrl;

        /// <summary>
        /// Normal constructor: hands the SS.MarineAPI app setting, the services and true to the
        /// base, and reads the authentication URL setting. The parameterless constructor below
        /// reads neither setting.
        /// </summary>
        public SSMarineDocumentAPI(ILoggerService loggerService, ISecurityService securityService)
               : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        public SSMarineDocumentAPI()
        {
        }

        #region Document

        /// <summary>
        /// SubModuleCategory is the alias from the using list for the type in
        /// EvraTo.Contracts.Custom.Document, so that type is used even if another imported
        /// namespace has one of the same name.
        /// </summary>
        public async Task<List<SubModuleCategory>> GetSubModuleCategory(SubModuleCategoryRequest subModuleCategoryRequest, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/Document/GetSubModuleCategory";
                return await PostAsJSon<List<SubModuleCategory>, SubModuleCategoryRequest>(uri, subModuleCategoryRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Inserts datId into the query as given. For example, datId D1 gives
        /// api/V1/Document/GetDocumentByDatId?datId=D1, and a null datId formats as an empty value.
        /// </summary>
        public async Task<DocumentDetail> GetDocumentByDatId(string datId, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/V1/Document/GetDocumentByDatId?datId={0}", datId);
                return await Get<DocumentDetail>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the saved documents as a list inside an UpdateResponse. A null return comes only
        /// from the catch.
        /// </summary>
        public async Task<UpdateResponse<List<DocumentDetail>>> SaveDocumentDetails(SaveDocumentRequest saveDocumentRequest, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/Document/SaveDocumentDetails";
                return await PostAsJSon<UpdateResponse<List<DocumentDetail>>, SaveDocumentRequest>(uri, saveDocumentRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<DocumentDetail>> GetDocumentDetails(DocumentDetailRequest documentDetailRequest, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/Document/GetDocumentDetails";
                return await PostAsJSon<List<DocumentDetail>, DocumentDetailRequest>(uri, documentDetailRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The list of ids is the whole request object. The bool inside the UpdateResponse is the
        /// server's answer, while a null return means the call itself failed.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateCloudTransferToOfficeStatus(List<string> ettIds, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/Document/UpdateCloudTransferToOfficeStatus";
                return await PostAsJSon<UpdateResponse<bool>, List<string>>(uri, ettIds, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The reply type is a nullable int, so null can mean either that the server sent no size
        /// or that the call failed.
        /// </summary>
        public async Task<int?> GetMaxAttachmentSizeByVesselProfile(MaxAttachmentSizeRequest maxAttachmentSizeRequest, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/Document/GetMaxAttachmentSizeByVesselProfile";
                return await PostAsJSon<int?, MaxAttachmentSizeRequest>(uri, maxAttachmentSizeRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the onboard document request and returns the matching OnboardDocumentDetails list.
        /// </summary>
        public async Task<List<OnboardDocumentDetails>> GetOnboardDocumentsDetails(OnboardDocumentDetailRequest documentDetailRequest, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/Document/GetOnboardDocumentsDetails";
                return await PostAsJSon<List<OnboardDocumentDetails>, OnboardDocumentDetailRequest>(uri, documentDetailRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion Document
    }
}
