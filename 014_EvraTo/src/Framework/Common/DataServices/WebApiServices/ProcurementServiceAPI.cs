/*
 * Wraps a remote procurement HTTP API for vessel, project, department, component, part and
 * requisition data. Each method builds a relative route with numbered placeholders, calls the
 * inherited Get or PostAsJSon, and passes the caller's cancellation token through
 * WithWaitCancellation. The returned ProcurementApiRoot's result.recordset is then mapped into the
 * program's own lookup, paging or entity types. Every remote call sits inside a try/catch that
 * swallows any exception and returns null, so callers get null both for a failed call and for a
 * missing or rejected result. The paged searches work out their page totals from the NumberOfRows
 * value on the first returned row.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.New_Requisition;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Typed client over the procurement service: the base WebApiService carries the transport, and
    /// this class only shapes routes and maps responses.
    /// </summary>
    public class ProcurementServiceAPI : WebApiService,IProcurementServiceAPI
    {

        /// <summary>
        /// Read from the WebApiAuthenticationServerUrl app setting in the logging constructor only;
        /// the parameterless constructor leaves it null.
        /// </summary>
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService => _vMService;
        private readonly string _queryUrl;
        private AccessToken _token;


        /// <summary>
        /// The service base address comes from the ProcurementServiceAPI app setting and is handed
        /// to the base constructor, so a missing key reaches the base as null.
        /// </summary>
        public ProcurementServiceAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["ProcurementServiceAPI"], true)
        {
            this._authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        /// <summary>
        /// Runs the base default constructor and reads no configuration, so neither URL setting is
        /// loaded on this path.
        /// </summary>
        public ProcurementServiceAPI()
        {

        }

        /// <summary>
        /// Unlike the other routes here this one is a rooted path; any exception, including an
        /// unreachable service, comes back as null rather than being thrown.
        /// </summary>
        public async Task<string> IsAPIRunning()
        {
            try
            {
                return await Get<string>("/api/V1/MarineAPI/IsAPIRunning/");
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Looks up managed vessels by name; the menu item type is fixed, with "+" standing for a
        /// space in the query string.
        /// </summary>
        public async Task<List<ManagementVesselDetail>> GetManagementVesselLookup(ManagementVesselFilter filter, CancellationToken token)
        {
            // A null filter is allowed and sends an empty SearchText, so the server receives
            // "SearchText=&..." rather than the call failing.
            string searchText = filter != null ? filter.VesselName : string.Empty;
            try
            {
                var result = await Get<ProcurementApiRoot<ManagementVesselDetail>>("management-vessel-lookup?SearchText={0}&MenuItemType=My+Responsibilities", searchText)
                    .WithWaitCancellation<ProcurementApiRoot<ManagementVesselDetail>>(token);


                // The recordset is returned as it is, so the caller may still receive a null or
                // empty list when the envelope itself is present.
                if (result != null && result.result != null)
                {
                    return result.result.recordset;
                }

            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Searches projects by description within a vessel and reduces each row to an id and
        /// description pair.
        /// </summary>
        public async Task<List<ProjectLookupSearchResponse>> GetProjectLookupSearch(ProjectLookupSearchRequest filter, CancellationToken token)
        {
            // These reads happen before the try block, so a null filter throws to the caller
            // instead of producing the usual null result.
            string vesId = filter.VesselId;
            string progDesc = filter.ProjectDescription;
            try
            {
                // Placeholder order matters: {0} fills PRJDes with the description and {1} fills
                // VesId with the vessel id.
                var result = await Get<ProcurementApiRoot<RequisitionProjectLookupSearchResponse>>("project-lookup?PRJDes={0}&VesId={1}", progDesc, vesId)
                    .WithWaitCancellation<ProcurementApiRoot<RequisitionProjectLookupSearchResponse>>(token);


                if (result != null && result.result != null)
                {
                    // A null recordset makes Select throw inside the try, and the catch turns that
                    // into a null result.
                    return result.result.recordset.Select(x => new ProjectLookupSearchResponse()
                    {
                        Description = x.PrjDesc,
                        ProjectId = x.PrjId,
                    }).ToList();
                }

            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Fetches departments and maps DepId, DepName and DepShortcode onto the generic Lookup
        /// shape used by dropdowns.
        /// </summary>
        public async Task<List<Lookup>> GetDepartmentList(DepartmentFilter filter, CancellationToken token)
        {
            // An unset IsValidPO is sent as false, so a filter without a value asks for the same
            // list as an explicit false.
            bool isValidPO = filter.IsValidPO.HasValue ? filter.IsValidPO.Value : false;
            try
            {
                var result = await Get<ProcurementApiRoot<RequisitionDepartmentListResponse>>("department-list?IsValidPO={0}", isValidPO)
                    .WithWaitCancellation<ProcurementApiRoot<RequisitionDepartmentListResponse>>(token);


                if (result != null && result.result != null)
                {
                    return result.result.recordset.Select(x => new Lookup()
                    {
                        Identifier = x.DepId,
                        Description = x.DepName,
                        ShortCode = x.DepShortcode
                    }).ToList();
                }

            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Pages through vessel auxiliary codes; the CMTId value in the route is fixed, so only
        /// paging and search text vary per call.
        /// </summary>
        public async Task<PagedResponse<List<AuxiliaryResponse>>> GetVesselAuxListPaged(PagedRequest pagedRequest, string searchText, CancellationToken token)
        {
            try
            {
                var result = await Get<ProcurementApiRoot<RequisitionVesselAuxListResponse>>("vessel-aux-list-paged?PageNumber={0}&PageSize={1}&CMTId=EVESS&searchText={2}", pagedRequest.PageNumber, pagedRequest.PageSize, searchText)
                     .WithWaitCancellation<ProcurementApiRoot<RequisitionVesselAuxListResponse>>(token);

                // An empty page comes back as null rather than as an empty PagedResponse, so
                // callers must treat null as "no rows" as well as "failed".
                if (result != null && result.result != null && result.result.recordset != null && result.result.recordset.Any())
                {
                    var response = new PagedResponse<List<AuxiliaryResponse>>();
                    // NumberOfRows is read from the first row and taken as the total across all
                    // pages. For example, 245 rows at a page size of 20 gives 245 / 20 = 12.25,
                    // which rounds up to 13 pages; PageSize must be positive for this count to
                    // mean anything.
                    response.TotalRecords = result.result.recordset.FirstOrDefault().NumberOfRows;
                    response.TotalPages = (int)Math.Ceiling((double)result.result.recordset.FirstOrDefault().NumberOfRows / (double)pagedRequest.PageSize);
                    response.PageSize = pagedRequest.PageSize;
                    response.PageNumber = pagedRequest.PageNumber;
                    response.Result = result.result.recordset.Select(x => new AuxiliaryResponse()
                    {
                        Identifier = x.WelnerenAuxcode,
                        CoyID = x.CoyId,
                        Description = x.VmoDesc,
                        ShortCode = x.WelnerenId
                    }).ToList();
                    return response;
                }

            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Turns spare part type rows for the given order types into LLBLGen-style entities, each
        /// carrying its order type mapping.
        /// </summary>
        public async Task<EntityCollection<SparePartTypeEntity>> GetSparePartTypeByOrdTypes(List<string> types, CancellationToken token)
        {
            // The types are joined with commas, so ["A","B"] becomes "A,B" and an empty list sends
            // an empty OrderType; this runs outside the try, so a null list throws to the caller.
            string purchTypes = string.Join(",", types);
            try
            {
                var result = await Get<ProcurementApiRoot<RequisitionSparePartTypeResponse>>("spare-part-details?OrderType={0}", purchTypes)
                    .WithWaitCancellation<ProcurementApiRoot<RequisitionSparePartTypeResponse>>(token);

                if (result != null && result.result != null)
                {
                    // Rows are not grouped, so a spare part type returned for two order types
                    // yields two separate entities, each with a single mapping.
                    var response = new EntityCollection<SparePartTypeEntity>();
                    response.AddRange(result.result.recordset.Select(x =>
                    {
                        var sp = new SparePartTypeEntity()
                        {
                            SptCode = x.SptCode,
                            SptDescription = x.SptDescription,
                            SptId = x.SptId,
                            SptName = x.SptName
                        };
                        sp.OrderTypeSparePartMappings.Add(new OrderTypeSparePartMappingEntity()
                        {
                            OspOrderType = x.OSP_OrderType
                        });
                        return sp;
                    }));

                    return response;
                }

            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Resolves purchasing attribute rows for a set of lookup codes, keeping the sort order so
        /// callers can order the values.
        /// </summary>
        public async Task<List<PurchasingAttributeLookupCodeDetail>> GetPurchAttributeByLookupCode(List<PurchAttributeLookupCode> codes, CancellationToken token)
        {
            // Each code goes in as its ToString text, and the texts are comma-joined into one
            // LookupCode value.
            string lookupCodes = string.Join(",", codes);
            try
            {
                var result = await Get<ProcurementApiRoot<RequisitionPurchAttributeResponse>>("purch-attribute-lookup-code?LookupCode={0}", lookupCodes)
                    .WithWaitCancellation<ProcurementApiRoot<RequisitionPurchAttributeResponse>>(token);


                if (result != null && result.result != null && result.result.recordset != null)
                {
                    return result.result.recordset.Select(x => new PurchasingAttributeLookupCodeDetail()
                    {
                        PatId = x.PatId,
                        PatName = x.PatName,
                        LookupCode = x.PatLookupCode,
                        PatDescription = x.PatDescription,
                        SortOrder = x.PatSortOrder
                    }).ToList();
                }

            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Calls the same lookup-code route as GetPurchAttributeByLookupCode, but returns the rows
        /// directly as MaintenanceAttributeLookup without remapping.
        /// </summary>
        public async Task<List<MaintenanceAttributeLookup>> GetMaintenanceAttributes(List<MaintenanceAttributeLookupCode> codes, CancellationToken token)
        {
            string lookupCodes = string.Join(",", codes);

            try
            {
                var result = await Get<ProcurementApiRoot<MaintenanceAttributeLookup>>("purch-attribute-lookup-code?LookupCode={0}", lookupCodes)
                    .WithWaitCancellation<ProcurementApiRoot<MaintenanceAttributeLookup>>(token);


                if (result != null && result.result != null)
                {
                    return result.result.recordset;
                }

            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Fetches accounting company details for a vessel through the lookup-code route, passing
        /// the vessel id as the LookupCode value.
        /// </summary>
        public async Task<AccountCompanyInfo> GetVesselAccountCompanyInfo(string vesselId, CancellationToken token)
        {
            try
            {
                var result = await Get<ProcurementApiRoot<RequisitionVesselAccountResponse>>("purch-attribute-lookup-code?LookupCode={0}", vesselId)
                    .WithWaitCancellation<ProcurementApiRoot<RequisitionVesselAccountResponse>>(token);


                if (result != null && result.result != null)
                {
                    // Only the first mapped row is used; an empty recordset gives null through
                    // FirstOrDefault, while a null recordset throws and is caught as null.
                    return result.result.recordset.Select(x => new AccountCompanyInfo()
                    {
                        COY_ID = x.CoyId,
                        CUR_ID = x.CoyCurr,
                        Coy_Local_CUR_ID = x.CoyLocalCurr,
                        VesselAuxCode = x.WelnerenAuxcode

                    }).ToList()
                        .FirstOrDefault();
                }

            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Searches components on a vessel by name, one page at a time, and returns rows shaped for
        /// order entry.
        /// </summary>
        public async Task<PagedResponse<List<ComponentSearchResponse>>> GetComponentsForOrder(ComponentSearchRequest request, PagedRequest pagedRequest, CancellationToken token)
        {
            try
            {
                // Whatever page size the caller asked for, this request and the TotalPages
                // division both use 100; for example, 250 matching rows gives Ceiling(2.5) = 3
                // pages.
                pagedRequest.PageSize = 100;
                var result = await Get<ProcurementApiRoot<RequisitionComponentSearchResponse>>("search-component-paged?PageNumber={0}&PageSize={1}&VesId={2}&SearchText={3}", pagedRequest.PageNumber, pagedRequest.PageSize, request.VesId, request.ComponentName)
                    .WithWaitCancellation<ProcurementApiRoot<RequisitionComponentSearchResponse>>(token);

                if (result != null && result.result != null && result.result.recordset != null && result.result.recordset.Any())
                {
                    var response = new PagedResponse<List<ComponentSearchResponse>>();
                    response.TotalRecords = result.result.recordset.FirstOrDefault().NumberOfRows;
                    response.TotalPages = (int)Math.Ceiling((double)result.result.recordset.FirstOrDefault().NumberOfRows / (double)pagedRequest.PageSize);
                    response.PageSize = pagedRequest.PageSize;
                    response.PageNumber = pagedRequest.PageNumber;
                    // Marketplace status is not part of this response, so every row is reported as
                    // not active in the marketplace.
                    response.Result = result.result.recordset.Select(x => new ComponentSearchResponse()
                    {
                        ComponentId = x.ComponentId,
                        ComponentName = x.ComponentName,
                        IsCritical = x.IsCriticalComponent,
                        ComponentPosition = x.Position,
                        IsMarketPlaceActive = false
                    }).ToList();
                    return response;
                }

            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Runs the same paged component search as GetComponentsForOrder but maps into
        /// ComponentDetail for lookup controls.
        /// </summary>
        public async Task<PagedResponse<List<ComponentDetail>>> GetComponentsForOrderLookup(ComponentSearchRequest request, PagedRequest pagedRequest, CancellationToken token)
        {
            try
            {
                // This call also forces the page size to 100, so page numbers line up with
                // GetComponentsForOrder for the same search.
                pagedRequest.PageSize = 100;
                var result = await Get<ProcurementApiRoot<RequisitionComponentSearchResponse>>("search-component-paged?PageNumber={0}&PageSize={1}&VesId={2}&SearchText={3}", pagedRequest.PageNumber, pagedRequest.PageSize, request.VesId, request.ComponentName)
                    .WithWaitCancellation<ProcurementApiRoot<RequisitionComponentSearchResponse>>(token);

                if (result != null && result.result != null && result.result.recordset != null && result.result.recordset.Any())
                {
                    var response = new PagedResponse<List<ComponentDetail>>();
                    response.TotalRecords = result.result.recordset.FirstOrDefault().NumberOfRows;
                    response.TotalPages = (int)Math.Ceiling((double)result.result.recordset.FirstOrDefault().NumberOfRows / (double)pagedRequest.PageSize);
                    response.PageSize = pagedRequest.PageSize;
                    response.PageNumber = pagedRequest.PageNumber;
                    response.Result = result.result.recordset.Select(x => new ComponentDetail()
                    {
                        ComponentId = x.ComponentId,
                        ComponentName = x.ComponentName,
                        IsCriticalComponent = x.IsCriticalComponent,
                        Position = x.Position
                    }).ToList();
                    return response;
                }

            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Lists the parts of a vessel component, optionally narrowed by order, part name and maker
        /// reference, with stock and pricing details.
        /// </summary>
        public async Task<List<PartSearchResponse>> GetPartsByVesselComponent( PartSearchRequest partrequest, CancellationToken token)
        {

            try
            {
                // The six placeholders are filled in argument order: vessel, component, accounting
                // company, order number, part name and maker reference.
                var result = await Get<ProcurementApiRoot<RequisitionPartsByVesselComponentResponse>>("parts-vessel-component?VES_ID={0}&PTR_ID={1}&COY_ID={2}&OrderNo={3}&PartName={4}&MakerRerference={5}", 
                    partrequest.VesselId,
                    partrequest.ComponentId, 
                    partrequest.AccountingCompanyId, 
                    partrequest.OrderNumber, 
                    partrequest.PartName,
                    partrequest.MakerReferenceNumber
                    )
                    .WithWaitCancellation<ProcurementApiRoot<RequisitionPartsByVesselComponentResponse>>(token);

                if (result != null && result.result != null)
                {
                    // As elsewhere, a null recordset throws inside Select and is turned into a
                    // null result by the catch.
                    return result.result.recordset.Select(x => new PartSearchResponse()
                    {
                        VesselInventoryId = x.VIV_ID,
                        PartId = x.PTR_ID,
                        PartName = x.PTR_NAME,
                        MakersReference = x.VIV_MakersRef,
                        DrawingPosition = x.VIV_DrawingPos,
                        ComponentId = x.Par_Id,
                        RemainingOnBoard = x.VIV_ROB,
                        DangerousGoods = x.VIV_DangerousGoods,
                        CertificateRequired = x.Viv_CertificateRequired,
                        Comment = x.VIV_Comment,
                        EstimatedPrice = x.EstimatePrice == null ? (decimal?)null : (decimal)x.EstimatePrice,
                        PendingOrderCount = x.PendingOrders,
                        IsMarketPlacePart = x.IsMarketPlacePart != 0,
                        IsMarketPlaceComponent = x.IsMarketPlaceComponent != 0,
                        Component = new ComponentDetail()
                        {
                            ComponentNotes = x.ComponentNotes,
                            ComponentType = x.ComponentType,
                            IsCriticalComponent = x.IsCriticalComponent != 0
                        }

                    }).ToList();
                }

            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Creates a requisition from the caller's request and returns the resulting order number
        /// and accounting company.
        /// </summary>
        public async Task<OrderPreview> CreateRequisition(CreateRequisitionRequest request, CancellationToken token)
        {
            // The outbound DTO is built outside the try, so a null request or null nested values
            // throw to the caller instead of returning null.
            var reqRequest = new RequisitionCreateRequistionRequest()
            {

                VesselId = request.VesselId,
                OrdStage = request.OrderStage.ToString(),
                AccountingCompanyId = request.AccountingCompanyId,
                OrderName = request.OrderName,
                AccountId = request.AccountId,
                OrderType = request.OrderType.ToString(),
                OrderPriority = request.OrderPriority.ToString(),
                ExpectedPortId = request.ExpectedPortId != null ? request.ExpectedPortId : "",
                ExpectedDeliveryDate = request.ExpectedDeliveryDate,
                SparePartTypeId = request.SparePartTypeId,
                IsHazardousMaterial = request.IsHazardousMaterial ? 1 : 0,
                EquipmentId = request.EquipmentId,
                OrderNotes = request.OrderNotes,
                ProjectId = request.ProjectId,
                DepartmentId = request.DepartmentId,
                IsRequisitionAuthorised = 1,
                CertificateRequired = request.CertificateRequired,
                CatalogId = request.CatalogId,
                ApplicableForDryDock = request.ApplicableForDryDock,
                PatIdPriorityReason = request.PatIdPriorityReason,
                PriorityJustification = request.PriorityJustification,
                CatalogueSource = request.CatalogueSource,
                CatalogueSourceId = request.CatalogueSourceId,
                OrderLinesXML = request.OrderLineDetails != null && request.OrderLineDetails.Any() ? request.OrderLineDetails.Select(x => new
                OrderLinesXMLRequest()
                {
                    ROD_ID = x.OrderLineId,
                    VIV_ID = x.VesselInventoryId,
                    ROD_QuantityRequested = x.QuantityRequired.ToString(),
                    ROD_QuantityEnquired = x.QuantityEnquired.ToString(),
                    PTR_ID = x.Position,
                    ACC_ID = x.AccountId
                }).ToList() : null
            };

            // Auxiliary ids are copied only when an Auxiliaries object is supplied; otherwise
            // those fields keep their defaults in the DTO.
            if (request.Auxiliaries != null)
            {
                reqRequest.ClaimsId = request.Auxiliaries.ClaimsId;
                reqRequest.CrewRankId = request.Auxiliaries.CrewRankId;
                reqRequest.General1Id = request.Auxiliaries.General1Id;
                reqRequest.General3Id = request.Auxiliaries.General3Id;
                reqRequest.NationalityId = request.Auxiliaries.NationalityId;
                reqRequest.SeasonalId = request.Auxiliaries.SeasonalId;
            }

            try
            {

                var response = await PostAsJSon<ProcurementApiRoot<RequisitionOrderPreviewResponse>, RequisitionCreateRequistionRequest>("create-requisition", reqRequest, false)
                    .WithWaitCancellation<ProcurementApiRoot<RequisitionOrderPreviewResponse>>(token);

                // Only the first returned row is used; an empty or missing recordset gives null,
                // the same as a failed post.
                if (response != null && response.result != null && response.result.recordset != null && response.result.recordset.Any())
                {
                    return response.result.recordset.Select(x => new OrderPreview()
                    {
                        AccountingCompanyId = x.CoyId,
                        OrderNumber = x.OrdOrderNo
                    }).FirstOrDefault();
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }
    }
}
