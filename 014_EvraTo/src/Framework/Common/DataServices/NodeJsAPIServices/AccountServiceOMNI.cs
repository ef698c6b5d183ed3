/*
 * Wraps account-company endpoints covering company lists, auxiliary details, related companies,
 * legal entity mappings, departments and charge bearers. Each method builds a relative v1 or v2
 * path and calls an inherited helper. Lookups keyed by one company id use Get with a placeholder
 * path, and the others post a JSON body with PostAsJSon. The base address comes from the
 * AccountAPI app setting when the logger and security constructor is used. Every method catches
 * all exceptions and returns null, or false for the copy call, so failures never propagate.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using System.Configuration;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class AccountServiceOMNI : NodeJsAPIServiceOMNIAndVesselJWT, IAccountServiceOMNI
    {
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;

        private readonly string _queryUrl;

        private AccessToken _token;

        /// <summary>
        /// Static, so one value is shared by every instance of this class and of any subclass.
        /// </summary>
        private static string _clientId;

        /// <summary>
        /// Gives derived classes read access to the view model service without letting them replace
        /// it.
        /// </summary>
        protected IViewModelService VMService { get { return _vMService; } }

        /// <summary>
        /// The AccountAPI app setting supplies the base address. The logger and security service
        /// pass straight to the JWT-aware base.
        /// </summary>
        public AccountServiceOMNI(ILoggerService loggerService, ISecurityService securityService) :
          base(loggerService, securityService, ConfigurationManager.AppSettings["AccountAPI"], true)
        {
        }

        /// <summary>
        /// Leaves all setup to the base parameterless constructor, so no app setting is read here.
        /// </summary>
        public AccountServiceOMNI() : base()
        {
        }

        public async Task<List<AccountCompanyRes>> getAccountCompany(AccountCompanyDetailsRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getAccountCompany";

                // A null result covers an empty reply as well as any exception caught below.
                var accountCompanyDetails = await this.PostAsJSon<List<AccountCompanyRes>, AccountCompanyDetailsRequest>(uri, request, token, false);

                return accountCompanyDetails != null ? accountCompanyDetails : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<bool> copyCoyAuxDetails(AccountCompanyRequests request, CancellationToken token)
        {
            try
            {
                string uri = "v1/copyCoyAuxDetails";

                // False covers both a refused copy and a thrown exception, so a caller cannot
                // distinguish the two.
                return await this.PostAsJSon<bool, AccountCompanyRequests>(uri, request, token, false);
            }
            catch (Exception)
            {
                return false;
            }
        }


        public async Task<List<AccountingCompanyAuxListResponse>> GetCoyAuxDetails(string coyId, CancellationToken token)
        {
            try
            {
                // The path keeps a {0} placeholder, and coyId is handed to Get as a separate
                // argument instead of being inlined here.
                string uri = "v1/getCoyAuxDetails?coyId={0}";

                var coyAuxdata = await this.Get<List<AccountingCompanyAuxListResponse>>(token, uri, coyId);

                return coyAuxdata != null ? coyAuxdata : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<AuxiliaryResponse>> GetVesselAuxGeneral(VesselAuxReq request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getVesselAuxGeneral";

                // This call passes one more false argument than the other PostAsJSon calls in this
                // class.
                var auxResponse = await this.PostAsJSon<List<AuxiliaryResponse>, VesselAuxReq>(uri, request, token, false, false);

                return auxResponse != null ? auxResponse : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<RelatedCompanyDetailsResponse>> getRelatedCompanies(string coyId, CancellationToken token)
        {
            try
            {
                // Same placeholder pattern as the auxiliary lookup, with coyId travelling as a
                // separate argument to Get.
                string uri = "v1/getRelatedCompanies?coyId={0}";

                var RelatedCompanies = await this.Get<List<RelatedCompanyDetailsResponse>>(token, uri, coyId);

                return RelatedCompanies != null ? RelatedCompanies : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<CoyLegalCompanyResponseV2>> GetMappedLegalEntitiesByCoyId(string coyId, CancellationToken token)
        {
            try
            {
                // In an interpolated string, doubled braces are escapes, so the path is literally
                // v2/getMappedLegalEntitiesByCoyId?coyId={0}. That matches the plain placeholder
                // strings used by the v1 lookups.
                string uri = $"v2/getMappedLegalEntitiesByCoyId?coyId={{0}}";

                var MappedLegalCompanies = await this.Get<List<CoyLegalCompanyResponseV2>>(token, uri, coyId);

                return MappedLegalCompanies != null ? MappedLegalCompanies : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<CoyLegalCompanyDetailsResponseV2>> GetLegalEntitiesDetailsByCoyId(CoyLegalCompanyRequestV2 request, CancellationToken token)
        {
            try
            {
                string uri = $"v2/getLegalEntitiesDetailsByCoyId";

                // The V2 request travels as the JSON body, and no id is placed in the path.
                var LegalCompanyDetails = await this.PostAsJSon<List<CoyLegalCompanyDetailsResponseV2>, CoyLegalCompanyRequestV2>(uri, request, token, false);

                return LegalCompanyDetails != null ? LegalCompanyDetails : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<APIResultResponse> SaveMappedLegalEntitiesDetails(CoyCompanyDetailsRequestV2 request, CancellationToken token)
        {
            try
            {
                string uri = $"v2/saveMappedLegalEntitiesDetails";

                // Returns the service's result object, which is null if the save threw or nothing
                // came back.
                return await this.PostAsJSon<APIResultResponse, CoyCompanyDetailsRequestV2>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<DepartmentDetailsResponse>> GetDepartmentDetailsByDeptId(DepartmentDetailsRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"v2/getDepartmentDetailsByDeptId";

                // The helper's result is returned without the null check used elsewhere, but the
                // outcome is the same: null on any failure.
                return await this.PostAsJSon<List<DepartmentDetailsResponse>, DepartmentDetailsRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<APIResultResponse> DeleteLegalEntity(CoyCompanyDetailsRequestV2 request, CancellationToken token)
        {
            try
            {
                string uri = $"v2/deleteLegalEntity";

                // The delete sends the same V2 request type as the save, only to a different path,
                // so one request object can drive either call.
                return await this.PostAsJSon<APIResultResponse, CoyCompanyDetailsRequestV2>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<EntityChargeBearerDetailsResponse>> GetEntityChargeBearerDetailsByCoyId(EntityChargeBearerDetailsRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"v1/getEntityChargeBearerDetailsByCoyId";

                // The request body carries the lookup keys, and a null list signals either no data
                // or a caught exception.
                var ChargeBearerDetails = await this.PostAsJSon<List<EntityChargeBearerDetailsResponse>, EntityChargeBearerDetailsRequest>(uri, request, token, false);

                return ChargeBearerDetails != null ? ChargeBearerDetails : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<APIResultResponse> SaveEntityChargeBearerDetails(CoyCompanyDetailsRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"v1/saveEntityChargeBearerDetails";

                // This uses the v1 CoyCompanyDetailsRequest, not the V2 type taken by the legal
                // entity save and delete.
                return await this.PostAsJSon<APIResultResponse, CoyCompanyDetailsRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }


        public async Task<List<ChargeBearerEnumResponse>> GetEntityChargeBearerTypeEnum(CancellationToken token)
        {
            try
            {
                string uri = $"v1/getEntityChargeBearerTypeEnum";

                // A GET with no parameters that reads the whole list of charge bearer types.
                var response = await this.Get<List<ChargeBearerEnumResponse>>(token, uri);

                return response != null ? response : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<EntChargeBearerIndicatorByCoyAndCmpIdResponse>> GetEntChargeIndicatorByCoyAndCmpId(EntChargeIndicatorDetailsByCoyAndCmpIdRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"v1/getEntChargeIndicatorByCoyAndCmpId";

                // Both company and related-company ids travel inside the request body, not in the
                // path.
                var response = await this.PostAsJSon<List<EntChargeBearerIndicatorByCoyAndCmpIdResponse>, EntChargeIndicatorDetailsByCoyAndCmpIdRequest>(uri, request, token, false);

                return response != null ? response : null;
            }
            catch (Exception)
            {
                return null;
            }
        }


        public async Task<List<AccountingCompanyDetails>> GetAccCompanyDetails(List<string> coyIds, CancellationToken token)
        {
            try
            {
                var uri = $"v1/getAccCompanyDetails";

                // The list of company ids is itself the POST body, with no wrapping request
                // object.
                var response = await this.PostAsJSon<List<AccountingCompanyDetails>, List<string>>(uri, coyIds, token, false);

                return response != null ? response : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<CoyDetailsResponse>> GetCoyDetailsByCoyIds(CoyDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"v1/getCoyDetailsByCoyIds";

                // The ids are wrapped in CoyDetailsRequest, unlike the bare list sent by
                // GetAccCompanyDetails.
                var response = await this.PostAsJSon<List<CoyDetailsResponse>, CoyDetailsRequest>(uri, request, token, false);

                return response != null ? response : null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
