/*
 * Declares the asynchronous contract for the marine maintainer web API. It covers CII correction
 * factors, mapped vessels, required CII and rating ranges, year data, maintainer associations,
 * port transfer locations, component-to-vessel mappings and linked e-permit maintainers. Reads
 * return models, lists or a PagedResponse, and writes return UpdateResponse wrappers. Every member
 * except IsAPIRunning takes a CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer;
using EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTypeMaintainer;
using EvraTo.Framework.Common.Model.Marine.Maintainer.PortOrLocationMaintainer;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Model.Marine.Shared;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarineMaintainerAPI
    {
        /// <summary>
        /// Takes no token, unlike the other members.
        /// </summary>
        Task<string> IsAPIRunning();

        Task<CorrectionVesselSetupResponse> GetCIIMaintainerFactorsByVesId(string vesselId, CancellationToken token);

        /// <summary>
        /// Sends back the CorrectionVesselSetupResponse type that GetCIIMaintainerFactorsByVesId
        /// returns, so factors that have been read can be edited and saved.
        /// </summary>
        Task<UpdateResponse<CorrectionVesselSetupResponse>> SaveCIIMaintainerFactorsByVesId(CorrectionVesselSetupResponse request, CancellationToken token);

        /// <summary>
        /// The only paged query in this interface.
        /// </summary>
        Task<PagedResponse<List<MappedCIIVesselsResponse>>> GetCIIMappedVesselsPaged(MappedCIIVesselsRequest request, CancellationToken token);

        Task<List<VesselYearlyVesselReferenceCIIResponse>> CalculateAllYearVesselRequiredCII(CalculateAllYearVesselRequiredCIIRequest request, CancellationToken token);

        Task<List<RatingRangeByVesselResponse>> GetRatingRangeByVessel(string vesselId, string yearDataId, CancellationToken token);

        Task<List<CIIYearDataResponse>> GetCIIAllYearData(CancellationToken token);

        Task<UpdateResponse<CIIResponseMessage>> PostVesselCIIRatingCalculation(CIICalculateRatingRequest request, CancellationToken token);

        /// <summary>
        /// Saving and reading associations both take MarineMaintainerAssociationDetailRequest as
        /// input.
        /// </summary>
        Task<UpdateResponse<bool>> SaveMarineMaintainerAssociationDetail(MarineMaintainerAssociationDetailRequest request, CancellationToken token);

        Task<List<MarineMaintainerAssociationDetail>> GetMarineMaintainerAssociationDetail(MarineMaintainerAssociationDetailRequest request, CancellationToken token);

        Task<List<PortTransferLocationDetails>> GetPortMovementHistoryDetailsById(string portIdentifier, CancellationToken token);

        /// <summary>
        /// Saves one PortTransferLocationDetails, the element type of the list that
        /// GetPortMovementHistoryDetailsById returns.
        /// </summary>
        Task<UpdateResponse<bool>> SaveTransferLocationDetails(PortTransferLocationDetails request, CancellationToken token);

        Task<List<MarineVesselDetailResponse>> GetComponentMappedVesselListById(string componentId, CancellationToken token);

        Task<List<LinkedEPermitMaintainerDetailResponse>> GetLinkedEPermitMaintainerDetails(LinkedEPermitMaintainerDetailRequest request, CancellationToken token);
    }
}
