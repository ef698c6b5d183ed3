/*
 * Queries document manager labels on the service addressed by the VLibraryAPI app setting. It can
 * fetch a filtered label list, the children of one parent label or of several parents, or labels
 * matched by name. Single-value lookups use the inherited Get with the value placed into the route
 * template, while the list query and the multi-parent query post a JSON body. Each method returns
 * null on any exception, so callers should check for null before iterating the returned list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VLibraryAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVLibraryAPI
    {
        /// <summary>
        /// Read from the WebApiAuthenticationServerUrl app setting by the two-argument constructor;
        /// the parameterless constructor leaves it null.
        /// </summary>
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;

        protected IViewModelService VMService
        {
            get { return this._vMService; }
        }

        public VLibraryAPI(
            ILoggerService loggerService,
            ISecurityService securityService) :
            base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["VLibraryAPI"], true)
        {
            _authenticationUrl = System.Configuration.ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        public VLibraryAPI()
        {

        }

        /// <summary>
        /// Get Document Manager Label List
        /// </summary>
        public async Task<List<DMLabelListResponse>> GetDMLabelList(DMLabelListRequest request, CancellationToken token)
        {
            try
            {
                var uri = "vlabel/v1/list";
                // The request is posted as JSON, and the reply is read as a list of
                // DMLabelListResponse; any exception gives null instead of an empty list.
                return await this.PostAsJSon<List<DMLabelListResponse>, DMLabelListRequest>(uri, request, token, false, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Get Label Details By Parent Id
        /// </summary>
        public async Task<List<SearchLabelResponseDto>> GetLabelDetailsByParentId(string parentLabelId, CancellationToken token)
        {
            try
            {
                var uri = "vlabel/v1/get-labels/{0}";
                // parentLabelId fills the {0} path segment of the route.
                return await this.Get<List<SearchLabelResponseDto>>(token, uri, parentLabelId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Get Label Details By Parent Id List
        /// </summary>
        public async Task<List<SearchLabelResponseDto>> GetLabelDetailsByParentIdList(List<int> parentIds, CancellationToken token)
        {
            try
            {
                var uri = "vlabel/v1/getLabelsByParent";
                // All parent ids go in one POST as a JSON array of ints, instead of one
                // GetLabelDetailsByParentId call per id.
                return await this.PostAsJSon<List<SearchLabelResponseDto>, List<int>>(uri, parentIds, token, false, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Search label By name
        /// </summary>
        public async Task<List<SearchLabelResponseDto>> SearchlabelDetailsByName(string searchText, CancellationToken token)
        {
            try
            {
                var uri = "vlabel/v1/search?label={0}";
                // searchText fills the label query parameter and is passed on unchanged by this
                // method, so any escaping is left to the base Get.
                return await this.Get<List<SearchLabelResponseDto>>(token, uri, searchText);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
