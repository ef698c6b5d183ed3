/*
 * Declares asynchronous lookups of accounting companies, account codes, auxiliary lists, crew
 * ranks and nationalities. Results are either Lookup items or paged AuxiliaryResponse lists. The
 * paged members take a PagedRequest and a search text, and the general auxiliary list also takes
 * an aux code type.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface IAccountsServiceAPI
    {
        /// <summary>
        /// Returns an entity class from the data access layer rather than a contract model.
        /// </summary>
        public Task<AcccompanyEntity> GetAccountingCompanyById(string coyId, CancellationToken token);
        public Task<List<Lookup>> GetAccountCodesForVessel(SearchAccountCodeRequest filter, CancellationToken token);
        public Task<PagedResponse<List<AuxiliaryResponse>>> GetGeneralAuxListByTypePaged(PagedRequest pagedRequest, string auxCodeType, string searchText, CancellationToken token);
        public Task<PagedResponse<List<AuxiliaryResponse>>> GetCrewRankListForAuxPaged(PagedRequest pagedRequest, string searchText, CancellationToken token);
        public Task<List<Lookup>> GetNationalityLookup(string searchText, CancellationToken token);
        public Task<Lookup> GetAccCodeDetailsForVesByAccId(string coyId, string vesselId, string searchText, CancellationToken token);
    }
}
