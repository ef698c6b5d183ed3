/*
 * Copies incoming request data onto a purchase order entity and its child collections before the
 * entity is saved. The create and update requisition setters first fill the header fields, then
 * add or renumber order lines, and then build one supplier quotation per supplied supplier, with a
 * quote line for every order line not flagged as deleted. Because the quotation step reads
 * OrderLines, the order lines must be set first, or new lines get no supplier quote lines. The
 * other methods fill freight order delivery data, move accrual balances between final and proposed
 * values, and zero every balance when an order is cancelled.
 */
using EvraTo.DataServices.Shared.Contracts.Belvito;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class PurchorderEntity
    {
        /// <summary>
        /// Sets an entity into the object to create Purchase requisition
        /// </summary>
        /// <param name="createRequisitionRequest"></param>
        /// <param name="userName"></param>
        /// <param name="vesselShortCode"></param>
        public void SetCreateRequisitionProperties(CreateRequisitionRequest createRequisitionRequest, string userId, string userName, string vesselShortCode, List<string> vivIdsWithCertRequired)
        {
            // Only the date part is kept, so every date field stamped below from this value
            // carries midnight of the current day.
            DateTime currentDate = DateTime.Now.Date;
            OrdOrderName = createRequisitionRequest.OrderName;
            // The user id, not the user name, is stored as originator and is copied again below as
            // the entering user when the requisition is authorised.
            OrdOriginator = userId;
            OrdDateOriginated = currentDate;

            // A null flag counts as authorised, so a request that leaves it unset moves straight
            // to Authorized with the entry date and entering user filled in.
            if (createRequisitionRequest.IsRequisitionAuthorised ?? true)
            {
                OrdStatus = PurchaseOrderStatus.Authorized;
                OrdDateEntered = currentDate;
                OrdEnterBy = OrdOriginator;
            }
            else
            {
                OrdStatus = PurchaseOrderStatus.Requisition;
            }

            // The stage is always reset to Requisition, whatever the status chosen above.
            OrdStage = PurchaseOrderStage.Requisition; //related to supplier quotation
            OrdType = createRequisitionRequest.OrderType;

            OrdDateExpectDelivery = createRequisitionRequest.ExpectedDeliveryDate;
            OrdDelivery = createRequisitionRequest.ExpectedDeliveryDate;

            // An empty or blank port leaves any existing expected location unchanged instead of
            // clearing it.
            if (!string.IsNullOrWhiteSpace(createRequisitionRequest.ExpectedPortId))
            {
                OrdExpectLocation = createRequisitionRequest.ExpectedPortId;
            }

            PosId = createRequisitionRequest.PosId;

            // Converting the flag gives 1 for true and 0 for false.
            OrdHazard = Convert.ToByte(createRequisitionRequest.IsHazardousMaterial);

            // The certificate flag is copied only for victualling orders and is left as it was for
            // every other order type.
            if (createRequisitionRequest.OrderType == PurchaseOrderType.Victualling)
            {
                OrdTypeAppCerReq = createRequisitionRequest.CertificateRequired;
            }

            VesId = createRequisitionRequest.VesselId;
            VccShortCode = vesselShortCode;
            CoyId = createRequisitionRequest.AccountingCompanyId;
            AccId = createRequisitionRequest.AccountId;
            PtrId = createRequisitionRequest.EquipmentId;
            OrdNotes = createRequisitionRequest.OrderNotes;
            // Freight is zeroed and the authorised and order dates cleared, so a requisition set
            // up here carries no authorisation or ordering state.
            OrdFreight = 0;
            OrdDateAuthorised = null;
            OrdOrderDate = null;
            OrdOrderStatus = createRequisitionRequest.OrderPriority;
            OrdDateStatus = currentDate;
            SptId = createRequisitionRequest.SparePartTypeId;
            OrdProjectNo = createRequisitionRequest.ProjectId;
            DepId = createRequisitionRequest.DepartmentId;
            OrdApplicableForDryDock = createRequisitionRequest.ApplicableForDryDock;

            // Without an Auxiliaries block, all seven auxiliary fields keep their current values.
            if (createRequisitionRequest.Auxiliaries != null)
            {
                OrdClaims = createRequisitionRequest.Auxiliaries.ClaimsId;
                OrdRank = createRequisitionRequest.Auxiliaries.CrewRankId;
                OrdAuxgen1 = createRequisitionRequest.Auxiliaries.General1Id;
                OrdAuxgen3 = createRequisitionRequest.Auxiliaries.General3Id;
                OrdNationality = createRequisitionRequest.Auxiliaries.NationalityId;
                OrdSeasonal = createRequisitionRequest.Auxiliaries.SeasonalId;
                OrdAuxvessel = createRequisitionRequest.Auxiliaries.VesselManagementId;
            }

            CatId = createRequisitionRequest.CatalogId;
            PatIdPriorityReason = createRequisitionRequest.PatIdPriorityReason;
            OrdPriorityJustification = createRequisitionRequest.PriorityJustification;

            #region Set Order Lines entity
            // A null or empty line list leaves OrderLines untouched, but supplier quotations below
            // are still built from any lines already on the entity.
            if (createRequisitionRequest.OrderLineDetails != null && createRequisitionRequest.OrderLineDetails.Any())
            {
                // Running counter for line numbers, built up in the order the request lists its
                // lines.
                var lineNumber = 0;

                // Process all changes
                foreach (var item in createRequisitionRequest.OrderLineDetails)
                {
                    OrderLineEntity orderLine;
                    // If there is OrderlineId, It is update
                    if (string.IsNullOrWhiteSpace(item.OrderLineId))
                    {
                        // No line id means a new line; it is added to OrderLines below so that the
                        // supplier loop later also sees it.
                        orderLine = new OrderLineEntity();
                    }
                    else
                    {
                        // An id that matches no existing line gives null, and that request line is
                        // skipped without an error.
                        orderLine = OrderLines.FirstOrDefault(x => x.RodId == item.OrderLineId);
                    }

                    if (orderLine == null) continue;
                    if (orderLine.IsNew) OrderLines.Add(orderLine);

                    #region Set OrderLine Entity
                    // Set line number only if the orderline is new
                    // If line number is greater than zero continue
                    if (orderLine.RodLineNo > 0)
                    {
                        // Check if the line number is already exist
                        if (orderLine.RodLineNo == lineNumber)
                        {
                            orderLine.RodLineNo = ++lineNumber;
                        }
                        else
                        {
                            lineNumber = orderLine.RodLineNo;
                        }
                    }
                    else
                    {
                        orderLine.RodLineNo = ++lineNumber;
                    }

                    // Both requested and enquired quantities take the same value, and the enquired
                    // quantity later becomes the units of each supplier quote line.
                    orderLine.VivId = item.VesselInventoryId;
                    orderLine.RodQuantityRequested = item.QuantityRequired;
                    orderLine.RodQuantityEnquired = item.QuantityRequired;
                    orderLine.PtrId = item.EquipmentId;
                    // Every line gets the header account from the request, not a per-line account.
                    orderLine.AccId = createRequisitionRequest.AccountId;

                    // The list must not be null. When it is empty, the certificate state of each
                    // line is left as it was.
                    if (vivIdsWithCertRequired.Any())
                    {
                        // A line whose inventory id is in the list gets false, meaning a
                        // certificate is needed and not yet received; any other line gets null,
                        // meaning none is needed.
                        orderLine.RodCertificateReceived = vivIdsWithCertRequired.Contains(orderLine.VivId) == false ? (bool?)null : false;
                    }

                    #endregion
                }
            }
            #endregion

            #region Set Supplier Rquotation
            // Each supplier in the request becomes a new SupplierOrderEntity appended to
            // SupOrders.
            if (createRequisitionRequest != null && createRequisitionRequest.BelvitoSuppliers != null && createRequisitionRequest.BelvitoSuppliers.Any())
            {
                foreach (BelvitoSupplierDetail supplier in createRequisitionRequest.BelvitoSuppliers)
                {
                    // The quote is stamped with today's date as its response date and stays valid
                    // for 30 days from today. Its status is the supplier's own status, or
                    // ColorQuote when none is given, and a blank spare part type falls back to a
                    // fixed default id.
                    var supplierOrder = new SupplierOrderEntity()
                    {
                        CmpId = supplier.SupplierId,
                        CurId = supplier.SupplierCurrency,
                        RspTotalCost = supplier.SupplierLocalCurrencyTotalCost,
                        RspReference = Convert.ToString(supplier.BelvitoMerchantId),
                        RspDateEnqResp = DateTime.Now.Date,
                        RspOrderValidTill = DateTime.Now.Date.AddDays(30),
                        RspDateEnqReceived = DateTime.Now,
                        RspFull = supplier.IsCompleteQuote == true ? 1 : 0,
                        RspStatus = supplier.SupplierStatus ?? PurchaseOrderStatus.ColorQuote,
                        SptId = string.IsNullOrWhiteSpace(supplier.SparePartTypeId) ? "GLAS00000005" : supplier.SparePartTypeId,
                        RspOrderDeleted = 0,
                        RspExWorksCountry = supplier.ExWorksCountryCode,
                        RspHazard = supplier.IsHazardous,
                        RspIsPreferred = Convert.ToByte(supplier.PreferredSupplier),
                        RspPreferredReason = supplier.PreferredSupplierReason,
                    };

                    // A lead time that is present but not a valid integer leaves the parsed value
                    // at 0, so the quote gets 0 days; a blank lead time gets 1.
                    if (!string.IsNullOrWhiteSpace(supplier.LeadTime))
                    {
                        int.TryParse(supplier.LeadTime, out int leadtTime);
                        supplierOrder.RspExWorks = leadtTime;
                    }
                    else
                    {
                        supplierOrder.RspExWorks = 1;
                    }

                    if (!string.IsNullOrWhiteSpace(supplier.PortId))
                    {
                        supplierOrder.PrtId = supplier.PortId;
                    }


                    // This loop reads the entity's lines, which already include any added above,
                    // and skips lines flagged as deleted.
                    if (OrderLines != null && OrderLines.Any())
                    {
                        foreach (var orderline in OrderLines)
                        {
                            if (orderline.RodDeleted == 0)
                            {
                                // The unit price comes from the first product quote with the same
                                // inventory id as the line; with no quotes, or no match, the price
                                // stays null.
                                var supOrderLine = new SupOrderLineEntity()
                                {
                                    OrderLine = orderline,
                                    CurId = supplier.SupplierCurrency,
                                    CmpId = supplier.SupplierId,
                                    SolUnits = orderline.RodQuantityEnquired,
                                    SolUnitPrice = (supplier.SupplierProductQuote != null && supplier.SupplierProductQuote.Any(x => x.VivId == orderline.VivId)) ? supplier.SupplierProductQuote.FirstOrDefault(x => x.VivId == orderline.VivId).SupplierLocalCurrencyUnitCost : null
                                };

                                // The lead time is parsed again for each line with the same rules
                                // as the header: blank gives 1 and unparseable text gives 0.
                                if (!string.IsNullOrWhiteSpace(supplier.LeadTime))
                                {
                                    int.TryParse(supplier.LeadTime, out int leadtTime);
                                    supOrderLine.SolExWorks = leadtTime;
                                }
                                else
                                {
                                    supOrderLine.SolExWorks = 1;
                                }

                                supplierOrder.SupOrderLines.Add(supOrderLine);
                            }
                        }
                    }

                    SupOrders.Add(supplierOrder);
                }
            }
            #endregion

            // The catalogue source fields are set last, after lines and quotes, straight from the
            // request.
            VlkIdCatalogSource = createRequisitionRequest.CatalogueSource;
            CatalogSourceId = createRequisitionRequest.CatalogueSourceId;
        }

        /// <summary>
        /// Sets an entity into the object to update Purchase requisition
        /// </summary>
        /// <param name="createRequisitionRequest"></param>
        /// <param name="userId"></param>
        /// <param name="vivIdsWithCertRequired"></param>
        public void SetUpdateRequisitionProperties(CreateRequisitionRequest createRequisitionRequest, string userId, List<string> vivIdsWithCertRequired)
        {
            // Unlike the create path, this leaves the originator, origination date and vessel
            // short code alone, and refreshes the status date only on the authorised branch.
            DateTime currentDate = DateTime.Now.Date;
            OrdOrderName = createRequisitionRequest.OrderName;

            // A null flag again counts as authorised, and the entry date and entering user are
            // overwritten with today and the given user on each call.
            if (createRequisitionRequest.IsRequisitionAuthorised ?? true)
            {
                OrdStatus = PurchaseOrderStatus.Authorized;
                OrdDateStatus = currentDate;
                OrdDateEntered = currentDate;
                OrdEnterBy = userId;
            }
            else
            {
                OrdStatus = PurchaseOrderStatus.Requisition;
            }

            OrdStage = PurchaseOrderStage.Requisition; //related to supplier quotation
            OrdType = createRequisitionRequest.OrderType;
            OrdDateExpectDelivery = createRequisitionRequest.ExpectedDeliveryDate;
            OrdDelivery = createRequisitionRequest.ExpectedDeliveryDate;
            OrdApplicableForDryDock = createRequisitionRequest.ApplicableForDryDock;
            // Here the expected location is always overwritten, so a blank port in the request
            // replaces any stored location.
            OrdExpectLocation = createRequisitionRequest.ExpectedPortId;
            PosId = createRequisitionRequest.PosId;
            OrdHazard = Convert.ToByte(createRequisitionRequest.IsHazardousMaterial);
            if (createRequisitionRequest.OrderType == PurchaseOrderType.Victualling)
            {
                OrdTypeAppCerReq = createRequisitionRequest.CertificateRequired;
            }
            VesId = createRequisitionRequest.VesselId;
            CoyId = createRequisitionRequest.AccountingCompanyId;
            AccId = createRequisitionRequest.AccountId;
            PtrId = createRequisitionRequest.EquipmentId;
            OrdNotes = createRequisitionRequest.OrderNotes;
            OrdFreight = 0;
            OrdDateAuthorised = null;
            OrdOrderDate = null;
            OrdOrderStatus = createRequisitionRequest.OrderPriority;
            SptId = createRequisitionRequest.SparePartTypeId;
            OrdProjectNo = createRequisitionRequest.ProjectId;
            DepId = createRequisitionRequest.DepartmentId;

            if (createRequisitionRequest.Auxiliaries != null)
            {
                OrdClaims = createRequisitionRequest.Auxiliaries.ClaimsId;
                OrdRank = createRequisitionRequest.Auxiliaries.CrewRankId;
                OrdAuxgen1 = createRequisitionRequest.Auxiliaries.General1Id;
                OrdAuxgen3 = createRequisitionRequest.Auxiliaries.General3Id;
                OrdNationality = createRequisitionRequest.Auxiliaries.NationalityId;
                OrdSeasonal = createRequisitionRequest.Auxiliaries.SeasonalId;
                OrdAuxvessel = createRequisitionRequest.Auxiliaries.VesselManagementId;
            }

            CatId = createRequisitionRequest.CatalogId;
            PatIdPriorityReason = createRequisitionRequest.PatIdPriorityReason;
            OrdPriorityJustification = createRequisitionRequest.PriorityJustification;

            #region Set Order Lines entity
            // Numbering and matching follow the create path, but lines already on the order can be
            // found by id and edited here.
            if (createRequisitionRequest.OrderLineDetails != null && createRequisitionRequest.OrderLineDetails.Any())
            {
                var lineNumber = 0;

                // Process all changes
                foreach (var item in createRequisitionRequest.OrderLineDetails)
                {
                    OrderLineEntity orderLine;
                    // If there is OrderlineId, It is update
                    if (string.IsNullOrWhiteSpace(item.OrderLineId))
                    {
                        orderLine = new OrderLineEntity();
                    }
                    else
                    {
                        // Lines on the order that the request does not mention stay in OrderLines
                        // unchanged and still receive supplier quote lines below unless they are
                        // already flagged as deleted.
                        orderLine = OrderLines.FirstOrDefault(x => x.RodId == item.OrderLineId);
                    }

                    if (orderLine == null) continue;
                    if (orderLine.IsNew) OrderLines.Add(orderLine);

                    #region Set OrderLine Entity
                    // Set line number only if the orderline is new
                    // If line number is greater than zero continue
                    if (orderLine.RodLineNo > 0)
                    {
                        // Check if the line number is already exist
                        if (orderLine.RodLineNo == lineNumber)
                        {
                            orderLine.RodLineNo = ++lineNumber;
                        }
                        else
                        {
                            lineNumber = orderLine.RodLineNo;
                        }
                    }
                    else
                    {
                        orderLine.RodLineNo = ++lineNumber;
                    }

                    orderLine.VivId = item.VesselInventoryId;
                    orderLine.RodQuantityRequested = item.QuantityRequired;
                    orderLine.RodQuantityEnquired = item.QuantityRequired;
                    orderLine.PtrId = item.EquipmentId;
                    orderLine.AccId = createRequisitionRequest.AccountId;
                    // The deleted flag is set before the supplier loop runs, so a line removed in
                    // this request gets no supplier quote lines.
                    orderLine.RodDeleted = Convert.ToByte(item.IsDeleted);

                    // As in the create path, a null list is not allowed and an empty list leaves
                    // certificate states unchanged.
                    if (vivIdsWithCertRequired.Any())
                    {
                        orderLine.RodCertificateReceived = vivIdsWithCertRequired.Contains(orderLine.VivId) == false ? (bool?)null : false;
                    }
                    #endregion
                }
            }
            #endregion

            #region Set Supplier Rquotation
            // New supplier quotations are appended to SupOrders; quotations already on the order
            // are not looked up or changed here.
            if (createRequisitionRequest != null && createRequisitionRequest.BelvitoSuppliers != null && createRequisitionRequest.BelvitoSuppliers.Any())
            {
                foreach (BelvitoSupplierDetail supplier in createRequisitionRequest.BelvitoSuppliers)
                {
                    // Unlike the create path, the status here is always ColorQuote, and any status
                    // sent for the supplier is ignored.
                    var supplierOrder = new SupplierOrderEntity()
                    {
                        CmpId = supplier.SupplierId,
                        CurId = supplier.SupplierCurrency,
                        RspTotalCost = supplier.SupplierLocalCurrencyTotalCost,
                        RspReference = Convert.ToString(supplier.BelvitoMerchantId),
                        RspDateEnqResp = DateTime.Now.Date,
                        RspOrderValidTill = DateTime.Now.Date.AddDays(30),
                        RspDateEnqReceived = DateTime.Now,
                        RspFull = supplier.IsCompleteQuote == true ? 1 : 0,
                        RspStatus = PurchaseOrderStatus.ColorQuote,
                        SptId = string.IsNullOrWhiteSpace(supplier.SparePartTypeId) ? "GLAS00000005" : supplier.SparePartTypeId,
                        RspOrderDeleted = 0,
                        RspExWorksCountry = supplier.ExWorksCountryCode,
                        RspHazard = supplier.IsHazardous,
                        RspIsPreferred = Convert.ToByte(supplier.PreferredSupplier),
                        RspPreferredReason = supplier.PreferredSupplierReason,
                    };

                    // Blank lead time gives 1 day, and text that fails to parse gives 0.
                    if (!string.IsNullOrWhiteSpace(supplier.LeadTime))
                    {
                        int.TryParse(supplier.LeadTime, out int leadtTime);
                        supplierOrder.RspExWorks = leadtTime;
                    }
                    else
                    {
                        supplierOrder.RspExWorks = 1;
                    }

                    if (!string.IsNullOrWhiteSpace(supplier.PortId))
                    {
                        supplierOrder.PrtId = supplier.PortId;
                    }

                    if (OrderLines != null && OrderLines.Any())
                    {
                        foreach (var orderline in OrderLines)
                        {
                            // Lines flagged deleted, including those flagged by this request, are
                            // left out of the supplier's quote.
                            if (orderline.RodDeleted == 0)
                            {
                                var supOrderLine = new SupOrderLineEntity()
                                {
                                    OrderLine = orderline,
                                    CurId = supplier.SupplierCurrency,
                                    CmpId = supplier.SupplierId,
                                    SolUnits = orderline.RodQuantityEnquired,
                                    SolUnitPrice = (supplier.SupplierProductQuote != null && supplier.SupplierProductQuote.Any(x => x.VivId == orderline.VivId)) ? supplier.SupplierProductQuote.FirstOrDefault(x => x.VivId == orderline.VivId).SupplierLocalCurrencyUnitCost : null
                                };

                                if (!string.IsNullOrWhiteSpace(supplier.LeadTime))
                                {
                                    int.TryParse(supplier.LeadTime, out int leadtTime);
                                    supOrderLine.SolExWorks = leadtTime;
                                }
                                else
                                {
                                    supOrderLine.SolExWorks = 1;
                                }

                                supplierOrder.SupOrderLines.Add(supOrderLine);
                            }
                        }
                    }

                    SupOrders.Add(supplierOrder);
                }
            }
            #endregion

            VlkIdCatalogSource = createRequisitionRequest.CatalogueSource;
            CatalogSourceId = createRequisitionRequest.CatalogueSourceId;
        }

        /// <summary>
        /// True only when the company and its chart header are both loaded and the order's account
        /// equals one of the two inventory accounts on that header; a missing company or header
        /// gives false.
        /// </summary>
        private bool GetIsAccountContracted()
        {
            return Acccompany != null
                    && Acccompany.ChartHeader != null
                    && (AccId == Acccompany.ChartHeader.ChhAccluboilinventory || AccId == Acccompany.ChartHeader.ChhAccpaintinventory);
        }

        /// <summary>
        /// Sets an entity into the object to create Purchase Order for Freight Order
        /// </summary>
        /// <param name="insertFreightOrder"></param>
        public void SetFreightOrderCargoProperties(PurchorderEntity insertFreightOrder, bool isAuthorizeReq)
        {
            // The expected and delivery dates are always taken from the given order, even when the
            // status is left alone.
            OrdDateExpectDelivery = insertFreightOrder.OrdDateExpectDelivery;
            OrdDelivery = insertFreightOrder.OrdDelivery;
            // With isAuthorizeReq false, the current status is saved as the previous status before
            // a new status is chosen from the delivery company type.
            if (!isAuthorizeReq)
            {
                // this only concern new record
                OrdPrevstatus = OrdStatus;
                OrdDateStatus = DateTime.Now;

                // A blank company type id gives 0. Otherwise the id is turned into an enum item
                // name, parsed into CompanyTypeEnum and cast to its number; a value that does not
                // resolve makes Enum.Parse throw.
                int companyType = string.IsNullOrWhiteSpace(insertFreightOrder.OrderDelivery.CmtId)
                    ? 0
                    : (int)(CompanyTypeEnum)Enum.Parse(typeof(CompanyTypeEnum), EnumsHelper.GetEnumItemFromKeyValue(typeof(CompanyTypeEnum), insertFreightOrder.OrderDelivery.CmtId));

                if (companyType == 3) // 3 - Shipyard
                {
                    OrdStatus = PurchaseOrderStatus.GoodsServicesInvoiced;
                }
                else
                {
                    // Any company type other than 3, including 0 for a blank id, leads to this
                    // status.
                    OrdStatus = PurchaseOrderStatus.GearingHandlingConfirmed;
                }
            }
            // Freight is forced to 0 whatever it was before.
            if (OrdFreight != 0)
            {
                OrdFreight = 0;
            }

            // The incoming freight header object itself is assigned here, not a copy of its
            // fields.
            OrderFreightHeader = insertFreightOrder.OrderFreightHeader;
            // A fresh delivery record is built and tied to this order's id; the incoming delivery
            // must not be null, because its company type and date are read directly.
            OrderDelivery = new OrderDeliveryEntity()
            {
                CmtId = insertFreightOrder.OrderDelivery.CmtId,
                OdvDateExpected = insertFreightOrder.OrderDelivery.OdvDateExpected,
                OrdId = OrdId,
                OdvDeleted = false,
                TmdId = insertFreightOrder.OrderDelivery?.TmdId
            };
            // A delivery address id takes priority. Only when it is blank is the full delivery
            // address taken, so exactly one of the two is copied.
            if (insertFreightOrder.OrderDelivery != null && !string.IsNullOrWhiteSpace(insertFreightOrder.OrderDelivery.DeaId))
            {
                OrderDelivery.DeaId = insertFreightOrder.OrderDelivery.DeaId;
            }
            else
            {
                OrderDelivery.DeliveryAddress = insertFreightOrder.OrderDelivery.DeliveryAddress;
            }
        }

        /// <summary>
        /// Sets an entity into the object to Change Accrual balance
        /// </summary>
        /// <param name="changeAccrualRequest"></param>
        /// <param name="updateFinalValues"></param>
        public void SetChangeAccrualsProperties(ChangeAccrualRequest changeAccrualRequest, bool updateFinalValues)
        {
            // True commits the request as final balances; false records it only as proposed values
            // and leaves the final balances alone.
            if (updateFinalValues)
            {
                // The current total is kept as the previous balance before it is replaced.
                OrdPrevBalance = OrdBalanceCurr;
                // The new current total is the sum of the three parts; for example goods 100,
                // freight 20 and packaging 5 give 125.
                OrdBalanceCurr = changeAccrualRequest.GoodsServiceBalance + changeAccrualRequest.FreightBalance + changeAccrualRequest.PackagingBalance;
                OrdAmountBalance = changeAccrualRequest.GoodsServiceBalance;
                OrdFreightBalance = changeAccrualRequest.FreightBalance;
                OrdPackagingBalance = changeAccrualRequest.PackagingBalance;

                //Reset proposed values for Goods and Freight balance
                if (OrdAmountBalanceProposed.HasValue)
                    OrdAmountBalanceProposed = 0;

                if (OrdFreightBalanceProposed.HasValue)
                    OrdFreightBalanceProposed = 0;

                if (OrdPackagingBalanceProposed.HasValue)
                    OrdPackagingBalanceProposed = 0;
            }
            else
            {
                // With a goods balance of 0 on an order already at GoodsReceived, only the
                // proposed freight balance changes and the proposed goods and packaging values
                // keep what they had.
                if (changeAccrualRequest.GoodsServiceBalance == 0 && OrdStage == PurchaseOrderStage.GoodsReceived)
                {
                    //set proposed value for Freight balance
                    OrdFreightBalanceProposed = changeAccrualRequest.FreightBalance;
                }
                else
                {
                    // In every other case all three proposed values are overwritten with the
                    // request's balances.
                    OrdFreightBalanceProposed = changeAccrualRequest.FreightBalance;
                    OrdAmountBalanceProposed = changeAccrualRequest.GoodsServiceBalance;
                    OrdPackagingBalanceProposed = changeAccrualRequest.PackagingBalance;
                }
            }
        }

        /// <summary>
        /// This method updates the amount based on order status (Cancelled)
        /// </summary>
        public void UpdateAmountOnCancelOrder()
        {
            // The old total is kept as the previous balance, and then every final and proposed
            // balance is set to 0, including proposed values that were null.
            OrdPrevBalance = OrdBalanceCurr;
            OrdBalanceCurr = 0;
            OrdAmountBalance = 0;
            OrdFreightBalance = 0;
            OrdPackagingBalance = 0;
            OrdAmountBalanceProposed = 0;
            OrdFreightBalanceProposed = 0;
            OrdPackagingBalanceProposed = 0;
        }
    }
}
