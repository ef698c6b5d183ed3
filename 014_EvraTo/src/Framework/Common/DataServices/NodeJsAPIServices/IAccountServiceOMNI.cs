/*
 * Declares asynchronous calls for accounting companies. They cover company and auxiliary details,
 * related companies, mapped legal entities and their save and delete operations, department
 * details, and charge-bearer details and types. Saves and deletes report back through
 * APIResultResponse, and reads return lists. Every call accepts a CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public interface IAccountServiceOMNI
    {
        Task<List<AccountCompanyRes>> getAccountCompany(AccountCompanyDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Reports the copy as a bool instead of an APIResultResponse like the other writes here.
        /// </summary>
        Task<bool> copyCoyAuxDetails(AccountCompanyRequests request, CancellationToken token);

        Task<List<AccountingCompanyAuxListResponse>> GetCoyAuxDetails(string coyId, CancellationToken token);

        Task<List<AuxiliaryResponse>> GetVesselAuxGeneral(VesselAuxReq request, CancellationToken token);

        Task<List<RelatedCompanyDetailsResponse>> getRelatedCompanies(string coyId, CancellationToken token);

        Task<List<CoyLegalCompanyResponseV2>> GetMappedLegalEntitiesByCoyId(string coyId, CancellationToken token);

        Task<List<CoyLegalCompanyDetailsResponseV2>> GetLegalEntitiesDetailsByCoyId(CoyLegalCompanyRequestV2 request, CancellationToken token);

        /// <summary>
        /// Uses the same CoyCompanyDetailsRequestV2 type as DeleteLegalEntity, so one request shape
        /// serves both saving and deleting.
        /// </summary>
        Task<APIResultResponse> SaveMappedLegalEntitiesDetails(CoyCompanyDetailsRequestV2 request, CancellationToken token);

        Task<List<DepartmentDetailsResponse>> GetDepartmentDetailsByDeptId(DepartmentDetailsRequest request, CancellationToken token);

        Task<APIResultResponse> DeleteLegalEntity(CoyCompanyDetailsRequestV2 request, CancellationToken token);

        Task<List<EntityChargeBearerDetailsResponse>> GetEntityChargeBearerDetailsByCoyId(EntityChargeBearerDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Takes the non-V2 CoyCompanyDetailsRequest, unlike the legal-entity save and delete
        /// calls.
        /// </summary>
        Task<APIResultResponse> SaveEntityChargeBearerDetails(CoyCompanyDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Takes no input and returns the charge-bearer type list.
        /// </summary>
        Task<List<ChargeBearerEnumResponse>> GetEntityChargeBearerTypeEnum(CancellationToken token);

        Task<List<EntChargeBearerIndicatorByCoyAndCmpIdResponse>> GetEntChargeIndicatorByCoyAndCmpId(EntChargeIndicatorDetailsByCoyAndCmpIdRequest request, CancellationToken token);

        /// <summary>
        /// Takes the company ids as a bare list, while GetCoyDetailsByCoyIds wraps its ids in a
        /// request object.
        /// </summary>
        Task<List<AccountingCompanyDetails>> GetAccCompanyDetails(List<string> coyIds, CancellationToken token);

        Task<List<CoyDetailsResponse>> GetCoyDetailsByCoyIds(CoyDetailsRequest request, CancellationToken token);
    }
}
