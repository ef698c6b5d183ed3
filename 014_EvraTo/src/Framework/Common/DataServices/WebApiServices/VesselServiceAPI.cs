/*
 * Queries a vessel service over HTTP for requisition data: procurement setup with default home
 * ports, vessel positions, a paged port search, paged insurance claims, vessel catalogs and
 * allowed account auxiliaries. Each method fills a query path template with its arguments through
 * the inherited Get helper and applies the cancellation token through WithWaitCancellation. It
 * then reads rows from the recordset inside a ProcurementApiRoot wrapper and projects them into
 * caller-facing model types, renaming service columns such as PrtName or CatId. Exceptions of any
 * kind, cancellation included, are caught and returned as null.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.New_Requisition;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using VesselPositionLookup = EvraTo.Contracts.Custom.Vessel.VesselPositionLookup;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Contracts.Enums;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class VesselServiceAPI : WebApiService, IVesselServiceAPI
    {
        #region Privates
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        private AccessToken _token;
        #endregion

        protected IViewModelService VMService => _vMService;

        /// <summary>
        /// Besides the base address from the VesselServiceAPI setting, the constructor stores the
        /// WebApiAuthenticationServerUrl setting in _authenticationUrl.
        /// </summary>
        public VesselServiceAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselServiceAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }

        public VesselServiceAPI()
        {
        }
        public async Task<VesProcurementSetupForRequisitionResponse> GetVesProcurementSetupForRequisition(string coyId, string vesId, CancellationToken token)
        {
            try
            {
                // The template puts VesId before CoyId, so vesId is passed first even though the
                // method takes its parameters the other way round.
                var response = await Get<ProcurementApiRoot<RequisitionDefaultHomePortResponse>>("procurement-setup-for-requisition?VesId={0}&CoyId={1}", vesId, coyId).WithWaitCancellation(token);
                // Only the wrapper and its result are checked here; if recordset is null, the
                // Select below throws and the catch returns null.
                if (response != null && response.result != null)
                {
                    var result = new VesProcurementSetupForRequisitionResponse();
                    // Each row becomes one DefaultHomePortResponse, with PrtIdDefHome supplying
                    // the port id. An empty recordset gives an empty list, not null.
                    result.DefaultHomePortResponse = response.result.recordset.Select(x => new DefaultHomePortResponse()
                    {
                        Country = x.Country,
                        PortId = x.PrtIdDefHome,
                        PortName = x.PrtName,
                        Type = x.Type
                    }).ToList();
                    return result;
                }
                return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<List<VesselPositionLookup>> GetVesPositionForRequisition(string vesId, DateTime expectedDeliveryDate, CancellationToken token)
        {
            try
            {
                // The template puts ExpectedDeliveryDate first, so the date is passed before
                // vesId. How the DateTime is written into the query is left to the base Get
                // formatting.
                var response = await Get<ProcurementApiRoot<RequisitionVesPositionRespone>>("vessel-position-requisition?ExpectedDeliveryDate={0}&VesselId={1}", expectedDeliveryDate, vesId).WithWaitCancellation(token);
                if (response != null && response.result != null)
                {
                    // Each row becomes one lookup entry, with the row's Country as CountryCode and
                    // PrtName as Port.
                    var result = response.result.recordset.Select(x => new VesselPositionLookup()
                    {
                        CountryCode = x.Country,
                        Port = x.PrtName,
                        PortId = x.PrtIdDefHome,
                        PosId = x.PrtIdDefHome
                    }).ToList();
                    return result;
                }
                return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }



        public async Task<PagedResponse<List<PortDetail>>> SearchPortsPaged(string searchText, PagedRequest pagedRequest, CancellationToken token)
        {
            try
            {
                // PageNumber and PageSize go into the query unchanged, so the service selects the
                // page and this method only reshapes it.
                var result = await Get<ProcurementApiRoot<RequisitionPortDetailResponse>>("ports?PageNumber={0}&PageSize={1}&PRTName={2}", pagedRequest.PageNumber, pagedRequest.PageSize, searchText).WithWaitCancellation(token);
                // A missing or empty recordset skips the mapping and falls through to the empty
                // PagedResponse at the end, while an exception returns null instead.
                if (result != null && result.result != null && result.result.recordset != null && result.result.recordset.Any())
                {
                    var response = new PagedResponse<List<PortDetail>>();
                    // The total row count is taken only from the first row's NumberOfRows.
                    response.TotalRecords = result.result.recordset.FirstOrDefault().NumberOfRows;
                    // The page count is the total divided by the page size, rounded up: 45 rows at
                    // size 20 gives 45 / 20.0 = 2.25, which rounds up to 3 pages.
                    response.TotalPages = (int)Math.Ceiling(((double)result.result.recordset.FirstOrDefault().NumberOfRows / pagedRequest.PageSize));
                    response.PageSize = pagedRequest.PageSize;
                    response.PageNumber = pagedRequest.PageNumber;
                    response.Result = result.result.recordset.Select(x =>
                    {
                        // The nullable flags PrtIsServiceMapped and PortAlertAdded become false
                        // when the service leaves them null.
                        var portDetail =
                            new PortDetail()
                            {
                                PortIdentifier = x.PrtId,
                                PortName = x.PrtName,
                                CountryCode = x.CntId,
                                PortServiceMapped = x.PrtIsServiceMapped ?? false,
                                PortAlertAdded = x.PortAlertAdded ?? false,
                                CountryName = x.CntDesc,
                                UNLocode = x.PrtUnctad,
                                WorldRegion = x.CntWorldRegion,
                                Continent = x.CntContinent
                            };

                        return portDetail;
                    }).ToList();
                    return response;
                }
            }
            catch (Exception e)
            {
                return null;
            }
            // Reached only when the call succeeds but returns no rows. The result is a response
            // with default totals and no list, not null.
            return new PagedResponse<List<PortDetail>>();
        }

        public async Task<PagedResponse<List<AuxiliaryResponse>>> GetInsuranceClaimsByCoyIdPaged(PagedRequest pagedRequest, string coyId, string searchText, CancellationToken token)
        {
            try
            {
                // This endpoint takes the company id first and names its paging parameters
                // iPageNumber and iPageSize, so the argument order follows that template.
                var result = await Get<ProcurementApiRoot<RequisitionAuxiliaryResponse>>("insurance-claim-coyid?CoyId={0}&searchText={1}&iPageNumber={2}&iPageSize={3}", coyId, searchText, pagedRequest.PageNumber, pagedRequest.PageSize).WithWaitCancellation(token);
                // Unlike SearchPortsPaged, no rows here yields null rather than an empty page.
                if (result != null && result.result != null && result.result.recordset != null && result.result.recordset.Any())
                {
                    var response = new PagedResponse<List<AuxiliaryResponse>>();
                    response.TotalRecords = result.result.recordset.FirstOrDefault().NumberOfRows;
                    // The rounding matches the port search: 7 rows at size 5 gives 7 / 5.0 = 1.4,
                    // which rounds up to 2 pages.
                    response.TotalPages = (int)Math.Ceiling(((double)result.result.recordset.FirstOrDefault().NumberOfRows / pagedRequest.PageSize));
                    response.PageSize = pagedRequest.PageSize;
                    response.PageNumber = pagedRequest.PageNumber;
                    response.Result = result.result.recordset.Select(x =>
                    {
                        // CoyID is copied from the argument, not from the row, so every entry
                        // carries the company id that was requested.
                        var auxResponse =
                            new AuxiliaryResponse()
                            {
                                Identifier = x.IclId,
                                CoyID = coyId,
                                Description = x.IclName,
                                ShortCode = x.IclNumberAux                               
                            };

                        return auxResponse;
                    }).ToList();
                    return response;
                }
                return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<List<AvailableCatalogResponse>> GetVesselCatalogsByVesIdAndType(string vesselId, PurchaseOrderType type, CancellationToken token)
        {
            // The enum is converted to its key before the try block, so an exception from
            // EnumsHelper.GetKeyValue reaches the caller instead of becoming null.
            var purchType = EnumsHelper.GetKeyValue(type);
            try
            {
                var result = await Get<ProcurementApiRoot<RequisitionVesselCatalogsResponse>>("vessel-catalogs?CATType={0}&VesId={1}", purchType, vesselId).WithWaitCancellation(token);
                // A non-null result with an empty recordset yields an empty list; a null recordset
                // throws in Select and ends as null through the catch.
                if (result != null && result.result != null)
                {
                    var resultList = result.result.recordset.Select(x =>
                    {
                        // Catalog flags, validity dates and the catalogue URL are copied as they
                        // come, with CatIsContract becoming IsContracted.
                        var catalogResponse =
                            new AvailableCatalogResponse()
                            {
                                CatId = x.CatId,
                                CatalogName = x.CatName,
                                IsContracted = x.CatIsContract,
                                FromDate = x.CatFromDate,
                                ToDate = x.CatToDate,
                                CatalogURL = x.CatCatalogueUrl
                            };

                        return catalogResponse;
                    }).ToList();
                    return resultList;
                }
                return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<ApplicableAccountAuxiliaries> GetAuxByAccCodeAndCoyId(string accountingId, string coyId, CancellationToken token)
        {
            try
            {
                // CoyId comes first in the template, so coyId is passed before accountingId
                // despite the method's parameter order.
                var result = await Get<ProcurementApiRoot<RequisitionApplicableAccountAuxiliariesResponse>>("aux-for-vessel?CoyId={0}&AccId={1}", coyId, accountingId).WithWaitCancellation(token);
                if (result != null && result.result != null)
                {
                    // Select is lazy and FirstOrDefault stops after one element, so only the first
                    // row is mapped and any later rows are ignored. With no rows, the method
                    // returns null.
                    var resultList = result.result.recordset.Select(x =>
                    {
                        // Each Chd-prefixed column fills the matching Aux property, while Vessel,
                        // Expense, Aux7 to Aux9, Department, Employee, Project and Group keep
                        // their names.
                        var allowableAUX =
                            new ApplicableAccountAuxiliaries()
                            {
                                AuxClaims = x.ChdAuxClaims,
                                AuxSeasonal = x.ChdAuxSeasonal,
                                AuxNationality = x.ChdAuxNationality,
                                AuxRank = x.ChdAuxRank,
                                AuxGeneral1 = x.ChdAuxGen1,
                                AuxGeneral3 = x.ChdAuxgen3,
                                AuxVessel = x.ChdAuxVessel,
                                Vessel = x.Vessel,
                                Expense = x.Expense,
                                Aux7 = x.Aux7,
                                Aux8 = x.Aux8,
                                Aux9 = x.Aux9,
                                Department = x.Department,
                                Employee = x.Employee,
                                Project = x.Project,
                                Group = x.Group
                            };
                        return allowableAUX;
                    }).FirstOrDefault();
                    return resultList;
                }
                return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }

    }
}
