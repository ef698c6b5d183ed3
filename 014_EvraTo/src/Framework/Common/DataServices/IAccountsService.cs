/*
 * Declares a WCF service contract of fourteen accounting operations: invoice and general ledger
 * split lookups, three payment confirmations, accounts payable and receivable finalisation,
 * payment XML generation, recovery lines, a bid request filter menu tree, vessel responsibility
 * services and memo saving. Callers program against this interface only. Every argument and
 * result, including generated entity classes and EntityCollection, crosses the service boundary,
 * so those types must stay serializable.
 */
using System.Collections.Generic;
using System.ServiceModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// The "Accounts" WCF service contract that DataServiceAccounting calls through BaseDataService.
    /// </summary>
    [ServiceContract]
    public interface IAccountsService
    {
        /// <summary>
        /// Only members marked with OperationContract are exposed by the service, so a method added
        /// without the attribute is left out of the contract.
        /// </summary>
        [OperationContract]
        InvoiceDocumentEntity GetInvoiceDocumentById(string invoiceDocumentId);

        [OperationContract]
        GeneralLedgerSplitDetailEntity GetSplitDetailByGltId(string GLTransactionId);

        /// <summary>
        /// The three confirm operations share ConfirmPaymentRequest and ConfirmPaymentResponse, so
        /// changing either type changes all three operations at once.
        /// </summary>
        [OperationContract]
        ConfirmPaymentResponse ConfirmManualPayment(ConfirmPaymentRequest request);

        [OperationContract]
        ConfirmPaymentResponse ConfirmPayment(ConfirmPaymentRequest request);

        [OperationContract]
        ConfirmPaymentResponse ConfirmPaymentForCrewAP(ConfirmPaymentRequest request);

        /// <summary>
        /// Has the same signature as FinaliseEntAccountsPayable: a company id plus payee bank
        /// details in, a list of strings out.
        /// </summary>
        [OperationContract]
        List<string> FinaliseAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests);

        [OperationContract]
        ConfirmPaymentResponse FinaliseCustomerPaidAR(FinaliseInvoiceRequest detail);

        [OperationContract]
        ConfirmPaymentResponse FinaliseCustomerPaidAREntity(FinaliseInvoiceRequest detail);

        [OperationContract]
        EntityCollection<InvoiceDetailRechargeEntity> GetRecoveryLines(string invoiceDetailId);

        [OperationContract]
        bool GeneratePaymentXML(List<ElectronicPaymentRequest> electronicPaymentRequests, bool isDiscountInvoice);

        [OperationContract]
        List<string> FinaliseEntAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests);

        [OperationContract]
        List<BidRequestFilterMenuItem> GetBidRequestFilterMenuTree(BidRequestFilterMenuItem bidRequestFilterMenuItem);

        [OperationContract]
        EntityCollection<VesselResponsibilityServiceEntity> GetVesRespServiceByMgmtId(string vesselManagementId);

        /// <summary>
        /// Takes both the entity to save and a separate request object, and returns an
        /// UpdateResponse typed to that same entity class.
        /// </summary>
        [OperationContract]
        UpdateResponse<AccountingCompanyMemoEntity> SaveAccountingCompanyMemo(AccountingCompanyMemoEntity memoToSave, AccountingCompanyMemoRequest request);
    }
}
