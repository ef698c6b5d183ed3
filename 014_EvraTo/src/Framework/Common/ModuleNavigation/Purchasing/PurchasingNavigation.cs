/*
 * Routes Purchasing screen and dialog requests to the shared navigation service. Each navigation
 * method packs its arguments into one navigation parameter and makes exactly one call, passing the
 * module name "Purchasing" and a fixed view name. The class keeps no state of its own: the
 * INavigationService given to the constructor goes to BaseModuleNavigationService and is reached
 * afterwards through the inherited NavigationService member, so the methods are independent and
 * can be called in any order. Three call shapes occur: NavigateNew and NavigateExisting take a
 * module, a view name and usually a parameter, while NavigateDialog also takes the caller's
 * INavigationContext. A parameter is passed through unchanged, wrapped as a CompositeId built from
 * an order number and a company id, or assembled into a Dictionary<string, object> whose string
 * keys, such as "CoyId" and "OrderNumber", recur across many methods.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using System;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Contracts.Custom.PlannedMaintenance;



namespace EvraTo.Framework.Common.ModuleNavigation.Purchasing
{
    /// <summary>
    /// Declares no fields; every method works only through the NavigationService member inherited
    /// from BaseModuleNavigationService, which is why the class can be shared by any number of
    /// callers without extra setup.
    /// </summary>
    public class PurchasingNavigation : BaseModuleNavigationService, IPurchasingNavigation
    {
        /// <summary>
        /// Hands the injected service straight to the base class without checking it; the
        /// constructor adds no behaviour of its own.
        /// </summary>
        public PurchasingNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        #region Item
        /// <summary>
        /// The order key is a bare CompositeId rather than a dictionary, so the item view receives
        /// the key object itself; the overload taking a supplierId below sends a dictionary
        /// instead.
        /// </summary>
        public void PurchasingNavigateItem(string orderNumber, string coyId)
        {
            // CompositeId takes the order number first and the company id second, matching this
            // method's parameter order; both are strings, so swapping them would still compile.
            var orderKey = new CompositeId(orderNumber, coyId);
            NavigationService.NavigateNew("Purchasing", "PurchasingStartItemView", orderKey);
        }

        /// <summary>
        /// Differs from PurchasingNavigateItem only in the third CompositeId constructor argument,
        /// true; the view name and the NavigateNew call are the same.
        /// </summary>
        public void PurchasingNavigateItemsMemoTab(string orderNumber, string coyId)
        {
            var orderKey = new CompositeId(orderNumber, coyId, true);
            NavigationService.NavigateNew("Purchasing", "PurchasingStartItemView", orderKey);
        }

        /// <summary>
        /// Builds the same key as PurchasingNavigateItem but calls NavigateExisting instead of
        /// NavigateNew, which is the only difference between the two methods.
        /// </summary>
        public void PurchasingNavigateItemExisting(string orderNumber, string coyId)
        {
            var orderKey = new CompositeId(orderNumber, coyId);
            NavigationService.NavigateExisting("Purchasing", "PurchasingStartItemView", orderKey);
        }

        /// <summary>
        /// This overload changes the shape of the parameter: instead of a bare CompositeId it sends
        /// a dictionary that holds the CompositeId next to the supplier id.
        /// </summary>
        public void PurchasingNavigateItem(string orderNumber, string coyId, string supplierId)
        {
            // nameof(CompositeId) evaluates to the literal "CompositeId", so renaming the type
            // would also rename this key. Collection initializers call Add, so a repeated key in
            // any dictionary in this class would throw ArgumentException when the method runs
            // rather than failing at compile time.
            var key = new Dictionary<string, object>()
            {
                {nameof(CompositeId), new CompositeId(orderNumber, coyId)},
                {"SupplierId", supplierId}
            };

            // Same view as the other item methods; for order "N1", company "C1" and supplier "S1",
            // the target receives {"CompositeId": CompositeId("N1","C1"), "SupplierId": "S1"}.
            NavigationService.NavigateNew("Purchasing", "PurchasingStartItemView", key);
        }

        /// <summary>
        /// The flag is always written under "IsAttachmentsTabSelected", so passing false still adds
        /// the key, with a boxed false as its value.
        /// </summary>
        public void PurchasingNavigateItemAttachmentsTabSelection(string orderNumber, string coyId, bool isAttachmentsSelected)
        {
            var key = new Dictionary<string, object>()
            {
                {nameof(CompositeId), new CompositeId(orderNumber, coyId)},
                {"IsAttachmentsTabSelected", isAttachmentsSelected}
            };

            // Uses the same view and the same CompositeId entry as the supplier overload; only the
            // second key differs.
            NavigationService.NavigateNew("Purchasing", "PurchasingStartItemView", key);
        }
        #endregion

        #region Start
        /// <summary>
        /// Passes the typed start parameter unchanged to NavigateExisting;
        /// EntityPurchasingNavigateStart, by contrast, wraps its parameter in a dictionary.
        /// </summary>
        public void PurchasingNavigateStart(PurchasingStartParameter parameters)
        {
            NavigationService.NavigateExisting("Purchasing", "PurchasingStartView", parameters);
        }

        #endregion

        #region Create Order
        /// <summary>
        /// Calls the two-argument NavigateNew overload, so no parameter of any kind reaches the
        /// create-order view.
        /// </summary>
        public void PurchasingNavigateCreateOrder()
        {
            NavigationService.NavigateNew("Purchasing", "PurchasingCreateOrderView");
        }
        #endregion

        #region Create Requisition
        /// <summary>
        /// Whatever object the caller supplies is forwarded as is; this method neither inspects it
        /// nor checks it for null.
        /// </summary>
        public void PurchasingNavigateCreateRequisition(object parameter)
        {
            NavigationService.NavigateNew("Purchasing", "CreateRequisitionView", parameter);
        }
        #endregion

        #region Create New Requisition
        /// <summary>
        /// Same pass-through pattern as PurchasingNavigateCreateRequisition, but with a different
        /// target view name.
        /// </summary>
        public void PurchasingNavigateCreateNewRequisition(object parameter)
        {
            NavigationService.NavigateNew("Purchasing", "CreateNewRequisitionView", parameter);
        }
        #endregion


        /// <summary>
        /// Takes a Dictionary&lt;string, string&gt; rather than the Dictionary&lt;string,
        /// object&gt; built elsewhere, and forwards it unchanged. The explicit base. prefix reaches
        /// the same inherited member that the other methods use without it.
        /// </summary>
        public void PurchasingNavigationVesselOwnerPartSearch(INavigationContext navigationContext, Dictionary<string, string> parameterDictionary)
        {
            base.NavigationService.NavigateDialog("Purchasing", "VesselOwnerPartSearchView", navigationContext, parameterDictionary);
        }

        /// <summary>
        /// Forwards the caller's object to the copy-order view through NavigateNew.
        /// </summary>
        public void PurchasingNavigateCopyOrder(object parameter)
        {
            NavigationService.NavigateNew("Purchasing", "PurchasingCopyOrderView", parameter);
        }

        /// <summary>
        /// Same pass-through as PurchasingNavigateCopyOrder, but aimed at the entity copy wizard
        /// view.
        /// </summary>
        public void PurchasingNavigateEntityCopyOrder(object parameter)
        {
            NavigationService.NavigateNew("Purchasing", "CopyEntityOrderWizardView", parameter);
        }
        /// <summary>
        /// The parameter order here is (coyId, orderNumber), the reverse of the item methods above.
        /// Since both are strings, a caller that swaps them still compiles.
        /// </summary>
        public void PurchasingNavigateSplitOrder(string coyId, string orderNumber)
        {
            // The keys "CoyId" and "OrderNumber" form the order-identifying pair that many dialogs
            // in this class reuse.
            var parameter = new Dictionary<string, object>
            {
                 {"CoyId", coyId},
                 {"OrderNumber", orderNumber}
            };
            NavigationService.NavigateExisting("Purchasing", "PurchasingSplitOrderView", parameter);
        }

        /// <summary>
        /// Builds exactly the same two-key dictionary as PurchasingNavigateSplitOrder; only the
        /// target view name differs.
        /// </summary>
        public void PurchasingNavigateSmartSplitOrder(string coyId, string orderNumber)
        {
            var parameter = new Dictionary<string, object>
            {
                 {"CoyId", coyId},
                 {"OrderNumber", orderNumber}
            };
            NavigationService.NavigateExisting("Purchasing", "SmartSplitOrderWizardView", parameter);
        }

        /// <summary>
        /// The accountingCompanyId argument is stored under "CoyId", so the same key carries the
        /// company id however the parameter is named.
        /// </summary>
        public void PurchasingNavigateMergeRequisitionView(string accountingCompanyId, string orderNumber)
        {
            var parameter = new Dictionary<string, object>
            {
                 {"CoyId", accountingCompanyId},
                 {"OrderNumber", orderNumber}
            };
            NavigationService.NavigateExisting("Purchasing", "PurchasingMergeRequisitionView", parameter);
        }

        /// <summary>
        /// orderType is nullable. When it has no value it boxes to null, and the
        /// "PurchaseOrderType" key is still added with a null value. orderStatus is a non-nullable
        /// enum and is always boxed.
        /// </summary>
        public void PurchasingNavigateEnterSupplierQuote(string selectedSupplier, PurchaseOrderStatus orderStatus, string vesselId, PurchaseOrderType? orderType)
        {

            // The trailing comma after the last entry is legal in a C# collection initializer and
            // does not add an entry.
            var args = new Dictionary<string, object>
            {
                {"SupplierOrderId", selectedSupplier},
                {"OrderStatus", orderStatus},
                {"VesselId", vesselId},
                {"PurchaseOrderType", orderType},
            };
            NavigationService.NavigateNew("Purchasing", "PurchasingSupplierEnterQuoteView", args);
        }

        /// <summary>
        /// The entity variant keeps the "OrderStatus" key but stores a string id there instead of
        /// the PurchaseOrderStatus enum, and it sends no vessel or order type.
        /// </summary>
        public void PurchasingNavigateEntityEnterSupplierQuote(string selectedSupplier, string orderStatusId)
        {

            var args = new Dictionary<string, object>
            {
                {"SupplierOrderId", selectedSupplier},
                {"OrderStatus", orderStatusId},
            };
            NavigationService.NavigateNew("Purchasing", "EntitySupplierEnterQuoteWizardView", args);
        }

        /// <summary>
        /// Although the parameter is named title, it is forwarded as the whole navigation
        /// parameter, not placed under a "Title" key.
        /// </summary>
        public void PurchasingNavigateDispatchDirectDeliveryDetails(object title)
        {
            NavigationService.NavigateNew("Purchasing", "PurchasingDispatchDirectDeliveryDetailsView", title);
        }

        /// <summary>
        /// Forwards the caller's object to the issue-order wizard through NavigateNew.
        /// </summary>
        public void PurchasingNavigateIssueOrderWizardView(object parameter)
        {
            NavigationService.NavigateNew("Purchasing", "IssueOrderWizardView", parameter);
        }

        /// <summary>
        /// Sends the order pair plus a boolean under "IsEditConfirmedDate".
        /// NavigateEntityEditDelivery builds the identical dictionary for a different view.
        /// </summary>
        public void PurchasingNavigateEditDelivery(INavigationContext navigationContext, string coyId, string orderNo, bool isEditConfirmedDate)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNo},
                {"IsEditConfirmedDate" ,isEditConfirmedDate}
            };
            NavigationService.NavigateDialog("Purchasing", "PurchasingEditDelivery", navigationContext, parameter);
        }

        /// <summary>
        /// Passes the typed freight parameter unchanged; PurchasingNavigateProcurementLogistics
        /// takes the same type but calls NavigateExisting.
        /// </summary>
        public void PurchasingNavigateCreateFreightOrder(PurchasingFreightOrderParameter parameter)
        {
            NavigationService.NavigateNew("Purchasing", "CreateFreightOrderView", parameter);
        }

        /// <summary>
        /// orderPriority is nullable, so "OrderPriority" may hold null while the other three keys
        /// carry the order pair and the vessel.
        /// </summary>
        public void PurchasingNavigateIssueOrder(INavigationContext navigationContext, string coyId, string orderNo, string vesselId, PurchaseOrderPriority? orderPriority)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNo},
                {"VesselId", vesselId},
                {"OrderPriority", orderPriority}
            };
            NavigationService.NavigateDialog("Purchasing", "IssueOrderView", navigationContext, parameter);
        }

        /// <summary>
        /// The caller's object goes under "OrderPreview". toStatus is a nullable enum, so
        /// "ToOrderStatus" may be null. NavigateCreateEntityOrderReceipt uses the same keys but
        /// passes a string status.
        /// </summary>
        public void PurchasingNavigateCreateOrderReceipt(INavigationContext navigationContext, object parameter, PurchaseOrderStatus? toStatus, bool isChangeOrderStatus)
        {
            var navParam = new Dictionary<string, object>
            {
                {"OrderPreview",  parameter},
                {"ToOrderStatus", toStatus },
                {"IsChangeOrderStatus", isChangeOrderStatus }
            };
            NavigationService.NavigateDialog("Purchasing", "CreateOrderReceiptView", navigationContext, navParam);
        }

        /// <summary>
        /// Sends the same four keys as NavigateEntityQuoteAuthorizationWizard, except that
        /// "PurchaseOrderType" holds a nullable enum here and a string there.
        /// </summary>
        public void QuoteAuthorizationWizard(INavigationContext navigationContext, string coyId, string orderNo, string selectedSupplier, PurchaseOrderType? orderType)
        {
            var navParam = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNo},
                {"SelectedSupplier", selectedSupplier},
                {"PurchaseOrderType", orderType}
            };
            NavigationService.NavigateDialog("Purchasing", "QuoteAuthorizationWizardView", navigationContext, navParam);
        }

        /// <summary>
        /// Builds a dictionary with the order pair and opens the wizard through NavigateNew, which
        /// takes no navigation context.
        /// </summary>
        public void DispatchDirectWizard(INavigationContext navigationContext, string coyId, string orderNo)
        {
            var navParam = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNo}
            };
            NavigationService.NavigateNew("Purchasing", "DispatchDirectWizardView", navParam);
        }

        /// <summary>
        /// orderStage is a non-nullable enum, so "OrderStage" always holds a value here;
        /// EditEntityOutstandingAmount stores a string under the same key.
        /// </summary>
        public void PurchasingEditOutstandingAmount(INavigationContext navigationContext, string coyId, string orderNo, PurchaseOrderStage orderStage)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNo},
                {"OrderStage", orderStage}
            };
            NavigationService.NavigateDialog("Purchasing", "EditPurchaseOrderOutstandingAmountView", navigationContext, parameter);
        }

        /// <summary>
        /// The stage goes under the key "Stage", whereas NavigateEditEntityInvoice stores its stage
        /// under "OrderStage".
        /// </summary>
        public void PurchasingNavigateEditInvoice(INavigationContext navigationContext, object invoice, PurchaseOrderStage stage)
        {
            var parameter = new Dictionary<string, object>
            {
                { "Invoice", invoice },
                { "Stage", stage }
            };
            NavigationService.NavigateDialog("Purchasing", "EditInvoiceView", navigationContext, parameter);
        }

        /// <summary>
        /// Sends a one-entry dictionary; this same "SelectedSupplier" shape is reused by the entity
        /// currency dialog and by both decline-quote dialogs.
        /// </summary>
        public void PurchasingChangeCurrency(INavigationContext navigationContext, string selectedSupplier)
        {
            var args = new Dictionary<string, object>
            {
                {"SelectedSupplier", selectedSupplier },
            };
            NavigationService.NavigateDialog("Purchasing", "ChangeCurrencyView", navigationContext, args);
        }

        /// <summary>
        /// The same dictionary shape as PurchasingChangeCurrency, sent to the entity currency
        /// dialog view.
        /// </summary>
        public void PurchasingEntityChangeCurrency(INavigationContext navigationContext, string selectedSupplier)
        {
            var args = new Dictionary<string, object>
            {
                {"SelectedSupplier", selectedSupplier },
            };
            NavigationService.NavigateDialog("Purchasing", "EntityChangeCurrencyDialogView", navigationContext, args);
        }
        /// <summary>
        /// Again only "SelectedSupplier" is sent, this time to the decline-quote dialog.
        /// </summary>
        public void PurchasingDeclineQuote(INavigationContext navigationContext, string selectedSupplier)
        {
            var args = new Dictionary<string, object>
            {
                {"SelectedSupplier", selectedSupplier },
            };
            NavigationService.NavigateDialog("Purchasing", "DeclineSupplierQuoteView", navigationContext, args);
        }

        /// <summary>
        /// The status passed in as fromOrderStatus is stored under the plain key "OrderStatus"; the
        /// target status is not part of this dictionary.
        /// </summary>
        public void PurchasingChangeOrderStatus(INavigationContext navigationContext, string coyId, string orderNo, PurchaseOrderStatus fromOrderStatus, PurchaseOrderStage orderStage)
        {
            var navParam = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNo},
                {"OrderStatus", fromOrderStatus},
                {"OrderStage", orderStage }
            };
            NavigationService.NavigateDialog("Purchasing", "ChangeOrderStatusView", navigationContext, navParam);
        }

        /// <summary>
        /// catalogId is stored under the shorter key "CatId". The enum status and the vessel id
        /// complete the five entries.
        /// </summary>
        public void PurchasingAttachSupplier(INavigationContext navigationContext, string coyId, string orderNumber, PurchaseOrderStatus orderStatus, string catalogId, string vesselId)
        {
            var navParam = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNumber},
                {"OrderStatus", orderStatus},
                {"CatId", catalogId},
                {"VesselId", vesselId}
               
            };
            NavigationService.NavigateDialog("Purchasing", "VesselOrderAddSupplierManuallyView", navigationContext, navParam);
        }

        /// <summary>
        /// The entity version sends the status as a string id and omits the catalogue and vessel
        /// entries sent by PurchasingAttachSupplier.
        /// </summary>
        public void PurchasingEntityAttachSupplier(INavigationContext navigationContext, string coyId, string orderNumber, string orderStatusId)
        {
            var navParam = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNumber},
                {"OrderStatus", orderStatusId},
               
            };
            NavigationService.NavigateDialog("Purchasing", "EntityAttachSupplierDialogView", navigationContext, navParam);
        }

        /// <summary>
        /// The same dialog is used for adding and editing; only the boxed isEdit flag under
        /// "IsEdit" tells the two apart, alongside the header and detail ids.
        /// </summary>
        public void PurchasingNavigateFreightDetailsAddEdit(INavigationContext navigationContext, string coyId, string orderNumber,
            string freightHeaderId, string freightDetailId, bool isEdit)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNumber},
                {"FreightHeaderId", freightHeaderId},
                {"FreightDetailId", freightDetailId},
                {"IsEdit", isEdit},
            };
            NavigationService.NavigateDialog("Purchasing", "FreightDetailsAddEditNavigationView", navigationContext, parameter);
        }

        /// <summary>
        /// The parameter order (freightDetailId first) differs from the insertion order of the
        /// dictionary entries; lookups by key do not depend on that order.
        /// </summary>
        public void PurchasingNavigateIssueFlightItinerary(INavigationContext navigationContext,
            string freightDetailId, string coyId, string orderNumber, string vesselId)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNumber},
                {"FreightDetailId", freightDetailId},
                {"VesselId", vesselId},
            };
            NavigationService.NavigateDialog("Purchasing", "IssueFlightItineraryDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// "SelectedSupplier" holds the whole SupplierOrderEntity here, whereas most other methods
        /// store a supplier id string under that key.
        /// </summary>
        public void PurchasingCommunication(INavigationContext navigationContext, SupplierOrderEntity supplier, CompanyTypeEnum deliverToCompanyType)
        {
            var parameter = new Dictionary<string, object>
            {
                {"SelectedSupplier", supplier },
                {"DeliverToCompanyType", deliverToCompanyType }
            };
            NavigationService.NavigateDialog("Purchasing", "CommunicationView", navigationContext, parameter);
        }

        /// <summary>
        /// Targets the same "CommunicationView" as PurchasingCommunication but with a different key
        /// set: the order pair, the company type, the email source, a flag and a callback. The two
        /// methods therefore send dictionaries with no keys in common.
        /// </summary>
        public void PurchasingCommunicationForIssueOrder(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, CompanyTypeEnum companyType, CommunicationEmailSource communicationSource, bool isParentClosed, Action onCommunicationClose)
        {
            // onCommunicationClose is stored under "Action" as a plain object, so nothing here
            // invokes it; a null delegate is stored as null.
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", accountingCompanyId},
                {"OrderNumber", orderNumber},
                {"SelectedCompanyType", companyType },
                {"CommunicationEmailSource", communicationSource},
                { "IsParentClosed", isParentClosed},
                { "Action", onCommunicationClose}

            };
            NavigationService.NavigateDialog("Purchasing", "CommunicationView", navigationContext, parameter);
        }

        /// <summary>
        /// The supplier ids travel as a string array under "SelectedSuppliers".
        /// PurchasingSendMemoToEntitySupplier uses the same key for a List&lt;string&gt;.
        /// </summary>
        public void PurchasingIssueRFQ(INavigationContext navigationContext, string[] selectedSupplierList, string accountingCompanyId, string orderNumber,
            PurchaseOrderStatus orderStatus, PurchaseOrderType? orderType)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", accountingCompanyId},
                {"OrderNumber", orderNumber},
                {"OrderStatus", orderStatus},
                {"SelectedSuppliers", selectedSupplierList},
                {"PurchaseOrderType", orderType}


            };
            NavigationService.NavigateDialog("Purchasing", "IssueRFQView", navigationContext, parameter);
        }

        /// <summary>
        /// Sends only the supplier order id; PurchasingUnQuotedEntityOrderLines builds the same
        /// one-key dictionary for the entity view.
        /// </summary>
        public void PurchasingUnQuotedOrderLines(INavigationContext navigationContext, string supplierOrderId)
        {
            var parameter = new Dictionary<string, object>
            {
              {"SupplierOrderId",supplierOrderId}
            };
            NavigationService.NavigateDialog("Purchasing", "UnQuotedOrderLinesDetailsView", navigationContext, parameter);
        }

        /// <summary>
        /// saveReason is typed Action&lt;string&gt; but stored under "Action" as object;
        /// NavigateEntityAddReasonNavigationView builds the same two entries for its own view.
        /// </summary>
        public void PurchasingNavigateAddReason(INavigationContext navigationContext, string title, Action<string> saveReason)
        {
            var parameter = new Dictionary<string, object>
            {
              { "Action", saveReason },
              { "Title" , title}
            };
            NavigationService.NavigateDialog("Purchasing", "AddReasonView", navigationContext, parameter);
        }

        /// <summary>
        /// Unlike NavigateEntityChangeSupplierView, this vessel variant also sends the current
        /// supplier under "SupplierId".
        /// </summary>
        public void PurchasingNavigateChangeSupplierView(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string orderCurrency, string supplierId)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", accountingCompanyId },
                {"OrderNumber", orderNumber },
                {"OrderCurrency", orderCurrency },
                {"SupplierId", supplierId }
            };
            NavigationService.NavigateDialog("Purchasing", "ChangeSupplierView", navigationContext, parameter);
        }

        /// <summary>
        /// The isOrderTracked argument is stored under "IsOrderTracking", a key that differs from
        /// the parameter name. orderStage is nullable and may therefore be null.
        /// </summary>
        public void PurchasingNavigateEditOrderDetails(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, bool isOrderTracked, PurchaseOrderStage? orderStage)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", accountingCompanyId },
                {"OrderNumber", orderNumber },
                {"IsOrderTracking", isOrderTracked },
                {"OrderStage", orderStage}
            };
            NavigationService.NavigateDialog("Purchasing", "VesselOrderDetailsEditView", navigationContext, parameter);
        }

        /// <summary>
        /// The callback takes a VesInventoryEntity here, while NavigateEntityCreatePart stores an
        /// Action&lt;string&gt; under the same "Action" key.
        /// </summary>
        public void PurchasingNavigateCreatePart(INavigationContext navigationContext, string vesselId, string componentId, Action<VesInventoryEntity> onNewPartAdded)
        {
            var parameter = new Dictionary<string, object>
            {
                {"VesselId", vesselId },
                {"ComponentId", componentId },
                {"Action", onNewPartAdded }
            };
            NavigationService.NavigateDialog("Purchasing", "CreatePartView", navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the caller's object unchanged to the add-order-lines dialog.
        /// </summary>
        public void PurchasingNavigateAddOrderLines(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "AddOrderLinesView", navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the caller's object unchanged to the catalogue dialog view.
        /// </summary>
        public void PurchasingNavigateAddCatalogOrderLines(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "AddFromCatalogNavigationView", navigationContext, parameter);
        }

        /// <summary>
        /// The ModulesForAdhocAuthentication value goes under "ViewModelName", and the
        /// Action&lt;bool&gt; callback goes under "Action".
        /// </summary>
        public void PurchasingNavigateUserLogin(INavigationContext navigationContext, ModulesForAdhocAuthentication viewModelName, Action<bool> onSuccessfulLogin)
        {
            var param = new Dictionary<string, object>
            {
                {"ViewModelName", viewModelName },
                {"Action", onSuccessfulLogin }
            };
            NavigationService.NavigateDialog("Purchasing", "OrderAuthoriseLoginView", navigationContext, param);
        }

        /// <summary>
        /// Adds an "OrderId" entry to the usual order pair; all three values are strings supplied
        /// by the caller.
        /// </summary>
        public void PurchasingNavigateAddCargo(INavigationContext navigationContext,
            string accountingCompanyId, string orderNo, string orderId)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", accountingCompanyId},
                {"OrderNumber", orderNo},
                {"OrderId", orderId },
            };
            NavigationService.NavigateDialog("Purchasing", "AddFreightOrderCargoView", navigationContext, parameter);
        }

        /// <summary>
        /// selectedPortId is stored under "PortId". The editability flag is always added, even when
        /// false.
        /// </summary>
        public void PurchasingNavigateViewPartCostHistory(INavigationContext navigationContext, string makersReference, bool isMakersRefenceEditable, string selectedPortId)
        {
            var parameter = new Dictionary<string, object>
            {
                {"MakersReference", makersReference },
                {"IsMakersRefenceEditable", isMakersRefenceEditable },
                {"PortId",  selectedPortId}
            };
            NavigationService.NavigateDialog("Purchasing", "PartCostHistoryView", navigationContext, parameter);
        }

        /// <summary>
        /// This method uses "AccountingCompanyId" instead of the "CoyId" key that most other
        /// methods in this class use for the company id.
        /// </summary>
        public void PurchasingMarkSupplierOrderTH(INavigationContext navigationContext, string selectedSupplierOrder, string accountingCompanyId, string orderNumber)
        {
            var parameter = new Dictionary<string, object>
            {
                {"SelectedSupplier", selectedSupplierOrder},
                {"AccountingCompanyId", accountingCompanyId},
                {"OrderNumber", orderNumber}
            };
            NavigationService.NavigateDialog("Purchasing", "MarkSupplierOrderTHView", navigationContext, parameter);
        }

        /// <summary>
        /// Sends the order pair plus the supplier array under "SelectedSuppliers", the same shape
        /// as PurchasingIssueRFQ but without status or order type.
        /// </summary>
        public void PurchasingSendMemoToSupplier(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string[] selectedSupplierList)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", accountingCompanyId},
                {"OrderNumber", orderNumber},
                {"SelectedSuppliers", selectedSupplierList}
            };
            NavigationService.NavigateDialog("Purchasing", "SendMemoToSupplierView", navigationContext, parameter);
        }

        /// <summary>
        /// Adds the boolean isIssueFO under "IsIssueFO" to the order pair.
        /// </summary>
        public void ReIssueFreightOrder(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, bool isIssueFO)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", accountingCompanyId },
                {"OrderNumber", orderNumber },
                {"IsIssueFO", isIssueFO }
            };
            NavigationService.NavigateDialog("Purchasing", "ReIssueFreightOrderView", navigationContext, parameter);
        }

        /// <summary>
        /// supplierCompanyId is stored under "SupplierId", and the enum stage is always boxed into
        /// "OrderStage".
        /// </summary>
        public void PurchasingChangeOrderCurrency(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string supplierCompanyId, PurchaseOrderStage orderStage)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", accountingCompanyId },
                {"OrderNumber", orderNumber },
                {"SupplierId", supplierCompanyId },
                {"OrderStage",orderStage }
            };
            NavigationService.NavigateDialog("Purchasing", "ChangeOrderCurrencyView", navigationContext, parameter);
        }

        /// <summary>
        /// Calls the two-argument NavigateExisting overload, so the overview view receives no
        /// parameter.
        /// </summary>
        public void PurchasingProcurementOverviewView()
        {
            NavigationService.NavigateExisting("Purchasing", "ProcurementOverviewView");
        }

        /// <summary>
        /// Takes the same PurchasingFreightOrderParameter as PurchasingNavigateCreateFreightOrder
        /// but calls NavigateExisting instead of NavigateNew, and targets a different view.
        /// </summary>
        public void PurchasingNavigateProcurementLogistics(PurchasingFreightOrderParameter parameter)
        {
            NavigationService.NavigateExisting("Purchasing", "ProcurementLogisticView", parameter);
        }

        /// <summary>
        /// Forwards an arbitrary object to the supplier notes dialog unchanged.
        /// </summary>
        public void PurchasingNavigateSupplierNotesDetail(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "SupplierNotesDetailView", navigationContext, parameter);
        }

        /// <summary>
        /// The entity version sends the bare supplierOrderId string as the parameter instead of
        /// wrapping it in a dictionary.
        /// </summary>
        public void PurchasingNavigateEntitySupplierNotesDetail(INavigationContext navigationContext, string supplierOrderId)
        {
            NavigationService.NavigateDialog("Purchasing", "EntitySupplierNotesDetailView", navigationContext, supplierOrderId);
        }

        /// <summary>
        /// Forwards the caller's object to the service requisition wizard through NavigateNew.
        /// </summary>
        public void PurchasingNavigateCreateService(object parameter)
        {
            NavigationService.NavigateNew("Purchasing", "CreateServiceRequisitionWizardView", parameter);
        }

        /// <summary>
        /// The Lookup goes under "SelectedVessel" and moduleId under "VlkIdModule". The callback,
        /// which receives a list of SearchJobMapComponentResponse, goes under "Action".
        /// </summary>
        public void NavigateAddComponentCreateRequisitionService(INavigationContext navigationContext, Lookup vessel, string vesselInventoryId, Action<List<SearchJobMapComponentResponse>> onAddComponent, string moduleId, bool showMarketPlaceIcon)
        {
            var parameter = new Dictionary<string, object>
            {
              { "SelectedVessel",  vessel },
              { "VesselInventoryId", vesselInventoryId },
              { "VlkIdModule", moduleId },
              { "ShowMarketPlaceIcon" , showMarketPlaceIcon },
              { "Action", onAddComponent }
              
            };
            NavigationService.NavigateDialog("Purchasing", "AddRequisitionServiceComponentView", navigationContext, parameter);

        }

        /// <summary>
        /// Forwards the caller's object unchanged to the add-new-service dialog.
        /// </summary>
        public void NavigateProcurementAddNewServiceView(INavigationContext navigationContext, object parameter)
        {

            NavigationService.NavigateDialog("Purchasing", "ProcurementAddNewServiceView", navigationContext, parameter);
        }

        /// <summary>
        /// Packs eight values, including the file name sequence and the selected document, into one
        /// dictionary. Storing the IEnumerable does not enumerate it, so a lazy sequence runs only
        /// when its reader enumerates it.
        /// </summary>
        public void NaviagteSupportingDocumentsAddEditView(INavigationContext navigationContext, IEnumerable<string> fileNames, string parentId, string docId, string accountingCompanyId, string orderNumber, TechnicalDocumentEntityDetail selectedDoc, SubModule subModule, string dctId)
        {
            var args = new Dictionary<string, object>
            {
                {"FilesToUpload", fileNames },
                {"ParentId", parentId },
                {"DocumentId", docId },
                {"AccountingCompanyId", accountingCompanyId },
                {"OrderNumber", orderNumber },
                {"SelectedDocument", selectedDoc },
                {"SubModule", subModule },
                {"DctId", dctId}
            };
            // The two receipt and close-order variants further down add "SearchTag" and "VesselId"
            // to these eight keys and send them to other views.
            NavigationService.NavigateDialog("Purchasing", "CreateServiceSupportingDocumentsAddEditView", navigationContext, args);

        }

        /// <summary>
        /// Forwards the caller's object unchanged to the split-order add-lines dialog.
        /// </summary>
        public void NavigateSplitOrderAddOrderLinesView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "SplitOrderAddOrderLinesView", navigationContext, parameter);
        }

        /// <summary>
        /// Same pass-through as the add-lines method, but the target is the move-lines dialog.
        /// </summary>
        public void NavigateSplitOrderMoveOrderLinesView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "SplitOrderMoveOrderLinesView", navigationContext, parameter);
        }

        /// <summary>
        /// Shares the callback type of NavigateAddComponentCreateRequisitionService but sends only
        /// the inventory id and the callback.
        /// </summary>
        public void NavigateToProcurementPreviouslyServicedView(INavigationContext navigationContext, string vesselInventoryId, Action<List<SearchJobMapComponentResponse>> onAddComponent)
        {
            var parameter = new Dictionary<string, object>
            {
              { "VesselInventoryId", vesselInventoryId },
              { "Action", onAddComponent }
            };
            NavigationService.NavigateDialog("Purchasing", "ProcurementPreviouslyServicedView", navigationContext, parameter);
        }

        /// <summary>
        /// The company id goes under "AccountingCompanyId", next to the order id and the order
        /// number.
        /// </summary>
        public void NavigateToRejectClientOrderView(INavigationContext navigationContext, string orderId, string accountingCompanyId, string orderNumber)
        {
            var parameter = new Dictionary<string, object>
            {
                {"OrderId", orderId},
                {"OrderNumber", orderNumber},
                {"AccountingCompanyId", accountingCompanyId}
            };
            NavigationService.NavigateDialog("Purchasing", "RejectClientOrderView", navigationContext, parameter);
        }

        /// <summary>
        /// Passes the typed AdditionalInfoRequest straight through as the dialog parameter.
        /// </summary>
        public void NavigateAdditionalInformationView(INavigationContext navigationContext, AdditionalInfoRequest request)
        {
            NavigationService.NavigateDialog("Purchasing", "RequestInformationNavigationView", navigationContext, request);
        }

        /// <summary>
        /// The caller builds the whole dictionary; this method adds no keys of its own.
        /// </summary>
        public void NavigateViewPendingOrders(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "OutstandingPurchaseOrdersView", navigationContext, parameter);
        }

        /// <summary>
        /// The list is wrapped under "OutstandingPurchaseOrders" and sent with NavigateExisting, so
        /// the navigationContext argument is not part of the call.
        /// </summary>
        public void NavigateVesselOwnerPartLocationView(INavigationContext navigationContext, List<PurchaseOrderSearchResponse> outstandingPurchaseOrders)
        {
            var parameter = new Dictionary<string, object>
            {
                {"OutstandingPurchaseOrders", outstandingPurchaseOrders }
            };
            NavigationService.NavigateExisting("Purchasing", "VesselOwnerPartLocationView", parameter);
        }

        /// <summary>
        /// Forwards the caller-built dictionary unchanged to the spare-part component dialog.
        /// </summary>
        public void NavigateSparePartComponentView(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "SparePartComponentView", navigationContext, parameter);
        }

        /// <summary>
        /// Builds the same four entries as PurchasingNavigateEnterSupplierQuote. It then calls
        /// NavigateExisting with selectedSupplier as an extra fourth argument after the dictionary.
        /// </summary>
        public void PurchasingNavigateViewSupplierQuote(string selectedSupplier, PurchaseOrderStatus orderStatus, string vesselId, PurchaseOrderType? orderType)
        {

            var args = new Dictionary<string, object>
            {
                {"SupplierOrderId", selectedSupplier},
                {"OrderStatus", orderStatus},
                {"VesselId", vesselId},
                {"PurchaseOrderType", orderType},
            };
            NavigationService.NavigateExisting("Purchasing", "ViewSupplierQuoteWizardView", args, selectedSupplier);
        }

        /// <summary>
        /// The entity version sends the status as a string id plus its display name, and passes
        /// selectedSupplier again as the extra NavigateExisting argument.
        /// </summary>
        public void PurchasingNavigateViewEntitySupplierQuote(string selectedSupplier, string orderStatus, string orderStatusName)
        {

            var args = new Dictionary<string, object>
            {
                {"SupplierOrderId", selectedSupplier},
                {"OrderStatus", orderStatus},
                {"OrderStatusName", orderStatusName},
            };
            NavigationService.NavigateExisting("Purchasing", "ViewEntitySupplierQuoteWizardView", args, selectedSupplier);
        }

        /// <summary>
        /// Calls NavigateDialog with only the context, so the dialog receives no parameter.
        /// </summary>
        public void DownloadMDDocumentsDialogView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog("Purchasing", "DownloadMDDocumentsDialogView", navigationContext);
        }

        /// <summary>
        /// This report dialog is opened the same way, with the context and no parameter.
        /// </summary>
        public void NavigateBuyersVolumeReportView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog("Purchasing", "BuyersVolumeReportView", navigationContext);
        }
        /// <summary>
        /// Another report dialog opened with the context only.
        /// </summary>
        public void NavigateTimelineRequisitionReportView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog("Purchasing", "TimelineRequisitionReportView", navigationContext);
        }
        /// <summary>
        /// Opens the spend analysis report dialog with the context and no parameter.
        /// </summary>
        public void NavigateVesSpendAnalysisReportView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog("Purchasing", "VesSpendAnalysisReportView", navigationContext);

        }
        /// <summary>
        /// Opens the urgent orders report dialog with the context and no parameter.
        /// </summary>
        public void NavigateUrgentOrdersReportDialogView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog("Purchasing", "UrgentOrdersReportDialogView", navigationContext);
        }

        /// <summary>
        /// Unlike the report dialogs around it, this calls NavigateExisting and passes
        /// navigationContext in the parameter position.
        /// </summary>
        public void NavigateOrderSDocAndMDDocumentView(INavigationContext navigationContext)
        {
            NavigationService.NavigateExisting("Purchasing", "OrderSDocAndMDNavigationView", navigationContext);
        }

        /// <summary>
        /// Opens the quotation monitoring report dialog with the context only.
        /// </summary>
        public void NavigateQuotationMonitoringReportView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog("Purchasing", "QuotationMonitoringReportView", navigationContext);
        }
        /// <summary>
        /// Like NavigateOrderSDocAndMDDocumentView, this passes the context object as the
        /// NavigateExisting parameter.
        /// </summary>
        public void NavigateMaterialPlanningSpareView(INavigationContext navigationContext)
        {
            NavigationService.NavigateExisting("Purchasing", "MaterialPlanningSparesNavigationView", navigationContext);
        }

        /// <summary>
        /// Forwards the caller-built dictionary to the pending-orders dialog unchanged.
        /// </summary>
        public void NavigateMaterialPlanningPendingOrdersView(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "MaterialPlanningPendingOrdersNavigationView", navigationContext, parameter);
        }

        /// <summary>
        /// The dictionary is forwarded unchanged to the spare usage history view.
        /// </summary>
        public void NavigateMaterialPlanningSpareUsageView(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "SpareUsageHistoryNavigationView", navigationContext, parameter);
        }

        /// <summary>
        /// The callback is typed Action&lt;bool&gt;; the order notes text travels beside it under
        /// "OrderNotes".
        /// </summary>
        public void PurchasingNavigatePrintSupplierQuote(INavigationContext navigationContext, string orderNotes, Action<bool> includeOrderNotes)
        {
            var parameter = new Dictionary<string, object>
            {
                {"Action", includeOrderNotes },
                {"OrderNotes", orderNotes }
            };
            NavigationService.NavigateDialog("Purchasing", "PrintSupplierQuoteView", navigationContext, parameter);
        }
        /// <summary>
        /// Same two entries as PurchasingNavigateAddReason, with "Action" holding an
        /// Action&lt;string&gt;, but sent to the entity reason view.
        /// </summary>
        public void NavigateEntityAddReasonNavigationView(INavigationContext navigationContext, string title, Action<string> saveReason)
        {
            var parameter = new Dictionary<string, object>
            {
              { "Action", saveReason },
              { "Title" , title}
            };
            NavigationService.NavigateDialog("Purchasing", "EntityAddReasonNavigationView", navigationContext, parameter);
        }
        /// <summary>
        /// Forwards the caller's dictionary to the entity order detail edit dialog.
        /// </summary>
        public void NavigateEditEntityOrderHeaderDetail(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "EditEntityOrderDetailNavigationView", navigationContext, parameter);
        }
        /// <summary>
        /// Forwards the caller's dictionary to the entity order details report dialog.
        /// </summary>
        public void NavigateToEntityOrderDetailsReport(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "EntityOrderDetailsReportView", navigationContext, parameters);
        }
        /// <summary>
        /// The inco term id string is itself the dialog parameter, with no dictionary around it.
        /// </summary>
        public void NavigateViewIncoTerm(INavigationContext navigationContext, string incoTermId)
        {
            NavigationService.NavigateDialog("Purchasing", "ViewIncoTermNavigationView", navigationContext, incoTermId);
        }
        /// <summary>
        /// Forwards the caller's object unchanged to the entity supporting-document dialog view.
        /// </summary>
        public void NavigateAddEntitySupportingDocuments(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "EntityPOSupportingDocNaivgationView", navigationContext, parameter);
        }

        /// <summary>
        /// Opens the wizard with NavigateNew and the caller's dictionary; the context argument is
        /// not passed along.
        /// </summary>
        public void NavigateCreateEntityRequisition(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateNew("Purchasing", "CreateEntityRequisitionWizardView", parameter);
        }

        /// <summary>
        /// Entity counterpart of PurchasingNavigateItem: it sends the same bare CompositeId, but to
        /// the entity item view.
        /// </summary>
        public void NavigateEntityProcurementItemView(string orderNumber, string coyId)
        {
            var orderKey = new CompositeId(orderNumber, coyId);
            NavigationService.NavigateNew("Purchasing", "EntityProcurementNavItemView", orderKey);
        }

        /// <summary>
        /// Mirrors the supplier overload of PurchasingNavigateItem, so the entity view receives
        /// {"CompositeId", "SupplierId"} instead of a bare key.
        /// </summary>
        public void NavigateEntityProcurementItemView(string orderNumber, string coyId, string supplierId)
        {
            var key = new Dictionary<string, object>()
            {
                { nameof(CompositeId), new CompositeId(orderNumber, coyId) },
                { "SupplierId", supplierId }
            };

            NavigationService.NavigateNew("Purchasing", "EntityProcurementNavItemView", key);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the entity component hierarchy dialog.
        /// </summary>
        public void NavigateEntityComponentHierarchy(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "EntityComponentHierarchyNavigationView", context, parameter);
        }
        /// <summary>
        /// Same one-key "SelectedSupplier" dictionary as PurchasingDeclineQuote, sent to the entity
        /// decline view.
        /// </summary>
        public void NavigateDeclineEnitytSupplierQuoteDialogView(INavigationContext navigationContext, string selectedSupplier)
        {
            var args = new Dictionary<string, object>
            {
                {"SelectedSupplier", selectedSupplier },
            };
            NavigationService.NavigateDialog("Purchasing", "DeclineEntitySupplierQuoteView", navigationContext, args);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the entity add-order-lines dialog.
        /// </summary>
        public void NavigateAddEntityOrderLines(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "AddEntityOrderLinesNavigationView", context, parameter);
        }

        /// <summary>
        /// The order type arrives as a string here, whereas QuoteAuthorizationWizard stores a
        /// nullable enum under "PurchaseOrderType".
        /// </summary>
        public void NavigateEntityQuoteAuthorizationWizard(INavigationContext navigationContext, string coyId, string orderNo, 
            string selectedSupplier, string orderType)
        {
            var navParam = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNo},
                {"SelectedSupplier", selectedSupplier},
                {"PurchaseOrderType", orderType}
            };
            NavigationService.NavigateDialog("Purchasing", "EntityQuoteAuthorizationWizardView", navigationContext, navParam);
        }

        /// <summary>
        /// Same single "SupplierOrderId" entry as PurchasingUnQuotedOrderLines, sent to the entity
        /// view.
        /// </summary>
        public void PurchasingUnQuotedEntityOrderLines(INavigationContext navigationContext, string supplierOrderId)
        {
            var parameter = new Dictionary<string, object>
            {
                { "SupplierOrderId" , supplierOrderId }
            };
            NavigationService.NavigateDialog("Purchasing", "UnQuotedEntityOrderLinesDetailView", navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the entity RFQ dialog.
        /// </summary>
        public void NavigateIssueEntityRfq(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "EntityIssueRfqNavigationView", navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the supplier quote document dialog.
        /// </summary>
        public void NavigateVesselSupplierQuoteDocument(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "SupplierQuoteDocumentNavigationView", navigationContext, parameter);
        }

        /// <summary>
        /// Same keys as PurchasingSendMemoToSupplier, but "SelectedSuppliers" holds a
        /// List&lt;string&gt; rather than an array.
        /// </summary>
        public void PurchasingSendMemoToEntitySupplier(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, List<string> selectedSupplierList)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", accountingCompanyId},
                {"OrderNumber", orderNumber},
                {"SelectedSuppliers", selectedSupplierList}
            };
            NavigationService.NavigateDialog("Purchasing", "SendMemoToEntitySupplierView", navigationContext, parameter);
        }

        /// <summary>
        /// Sends only the order pair; the trailing comma adds no third entry.
        /// </summary>
        public void NavigateEntityIssueOrder(INavigationContext navigationContext, string coyId, string orderNo)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNo},
            };
            NavigationService.NavigateDialog("Purchasing", "EntityIssueOrderView", navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the caller's object to the entity issue-order wizard through NavigateNew.
        /// </summary>
        public void NavigateEntityIssueOrderWizardView(object parameter)
        {
            NavigationService.NavigateNew("Purchasing", "EntityIssueOrderWizardView", parameter);
        }

        /// <summary>
        /// Builds exactly the same three-key dictionary as PurchasingNavigateEditDelivery; only the
        /// view differs.
        /// </summary>
        public void NavigateEntityEditDelivery(INavigationContext navigationContext, string coyId, string orderNo,
            bool isEditConfirmedDate)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNo},
                {"IsEditConfirmedDate" ,isEditConfirmedDate}
            };
            NavigationService.NavigateDialog("Purchasing", "EditEntityDeliveryDetailsView", navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the entity communication dialog.
        /// </summary>
        public void NavigateSendEntityCommunication(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "EntityCommunicationNavigationView", navigationContext, parameter);
        }

        /// <summary>
        /// Keeps the key set of PurchasingNavigateCreateOrderReceipt, but "ToOrderStatus" holds a
        /// string, which may be null, instead of an enum.
        /// </summary>
        public void NavigateCreateEntityOrderReceipt(INavigationContext navigationContext, object parameter, string toStatus, bool isChangeOrderStatus)
        {
            var navParam = new Dictionary<string, object>
            {
                {"OrderPreview",  parameter},
                {"ToOrderStatus", toStatus },
                {"IsChangeOrderStatus", isChangeOrderStatus }
            };
            NavigationService.NavigateDialog("Purchasing", "CreateEntityOrderReceiptView", navigationContext, navParam);
        }

        /// <summary>
        /// The caller supplies every key for the entity status change dialog.
        /// </summary>
        public void NavigateChangeEntityOrderStatus(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "ChangeEntityOrderStatusNavigationView", navigationContext, parameter);
        }
        /// <summary>
        /// The stage is a string here, not the PurchaseOrderStage enum used by
        /// PurchasingEditOutstandingAmount.
        /// </summary>
        public void EditEntityOutstandingAmount(INavigationContext navigationContext, string coyId, string orderNo, string orderStage)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", coyId},
                {"OrderNumber", orderNo},
                {"OrderStage", orderStage}
            };
            NavigationService.NavigateDialog("Purchasing", "EditEntityPOOutstandingAmountView", navigationContext, parameter);
        }

        /// <summary>
        /// Like PurchasingChangeOrderCurrency, this stores the supplier under "SupplierId", but the
        /// stage is a string.
        /// </summary>
        public void NavigateChangeEntityOrderCurrency(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string supplierCompanyId, string orderStage)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", accountingCompanyId },
                {"OrderNumber", orderNumber },
                {  "SupplierId", supplierCompanyId },
                {"OrderStage", orderStage }
            };
            NavigationService.NavigateDialog("Purchasing", "ChangeEntityOrderCurrencyView", navigationContext, parameter);
        }

        /// <summary>
        /// Sends only the order pair and the currency; the vessel version also sends "SupplierId".
        /// </summary>
        public void NavigateEntityChangeSupplierView(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string orderCurrency)
        {
            var parameter = new Dictionary<string, object>
            {
                {"CoyId", accountingCompanyId },
                {"OrderNumber", orderNumber },
                {  "OrderCurrency", orderCurrency }
            };
            NavigationService.NavigateDialog("Purchasing", "EntityChangeSupplierView", navigationContext, parameter);
        }
        /// <summary>
        /// Stores the stage under "OrderStage", whereas PurchasingNavigateEditInvoice uses the key
        /// "Stage" for the same role.
        /// </summary>
        public void NavigateEditEntityInvoice(INavigationContext navigationContext, object invoice, string stage)
        {
              var parameter = new Dictionary<string, object>
            {
                { "Invoice", invoice },
                { "OrderStage", stage }
            };
            NavigationService.NavigateDialog("Purchasing", "EditEntityInvoiceDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// Wraps the typed start parameter in a one-entry dictionary under
        /// "EntityPurchasingParameter"; the vessel start method passes its parameter bare.
        /// </summary>
        public void EntityPurchasingNavigateStart(EntityPurchasingStartParameter parameters)
        {
            var param = new Dictionary<string, object>()
            {
                { "EntityPurchasingParameter", parameters }
            };

            NavigationService.NavigateExisting("Purchasing", "EntityProcurementStartView", param);
        }
        
        /// <summary>
        /// The callback receives a string, and the company id travels under "CoyId" in place of the
        /// vessel id used by PurchasingNavigateCreatePart.
        /// </summary>
        public void NavigateEntityCreatePart(INavigationContext navigationContext, string coyId, string componentId, System.Action<string> onNewPartAdded)
        {
            var parameter = new Dictionary<string, object>
            {
                { "CoyId", coyId },
                { "ComponentId", componentId },
                {"Action", onNewPartAdded }
            };
            NavigationService.NavigateDialog("Purchasing", "EntityCreatePartView", navigationContext, parameter);
        }

        /// <summary>
        /// Opens the wizard through NavigateNew with the caller's dictionary; the context is not
        /// used in the call.
        /// </summary>
        public void NavigateCreateEntityServiceRequisition(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateNew("Purchasing", "CreateEntityServiceRequisitionWizardView", parameter);
        }
        /// <summary>
        /// The company id string is passed as the whole dialog parameter, without a dictionary.
        /// </summary>
        public void NavigateAddNewEntityService(INavigationContext navigationContext, string coyId)
        {
            NavigationService.NavigateDialog("Purchasing", "AddNewEntityServiceNavigationView", navigationContext, coyId);
        }

        /// <summary>
        /// Sends the company and component ids to the spare-part search dialog.
        /// </summary>
        public void NavigateEntityFindSparePart(INavigationContext context, string coyId, string componentId)
        {
            var parameter = new Dictionary<string, object>
            {
              { "CoyId", coyId},
              { "ComponentId", componentId }
            };
            NavigationService.NavigateDialog("Purchasing", "FindEntitySparePartView", context, parameter);

        }

        /// <summary>
        /// Forwards the caller's dictionary to the attachment dialog.
        /// </summary>
        public void NavigateAddEditServiceReqDocument(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "EntityServiceAddEditAttachmentDialogView", context, parameter);
        }

        /// <summary>
        /// isView defaults to false, so callers that omit it still send "IsView" = false. The
        /// spareId goes under "SelectedSpareIdKey", and the call is NavigateExisting, which takes
        /// no context.
        /// </summary>
        public void NavigateEntityAddEditSpare(INavigationContext context, string coyId, string componentId, string spareId, bool isView = false)
        {
            var parameter = new Dictionary<string, object>
            {
               { "CoyId", coyId},
               { "ComponentId", componentId },
               { "IsView", isView },
               { "SelectedSpareIdKey", spareId }
            };
            NavigationService.NavigateExisting("Purchasing", "AddEditEntitySparesView", parameter);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the component mapping dialog.
        /// </summary>
        public void NavigateEntityMapComponent(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "MapEntityComponentView", context, parameter);
        }

        /// <summary>
        /// Forwards the caller's object unchanged to the duplicate-spare dialog.
        /// </summary>
        public void NavigateEntityDuplicateSpareDetailsView(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "DuplicateEntitySpareDetailView", context, parameters);

        }
        /// <summary>
        /// The key "accountingCompanyId" begins with a lowercase letter. Dictionary&lt;string,
        /// object&gt; compares keys by exact case by default, so it is a different key from
        /// "AccountingCompanyId" used elsewhere. epiId goes under "SelectedSpareIdKey".
        /// </summary>
        public void NavigateToPendingOrdersView(INavigationContext context, string coyId, string epiId)
        {
            var parameter = new Dictionary<string, object>
            {
               { "accountingCompanyId", coyId },
               { "SelectedSpareIdKey", epiId }
            };
            NavigationService.NavigateDialog("Purchasing", "EntitySparePendingOrderView", context, parameter);
        }
        /// <summary>
        /// Builds the same lowercase "accountingCompanyId" and "SelectedSpareIdKey" entries as
        /// NavigateToPendingOrdersView, for the sales-order view.
        /// </summary>
        public void NavigateToPendingSalesOrdersView(INavigationContext context, string coyId, string epiId)
        {
            var parameter = new Dictionary<string, object>
            {
               { "accountingCompanyId", coyId },
               { "SelectedSpareIdKey", epiId }
            };
            NavigationService.NavigateDialog("Purchasing", "EntitySparePendingSalesOrderView", context, parameter);
        }
        /// <summary>
        /// Uses NavigateExisting, so only the caller's dictionary reaches the receipt wizard and
        /// the context is not passed.
        /// </summary>
        public void NavigateEntityReceiptOfOrder(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateExisting("Purchasing", "EntityReceiptOfOrderWizardView", parameter);
        }
        /// <summary>
        /// Forwards the caller's dictionary to the part purchase receipt dialog.
        /// </summary>
        public void EntityPartPurchaseReceiptDialogView(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "EntityPartPurchaseReceiptDialogView", context, parameter);

        }
        /// <summary>
        /// Forwards the caller's dictionary to the receipt location detail dialog.
        /// </summary>
        public void NavigateEntityReceiptLocationDetail(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "ReceiptLocationDetailNavigationView", context, parameter);
        }
        /// <summary>
        /// Forwards the caller's object unchanged to the order-line attachment dialog.
        /// </summary>
        public void NavigateViewEntityOrderLineAttachment(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "EntityOrderLineAttachmentDialogView", context, parameter);
        }
        /// <summary>
        /// Sends only "ParentId"; the vessel confirmation method adds a requisition flag to the
        /// same key.
        /// </summary>
        public void NavigateEntityOrderConfirmationView(INavigationContext navigationContext, string parentId)
        {
            var parameter = new Dictionary<string, object>
            {
                { "ParentId", parentId }
            };
            NavigationService.NavigateDialog("Purchasing", "EntityOrderConfirmationView", navigationContext, parameter);
        }
        /// <summary>
        /// coyName is stored under "EntityCompanyName" and coyId under "AccountingCompanyId", and
        /// the view is reached with NavigateExisting.
        /// </summary>
        public void NavigateEntitySparesView(INavigationContext navigationContext, string coyId, string coyName)
        {
            var parameter = new Dictionary<string, object>
            {
               { "AccountingCompanyId", coyId },
               { "EntityCompanyName", coyName },
            };

            NavigationService.NavigateExisting("Purchasing", "EntitySparesView", parameter);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the close-order dialog.
        /// </summary>
        public void NavigateEntityCloseOrder(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "CloseEntityOrderNavigationView", context, parameter);
        }
        /// <summary>
        /// The company id string is the whole dialog parameter.
        /// </summary>
        public void NavigateReceivedCertificate(INavigationContext context, string coyId)
        {
            NavigationService.NavigateDialog("Purchasing", "ReceivedCertificateNavigationView", context, coyId);
        }
        /// <summary>
        /// Opens the rollback receipt view with NavigateExisting and the caller's dictionary.
        /// </summary>
        public void NavigateEntityRollbackReceipt(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateExisting("Purchasing", "EntityRollbackReceiptNavigationView", parameter);
        }

        /// <summary>
        /// Forwards the caller's object unchanged to the vessel lookup dialog.
        /// </summary>
        public void NavigateLeavingMgmtVesselLookup(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "LeavingMgmtVesselLookupDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the catalogue order-lines dialog.
        /// </summary>
        public void NavigateAddEntityOrderLinesFromCatalogue(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "AddEntityOrderLinesCatalogueView", context, parameter);
        }

        /// <summary>
        /// Forwards the caller's object to the multi-vessel copy view through NavigateNew.
        /// </summary>
        public void PurchasingNavigateMultiVesCopyOrder(object parameter)
        {
            NavigationService.NavigateNew("Purchasing", "MultiVesCopyOrderView", parameter);
        }

        /// <summary>
        /// The refresh delegate is stored under "OnRefreshComplete", not under "Action".
        /// isMovementIn is always added, even when false.
        /// </summary>
        public void NavigateInvMovInOutDialog(INavigationContext context, string coyId, string spareId, bool isMovementIn, System.Action refresh)
        {
            var parameter = new Dictionary<string, object>()
                                            {
                                               { "AccountingCompanyId", coyId},
                                               { "SpareId", spareId},
                                               { "IsMovementIn", isMovementIn},
                                               { "OnRefreshComplete", refresh}

                                           };
            NavigationService.NavigateDialog("Purchasing", "InvMovInOutDialogView", context, parameter);
        }

        /// <summary>
        /// Sends the same company and spare ids as NavigateInvMovInOutDialog, without the direction
        /// flag or the callback.
        /// </summary>
        public void NavigateMovementHistory(INavigationContext context, string coyId, string spareId)
        {
            var parameter = new Dictionary<string, object>()
                                            {
                                               { "AccountingCompanyId", coyId},
                                               { "SpareId", spareId}
                                           };
            NavigationService.NavigateDialog("Purchasing", "MovementHistoryView", context, parameter);
        }

        /// <summary>
        /// Mirrors PurchasingNavigateItemAttachmentsTabSelection, replacing the attachments flag
        /// with "IsInvoicesTabSelected" on the same item view.
        /// </summary>
        public void PurchasingNavigateItemInvoicesTabSelection(string orderNumber, string coyId, bool isInvoicesSelected)
        {
            var key = new Dictionary<string, object>()
            {
                {nameof(CompositeId), new CompositeId(orderNumber, coyId)},
                {"IsInvoicesTabSelected", isInvoicesSelected }
            };

            NavigationService.NavigateNew("Purchasing", "PurchasingStartItemView", key);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the landing form dialog.
        /// </summary>
        public void NavigateROGLandingFormDialog(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "ROGAddLandingFormDialogView", context, parameter);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the landing form communication dialog.
        /// </summary>
        public void NavigateLandingFormCommDialog(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "LandingFormCommunicationView", context, parameter);
        }

        /// <summary>
        /// showMarketPlace is a nullable bool, so "ShowMarketPlaceIcon" may hold null. The untyped
        /// action object is stored under "ActionDetail".
        /// </summary>
        public void NavigateSearchComponent(INavigationContext navigationContext, string vesselId, PurchaseOrderType orderType, object action, bool? showMarketPlace, string marketPlaceActivatedText)
        {
            var param = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"OrderType", orderType},
                { "ActionDetail", action },
                {"ShowMarketPlaceIcon", showMarketPlace },
                {"MarketPlaceActivatedText", marketPlaceActivatedText}
            };
            NavigationService.NavigateDialog("Purchasing", "SearchSpareDialogView", navigationContext, param);
        }

        /// <summary>
        /// Builds exactly the same five entries as NavigateSearchComponent; only the target view
        /// name differs.
        /// </summary>
        public void NavigateNewSearchComponent(INavigationContext navigationContext, string vesselId, PurchaseOrderType orderType, object action, bool? showMarketPlace, string marketPlaceActivatedText)
        {
            var param = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"OrderType", orderType},
                { "ActionDetail", action },
                {"ShowMarketPlaceIcon", showMarketPlace },
                {"MarketPlaceActivatedText", marketPlaceActivatedText}
            };
            NavigationService.NavigateDialog("Purchasing", "SearchNewSpareDialogView", navigationContext, param);
        }

        /// <summary>
        /// Opens the receive-order wizard through NavigateExisting, passing the caller's object
        /// through unchanged.
        /// </summary>
        public void NavigateReceiveOrder(object parameters)
        {
            NavigationService.NavigateExisting("Purchasing", "ReceiveOrderWizardView", parameters);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the contact supplier dialog.
        /// </summary>
        public void ContantSupplierDialogNavigation(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "ContactSupplierDialogView", context, parameter);
        }
        /// <summary>
        /// Builds the dictionary inline in the call, with the company, vessel and title keys;
        /// navigationContext is the third parameter here rather than the first.
        /// </summary>
        public void NavigateOrderSummaryDialogView(string coyId, string vesId, INavigationContext navigationContext, string title)
        {
            NavigationService.NavigateDialog("Purchasing", 
                "OrderSummaryDialogView",
                navigationContext,
                new Dictionary<string, object>
                    {{"CoyId", coyId},
                        {"VesselId" ,vesId},
                        { "Title" , title}
                    });
        }
        /// <summary>
        /// Passes a newly created empty dictionary, not null, so the target always receives a
        /// dictionary with no entries.
        /// </summary>
        public void NavigateLeavingManagement(object parameter)
        {
            var args = new Dictionary<string, object>();
            NavigationService.NavigateExisting("Purchasing", "LeavingMgmtVesselsNavigationView", args);
        }

        /// <summary>
        /// The spare list itself is the dialog parameter. NavigateAddToPurchaseBasket opens the
        /// same view with an arbitrary object.
        /// </summary>
        public void NavigateWMAddToPurchaseBasket(INavigationContext context, List<SearchWMSparePartResponse> sparesList)
        {
            NavigationService.NavigateDialog("Purchasing", "AddToPurchaseBasketWMDialogView", context, sparesList);
        }
        /// <summary>
        /// Sends the vessel id, the company id and the vessel name to the purchase basket dialog.
        /// </summary>
        public void NavigateWMPurchaseBasket(INavigationContext context, string vesselId, string coyId,string vesselName)
        {
            var param = new Dictionary<string, object>()
            {
                {"VesselId", vesselId },
                {"CoyId", coyId},
                {"VesselName", vesselName}
            };
            NavigationService.NavigateDialog("Purchasing", "PurchaseBasketWMNavigationView", context, param);
        }

        /// <summary>
        /// Opens the goods receipt wizard through NavigateExisting, passing the caller's object
        /// through unchanged.
        /// </summary>
        public void NavigateAddGoodsReceiptOfOrder(object parameters)
        {
            NavigationService.NavigateExisting("Purchasing", "AddGoodsReceiptOfOrderWizardView", parameters);
        }

        /// <summary>
        /// Forwards the caller's object unchanged to the location details dialog.
        /// </summary>
        public void NavigateToLocationDetailsView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "PurchLocationDetailsView", navigationContext, parameter);
        }

        /// <summary>
        /// The vessel id string is the whole dialog parameter.
        /// </summary>
        public void NavigateSetDefaultLocation(INavigationContext navigationContext, string vesselId)
        {
            NavigationService.NavigateDialog("Purchasing", "PurchSetDefaultLocationView", navigationContext, vesselId);
        }

        /// <summary>
        /// Same ten keys as NaviagtePurchCloseOrdSupportingDocumentsAddEditView; searchTag is
        /// nullable, so "SearchTag" may hold null.
        /// </summary>
        public void NaviagteReceiptOfOrdSupportingDocumentsAddEditView(INavigationContext navigationContext, IEnumerable<string> fileNames, string parentId, string docId, string accountingCompanyId, string orderNumber, TechnicalDocumentEntityDetail selectedDoc, SubModule subModule, string dctId, DocumentTypeSearchTag? searchTag, string vesselId)
        {
            var args = new Dictionary<string, object>
            {
                {"FilesToUpload", fileNames },
                {"ParentId", parentId },
                {"DocumentId", docId },
                {"AccountingCompanyId", accountingCompanyId },
                {"OrderNumber", orderNumber },
                {"SelectedDocument", selectedDoc },
                {"SubModule", subModule },
                {"SearchTag", searchTag },
                {"DctId", dctId },
                {"VesselId",vesselId }
            };
            NavigationService.NavigateDialog("Purchasing", "ReceiptOfOrdSupportingDocumentsAddEditView", navigationContext, args);
        }

        /// <summary>
        /// Forwards the caller's object to the basket requisition view through NavigateNew.
        /// </summary>
        public void NavigateCreatePurchBasketRequisition(object parameter)
        {
            NavigationService.NavigateNew("Purchasing", "CreatePurchBasketRequisitionView", parameter);
        }

        /// <summary>
        /// The flag goes under "IsFromOrderRequisitionKey", next to "ParentId", the same key
        /// NavigateEntityOrderConfirmationView uses.
        /// </summary>
        public void NavigateVesselOrderConfirmationView(INavigationContext navigationContext, bool isFromRequistion, string parentId)
        {
            var parameter = new Dictionary<string, object>
            {
                { "ParentId", parentId },
                { "IsFromOrderRequisitionKey", isFromRequistion}
            };
            NavigationService.NavigateDialog("Purchasing", "PurchOrderConfirmationView", navigationContext, parameter);
        }

        /// <summary>
        /// Sends only the vessel id, in a one-entry dictionary.
        /// </summary>
        public void NavigateWMPendingCertificate(INavigationContext context, string vesselId)
        {
            var param = new Dictionary<string, object>()
            {
                {"VesselId", vesselId }
            };
            NavigationService.NavigateDialog("Purchasing", "PendingCertificateWHNavigationView", context, param);
        }

        /// <summary>
        /// Forwards the caller's object unchanged to the close-order wizard dialog.
        /// </summary>
        public void NavigateClosePDOrderWizardViewDialog(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "PurchCloseOrdWizardView", navigationContext, parameters);
        }

        /// <summary>
        /// The ten entries match the receipt supporting-document method exactly; only the target
        /// view differs.
        /// </summary>
        public void NaviagtePurchCloseOrdSupportingDocumentsAddEditView(INavigationContext navigationContext, IEnumerable<string> fileNames, string parentId, string docId, string accountingCompanyId, string orderNumber, TechnicalDocumentEntityDetail selectedDoc, SubModule subModule, string dctId, DocumentTypeSearchTag? searchTag, string vesselId)
        {
            var args = new Dictionary<string, object>
            {
                {"FilesToUpload", fileNames },
                {"ParentId", parentId },
                {"DocumentId", docId },
                {"AccountingCompanyId", accountingCompanyId },
                {"OrderNumber", orderNumber },
                {"SelectedDocument", selectedDoc },
                {"SubModule", subModule },
                {"SearchTag", searchTag },
                {"DctId", dctId },
                {"VesselId",vesselId }
            };
            NavigationService.NavigateDialog("Purchasing", "CloseOrdSupportingDocumentsAddEditView", navigationContext, args);
        }

        /// <summary>
        /// Forwards the caller's object unchanged to the allocate-to-vessel dialog.
        /// </summary>
        public void NavigateToAllocateToVesselDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "AllocateToVesselDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// Uses NavigateExisting with the caller's object; the context is not part of the call.
        /// </summary>
        public void NavigateCreateWHFreightOrder(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateExisting("Purchasing", "WHFreightOrderWizardView", parameter);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the inventory value report dialog.
        /// </summary>
        public void NavigateInventoryValueReport(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "InventoryValueReportDialogView", context, parameters);
        }

        /// <summary>
        /// Stores the vessel under "SelectedVesselKey", whereas NavigateSpareListingReport stores
        /// the same UserMenuItem type under "SelectedVessel".
        /// </summary>
        public void NavigateHazardousGoodsReport(INavigationContext navigationContext, UserMenuItem selectedVessel)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedVesselKey", selectedVessel }
            };
            NavigationService.NavigateDialog("Purchasing", "HazardousGoodsReportView", navigationContext, parameters);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the reconcile consumption dialog.
        /// </summary>
        public void NavigateToReconcileConsumptionDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "ReconcileConsumptionDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The key here is "SelectedVessel", without the "Key" suffix used by the hazardous goods
        /// report.
        /// </summary>
        public void NavigateSpareListingReport(INavigationContext navigationContext, UserMenuItem selectedVessel)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedVessel", selectedVessel }
            };
            NavigationService.NavigateDialog("Purchasing", "SpareListingReportView", navigationContext, parameters);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the merge basket item dialog.
        /// </summary>
        public void NavigateEntMergePurchaseBasketItemView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "EntMergePurchaseBasketItemView", context, parameters);
        }

        /// <summary>
        /// Forwards the caller's object unchanged to the merge basket item dialog view.
        /// </summary>
        public void NavigateToMergePurchaseBasketItemView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "MergePurchaseBasketWMItemView", navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the caller's object unchanged to the warehouse order-line search dialog.
        /// </summary>
        public void NavigateSearchWHDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "SearchWarehouseOrderlineView", navigationContext, parameter);
        }

        /// <summary>
        /// Calls NavigateExisting with the parameter third and the context fourth, an argument
        /// order not used by any other method in this class.
        /// </summary>
        public void NavigateWHAllocateVesselDialog(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateExisting("Purchasing", "WHAllocatedVesselView", parameter, context);
        }

        /// <summary>
        /// Forwards the caller's object unchanged to the quantity-requested dialog.
        /// </summary>
        public void NavigateQtyRequestedByVesselView(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "QtyRequestedByVesselView", context, parameters);
        }

        /// <summary>
        /// The same edit-comment dialog serves viewing and editing; the boxed isView flag under
        /// "IsView" distinguishes the two.
        /// </summary>
        public void NavigateTrackingEditComment(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, bool isView)
        {
            var parameter = new Dictionary<string, object>()
            {
                {"CoyId", accountingCompanyId},
                {"OrderNumber", orderNumber},
                {"IsView", isView}
            };

            NavigationService.NavigateDialog("Purchasing", "EditTrackingCommentView", navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the caller's object to the warehouse issue-order wizard through NavigateNew.
        /// </summary>
        public void PurchasingNavigateWarehouseIssueOrderWizardView(object parameter)
        {
            NavigationService.NavigateNew("Purchasing", "WarehouseIssueOrderWizardView", parameter);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the warehouse communication dialog.
        /// </summary>
        public void NavigateWarehouseCommunicationForissueOrder(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "WareCommunicationIssueOrderView", context, parameter);
        }

        /// <summary>
        /// Forwards the caller's object unchanged to the warehouse vessel orders dialog.
        /// </summary>
        public void NavigateWarehouseVesselOrdersDialog(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "WarehouseVesselOrdersView", navigationContext, parameters);
        }

        /// <summary>
        /// Opens the transfer order view through NavigateExisting, passing the caller's object
        /// through unchanged.
        /// </summary>
        public void PurchasingNavigateWarehouseManagement(object parameter)
        {
            NavigationService.NavigateExisting("Purchasing", "TransferOrderNavigationView", parameter);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the spare usage list report dialog.
        /// </summary>
        public void NavigateWarehousSpareListingReport(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "WHSpareUsageListReportView", navigationContext, parameter);
        }

        /// <summary>
        /// Although the name mentions a dialog, this calls NavigateExisting, and the context is not
        /// passed.
        /// </summary>
        public void NavigateWarehouseVesselOrdersOtherStatusDialog(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting("Purchasing", "WarehouseVesOrdByOtherStatusView", parameters);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the spares-used list report dialog.
        /// </summary>
        public void NavigateWarehousSpareUsedListingReport(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "WHSpareUsedListReportView", navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the caller's object unchanged to the marketplace catalogue validation dialog.
        /// </summary>
        public void NavigateValidateFromMarketPlaceView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "ValidateMarketPlaceCatalogView", navigationContext, parameter);
        }

        /// <summary>
        /// Passes the typed PMSNavigationParameter, taken from the PlannedMaintenance namespace,
        /// straight through as the dialog parameter.
        /// </summary>
        public void NavigateToConfirmMapCatalogueItemToInventoryView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "ConfirmMapCatalogueItemToInventoryView", navigationContext, parameter);
        }

        /// <summary>
        /// The company id string is the whole parameter of the inventory value report dialog.
        /// </summary>
        public void NavigateEntInventoryValueReport(INavigationContext context, string coyId)
        {
            NavigationService.NavigateDialog("Purchasing", "EntInventoryValueReportDialogView", context, coyId);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the spare usage list report dialog.
        /// </summary>
        public void NavigateEntInventoryUsageReport(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "EntSpareUsageListReportView", context, parameters);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the add-service-line dialog.
        /// </summary>
        public void NavigateAddEntityServiceLineView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "AddEntityServiceLineView", context, parameters);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the account code change dialog.
        /// </summary>
        public void NavigateChangeAccountCodePoView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "ChangeAccountCodePOView", context, parameters);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the landing form viewer dialog.
        /// </summary>
        public void NavigateViewLandingForm(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "ViewLandingFormNavigationView", context, parameters);
        }

        /// <summary>
        /// Targets the same view as NavigateWMAddToPurchaseBasket but accepts any object rather
        /// than a typed spare list.
        /// </summary>
        public void NavigateAddToPurchaseBasket(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("Purchasing", "AddToPurchaseBasketWMDialogView", context, parameter);
        }

        /// <summary>
        /// Calls the two-argument NavigateExisting overload, so neither the context nor any
        /// parameter reaches the view.
        /// </summary>
        public void NavigateToAllOutstandingDeliveries(INavigationContext context)
        {
            NavigationService.NavigateExisting("Purchasing", "AllOutstandingDeliveriesView");
        }

        /// <summary>
        /// Forwards the caller's dictionary to the single-supplier dialog.
        /// </summary>
        public void NavigateSingleSupplierMarkAsTAView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Purchasing", "MarkAsTASingleSupplierView", context, parameters);
        }
    }
}
