/*
 * Fetches accounting reference data (accounting companies, vessel account codes, general auxiliary
 * codes, crew ranks and nationalities) through GET calls on the inherited Get helper. It maps the
 * returned record sets into Lookup, AuxiliaryResponse or paged results. Each method fills a
 * query-string template from an argument array and awaits the call with the caller's cancellation
 * token. It then checks the response envelope and its result and recordset before projecting the
 * rows. Any exception raised inside a method's try block is swallowed and reported as null, so a
 * null result can mean either an error or, for some methods, no rows. The base address comes from
 * the AccountsServiceAPI app setting, which is handed to the base constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Exceptions;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.New_Requisition;
using EvraTo.Framework.Common.Services;


namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class AccountsServiceAPI : WebApiService, IAccountsServiceAPI
    {
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        private AccessToken _token;
        protected IViewModelService VMService { get { return _vMService; } }

        public AccountsServiceAPI(ILoggerService loggerService, ISecurityService securityService)
        : base(loggerService, securityService, ConfigurationManager.AppSettings["AccountsServiceAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }

        /// <summary>
        /// The parameterless constructor calls the base's parameterless constructor and passes it
        /// no logger, security service or base address, and it leaves _authenticationUrl null.
        /// </summary>
        public AccountsServiceAPI() { }

        /// <summary>
        /// Looks the company up by CoyId and returns only the first record of the set. An empty or
        /// missing set falls through to the null at the end, the same value that a caught exception
        /// produces.
        /// </summary>
        public async Task<AcccompanyEntity> GetAccountingCompanyById(string coyId, CancellationToken token)
        {
            try
            {
                var vesselApiRoot = await Get<ProcurementApiRoot<AcccompanyEntity>>("accounting-company?CoyId={0}", new object[] { coyId })
                    .WithWaitCancellation(token);

                if (vesselApiRoot != null && vesselApiRoot.result != null &&
                    vesselApiRoot.result.recordset != null && vesselApiRoot.result.recordset.Any())
                {
                    return vesselApiRoot.result.recordset.FirstOrDefault();
                }             
            }
            catch (Exception ex)
            {
                return null;
            }
            return null;
        }

        public async Task<List<Lookup>> GetAccountCodesForVessel(SearchAccountCodeRequest filter, CancellationToken token)
        {
            // The filter is read before the try block, so a null filter throws a
            // NullReferenceException to the caller instead of giving the null that the other
            // failures give.
            string vesId = filter.VesselId;
            string coyId = filter.AccountingCompanyId;
            string searchText = filter.AccountCode;
            try
            {
                // ChdPo=1 is fixed in the route, and the filter's AccountCode is sent as
                // searchText.
                var vesselApiRoot = await Get<ProcurementApiRoot<RequisitionAccountCodesForVesselResponse>>("vessel-account-codes?VesId={0}&CoyId={1}&ChdPo=1&searchText={2}", new object[] { vesId, coyId, searchText })
                    .WithWaitCancellation(token);

                // Only result is checked here. A null recordset makes Select throw, and the catch
                // turns that into null. An empty recordset gives an empty list, not null.
                if (vesselApiRoot != null && vesselApiRoot.result != null)
                {
                    return vesselApiRoot.result.recordset
                        .Select(x => new Lookup()
                        {
                            Identifier = x.AccId,
                            Description = x.ChdDesc
                        })
                        .ToList();
                }                
            }
            catch (Exception ex)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// Returns one page of auxiliary codes of the given type. The route carries the page number
        /// and page size from pagedRequest, and the same values are echoed back in the response.
        /// </summary>
        public async Task<PagedResponse<List<AuxiliaryResponse>>> GetGeneralAuxListByTypePaged(PagedRequest pagedRequest, string auxCodeType, string searchText, CancellationToken token)
        {
            try
            {
                var vesselApiRoot = await Get<ProcurementApiRoot<RequisitionGeneralAuxiliaryResponse>>("general-aux-list?AuxCodeType={0}&searchText={1}&PageNumber={2}&PageSize={3}", new object[] { auxCodeType, searchText, pagedRequest.PageNumber, pagedRequest.PageSize })
                    .WithWaitCancellation(token);

                // An empty record set returns null rather than an empty page, so no page metadata
                // reaches the caller when nothing matches.
                if (vesselApiRoot != null && vesselApiRoot.result != null
                    && vesselApiRoot.result.recordset != null && vesselApiRoot.result.recordset.Any())
                {
                    PagedResponse<List<AuxiliaryResponse>> response = new PagedResponse<List<AuxiliaryResponse>>();

                    // The total row count is taken from the first row's NumberOfRows. For example,
                    // 45 rows with PageSize 20 gives 45 / 20 = 2.25, which Math.Ceiling rounds up
                    // to 3 pages.
                    response.TotalRecords = vesselApiRoot.result.recordset.FirstOrDefault().NumberOfRows;
                    response.TotalPages = (int)Math.Ceiling((double)vesselApiRoot.result.recordset.FirstOrDefault().NumberOfRows / (double)pagedRequest.PageSize);
                    response.PageSize = pagedRequest.PageSize;
                    response.PageNumber = pagedRequest.PageNumber;
                    response.Result = vesselApiRoot.result.recordset.Select(x => new AuxiliaryResponse()
                    {
                        Identifier = x.AuxId,
                        Description = x.AuxDesc,
                        ShortCode = x.AuxShortCode
                    }).ToList();

                    return response;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
            return null;
        }

        public async Task<PagedResponse<List<AuxiliaryResponse>>> GetCrewRankListForAuxPaged(PagedRequest pagedRequest, string searchText, CancellationToken token)
        {
            try
            {
                // Uses the same paging logic as the general auxiliary list, but the route has no
                // type parameter and puts the paging values before searchText.
                var vesselApiRoot = await Get<ProcurementApiRoot<RequisitionCrewRankListResponse>>("crew-rank-list?PageNumber={0}&PageSize={1}&searchText={2}", new object[] { pagedRequest.PageNumber, pagedRequest.PageSize, searchText })
                    .WithWaitCancellation(token);

                if (vesselApiRoot != null && vesselApiRoot.result != null
                    && vesselApiRoot.result.recordset != null && vesselApiRoot.result.recordset.Any())
                {
                    PagedResponse<List<AuxiliaryResponse>> response = new PagedResponse<List<AuxiliaryResponse>>();

                    response.TotalRecords = vesselApiRoot.result.recordset.FirstOrDefault().NumberOfRows;
                    response.TotalPages = (int)Math.Ceiling((double)vesselApiRoot.result.recordset.FirstOrDefault().NumberOfRows / (double)pagedRequest.PageSize);
                    response.PageSize = pagedRequest.PageSize;
                    response.PageNumber = pagedRequest.PageNumber;
                    // Only RnkId and RnkDesc are mapped, so ShortCode stays unset on every crew
                    // rank item.
                    response.Result = vesselApiRoot.result.recordset.Select(x => new AuxiliaryResponse()
                    {
                        Identifier = x.RnkId,
                        Description = x.RnkDesc
                    }).ToList();
                    return response;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
            return null;
        }

        public async Task<List<Lookup>> GetNationalityLookup(string searchText, CancellationToken token)
        {
            try
            {
                var vesselApiRoot = await Get<ProcurementApiRoot<RequisitionNationalityResponse>>("nationality?searchText={0}", new object[] { searchText })
                    .WithWaitCancellation(token);

                // As with the account codes, an empty record set gives an empty list, and a null
                // one ends in the catch as null.
                if (vesselApiRoot != null && vesselApiRoot.result != null)
                {
                    return vesselApiRoot.result.recordset
                        .Select(x => new Lookup()
                        {
                            Identifier = x.NatId,
                            Description = x.NatDescription
                        })
                        .ToList();
                }
            }
            catch (Exception ex)
            {
                return null;
            }
            return null;
        }

        public async Task<Lookup> GetAccCodeDetailsForVesByAccId(string coyId, string vesselId, string searchText, CancellationToken token)
        {
            try
            {
                // Arguments are placed in the order vesselId, coyId. So VesId receives vesselId and
                // CoyId receives coyId.
                var vesselApiRoot = await Get<ProcurementApiRoot<RequisitionAccCodeDetailsResponse>>("vessel-account-codes?ChdPo=1&VesId={0}&CoyId={1}&searchText={2}", new object[] { vesselId, coyId, searchText })
                    .WithWaitCancellation(token);

                if (vesselApiRoot != null && vesselApiRoot.result != null)
                {
                    // All rows are projected to Lookup and then only the first is returned. When
                    // there are no rows, FirstOrDefault gives null.
                    return vesselApiRoot.result.recordset
                        .Select(x => new Lookup()
                        {
                            Identifier = x.AccId,
                            Description = x.ChdDesc
                        })
                        .ToList()
                        .FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                return null;
            }
            return null;
        }

    }
}
