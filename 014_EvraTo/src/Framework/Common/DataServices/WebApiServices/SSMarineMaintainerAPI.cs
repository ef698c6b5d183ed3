/*
 * Wraps the marine web API's maintainer endpoints as async calls on the WebApiService base. These
 * cover CII factors, year data and ratings, maintainer associations, port transfer locations,
 * component-to-vessel mappings and linked e-permits. Each method builds a relative route. Simple
 * lookups put their ids in the query string and call Get<T> with the caller's token. Lookups and
 * saves that carry a request object send it through PostAsJSon. Every method catches any exception
 * and returns null, and a cancellation that surfaces as an exception also becomes null, so callers
 * must null-check before using a result.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer;
using EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTypeMaintainer;
using EvraTo.Framework.Common.Model.Marine.Maintainer.PortOrLocationMaintainer;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// An endpoint method added here can only be called through ISSMarineMaintainerAPI if it is
    /// also declared on that interface.
    /// </summary>
    public class SSMarineMaintainerAPI : WebApiService, ISSMarineMaintainerAPI
    {
        /// <summary>
        /// Set only by the logging constructor from the WebApiAuthenticationServerUrl setting; it
        /// stays null after the parameterless constructor.
        /// </summary>
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        protected IViewModelService VMService { get { return _vMService; } }
        /// <summary>
        /// Passes the SS.MarineAPI app setting to the base along with the logger, the security
        /// service and true. ConfigurationManager.AppSettings yields null for a key missing from
        /// config, so a missing entry reaches the base as null rather than failing here.
        /// </summary>
        public SSMarineMaintainerAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        /// <summary>
        /// Sets no fields and relies on the base class's parameterless constructor, so the
        /// authentication URL stays null.
        /// </summary>
        public SSMarineMaintainerAPI()
        {
        }

        /// <summary>
        /// Liveness probe of the marine web API this client shares with SSMarineAPI. Null means the call threw.
        /// </summary>
        public async Task<string> IsAPIRunning()
        {
            try
            {
                // Uses the Get overload that takes no token, so a caller has no way to cancel this
                // probe.
                return await Get<string>("/api/V1/MarineAPI/IsAPIRunning/");
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<CorrectionVesselSetupResponse> GetCIIMaintainerFactorsByVesId(string vesselId, CancellationToken token)
        {
            try
            {
                // Reads go to a V3 route while the matching save below posts to V1, so the two
                // version segments are maintained separately. For example, vesselId "A12" gives
                // "api/V3/Maintainer/GetCIIMaintainerFactorsByVesId?vesselId=A12". String
                // concatenation turns a null vesselId into an empty value, leaving "?vesselId=".
                string uri = "api/V3/Maintainer/GetCIIMaintainerFactorsByVesId?vesselId=" + vesselId;
                return await this.Get<CorrectionVesselSetupResponse>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<UpdateResponse<CorrectionVesselSetupResponse>> SaveCIIMaintainerFactorsByVesId(CorrectionVesselSetupResponse request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/Maintainer/SaveCIIMaintainerFactorsByVesId";
                // Posts the same CorrectionVesselSetupResponse type that the V3 read returns, so a
                // fetched object can be edited and sent back. A null result means the post threw,
                // which is separate from any status the UpdateResponse itself carries.
                return await this.PostAsJSon<UpdateResponse<CorrectionVesselSetupResponse>, CorrectionVesselSetupResponse>(uri, request, token);

            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<PagedResponse<List<MappedCIIVesselsResponse>>> GetCIIMappedVesselsPaged(MappedCIIVesselsRequest request, CancellationToken token)
        {
            try
            {
                // The paging and filter values travel inside the MappedCIIVesselsRequest body, so
                // this read is a POST and not a query-string GET.
                string uri = "api/V1/Maintainer/GetCIIMappedVesselsPaged";
                return await this.PostAsJSon<PagedResponse<List<MappedCIIVesselsResponse>>, MappedCIIVesselsRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<VesselYearlyVesselReferenceCIIResponse>> CalculateAllYearVesselRequiredCII(CalculateAllYearVesselRequiredCIIRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/Maintainer/CalculateAllYearVesselRequiredCII";
                // One posted request returns a list of yearly reference CII entries. Null means
                // the call threw, whereas an empty list is what came back from the call.
                return await this.PostAsJSon<List<VesselYearlyVesselReferenceCIIResponse>, CalculateAllYearVesselRequiredCIIRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<RatingRangeByVesselResponse>> GetRatingRangeByVessel(string vesselId, string yearDataId, CancellationToken token)
        {
            try
            {
                // string.Format fills both ids in order. For example, vesselId "V1" and yearDataId
                // "7" give "api/V1/Maintainer/GetRatingRangeByVessel/?vesselId=V1&yearDataId=7". A
                // null argument formats as an empty value.
                string uri = string.Format("api/V1/Maintainer/GetRatingRangeByVessel/?vesselId={0}&yearDataId={1}", vesselId, yearDataId);
                return await this.Get<List<RatingRangeByVesselResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<CIIYearDataResponse>> GetCIIAllYearData(CancellationToken token)
        {
            try
            {
                // With no format arguments, string.Format returns the literal unchanged, so this
                // is just the fixed route.
                string uri = string.Format("api/V1/Maintainer/GetCIIAllYearData");
                return await this.Get<List<CIIYearDataResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<UpdateResponse<CIIResponseMessage>> PostVesselCIIRatingCalculation(CIICalculateRatingRequest request, CancellationToken token)
        {
            try
            {
                // This call targets the VesselCII controller rather than Maintainer, unlike the
                // other methods in this class.
                string uri = "api/V1/VesselCII/PostVesselCIIRatingCalculation";
                return await this.PostAsJSon<UpdateResponse<CIIResponseMessage>, CIICalculateRatingRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<UpdateResponse<bool>> SaveMarineMaintainerAssociationDetail(MarineMaintainerAssociationDetailRequest request, CancellationToken token)
        {
            try
            {
                // Posts the same MarineMaintainerAssociationDetailRequest type that
                // GetMarineMaintainerAssociationDetail posts, so only the route decides whether
                // the request saves or queries.
                string uri = "api/V1/Maintainer/SaveMarineMaintainerAssociationDetail";
                return await this.PostAsJSon<UpdateResponse<bool>, MarineMaintainerAssociationDetailRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<MarineMaintainerAssociationDetail>> GetMarineMaintainerAssociationDetail(MarineMaintainerAssociationDetailRequest request, CancellationToken token)
        {
            try
            {

                // This read is sent as a POST with the request object as its body, not as query
                // parameters.
                string uri = "api/V1/Maintainer/GetMarineMaintainerAssociationDetail";
                return await this.PostAsJSon<List<MarineMaintainerAssociationDetail>, MarineMaintainerAssociationDetailRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<PortTransferLocationDetails>> GetPortMovementHistoryDetailsById(string portIdentifier, CancellationToken token)
        {
            try
            {
                // The query key is PrtId, not the parameter's name. The identifier is appended as
                // given, so a null portIdentifier yields an empty PrtId value.
                string uri = "api/V1/Maintainer/GetPortMovementHistoryDetailsById" + "?PrtId=" + portIdentifier;
                return await this.Get<List<PortTransferLocationDetails>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> SaveTransferLocationDetails(PortTransferLocationDetails request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/Maintainer/SaveTransferLocationDetails";
                // Posts a single PortTransferLocationDetails, the same type the history read
                // returns in a list.
                return await this.PostAsJSon<UpdateResponse<bool>, PortTransferLocationDetails>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MarineVesselDetailResponse>> GetComponentMappedVesselListById(string componentId, CancellationToken token)
        {
            try
            {
                // For example, componentId "C3" gives
                // "api/V1/Maintainer/GetComponentMappedVesselListById?componentId=C3".
                string uri = "api/V1/Maintainer/GetComponentMappedVesselListById" + "?componentId=" + componentId;
                return await this.Get<List<MarineVesselDetailResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<LinkedEPermitMaintainerDetailResponse>> GetLinkedEPermitMaintainerDetails(LinkedEPermitMaintainerDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/Maintainer/GetLinkedEPermitMaintainerDetails";
                // The request object is posted as the body, and the linked details come back as a
                // list, or null if the call threw.
                return await this.PostAsJSon<List<LinkedEPermitMaintainerDetailResponse>, LinkedEPermitMaintainerDetailRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

}
