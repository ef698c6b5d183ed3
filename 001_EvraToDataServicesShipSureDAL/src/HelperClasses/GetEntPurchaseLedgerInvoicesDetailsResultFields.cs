using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information Class for 'GetEntPurchaseLedgerInvoicesDetailsResult'. Used with Dynamic Querying as projections. </summary>
	public class GetEntPurchaseLedgerInvoicesDetailsResultFields
	{
		/// <summary>CoyId . </summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyId);}}
		/// <summary>Amount . </summary>
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Amount);}}
		/// <summary>AmountBase . </summary>
		public static EntityField2 AmountBase { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AmountBase);}}
		/// <summary>CurrencyId . </summary>
		public static EntityField2 CurrencyId { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CurrencyId);}}
		/// <summary>DocumentId . </summary>
		public static EntityField2 DocumentId { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentId);}}
		/// <summary>DatePaid . </summary>
		public static EntityField2 DatePaid { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DatePaid);}}
		/// <summary>InvoiceNumber . </summary>
		public static EntityField2 InvoiceNumber { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceNumber);}}
		/// <summary>InvoiceText . </summary>
		public static EntityField2 InvoiceText { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceText);}}
		/// <summary>InvoiceDate . </summary>
		public static EntityField2 InvoiceDate { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceDate);}}
		/// <summary>PostedDate . </summary>
		public static EntityField2 PostedDate { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.PostedDate);}}
		/// <summary>PayRunNo . </summary>
		public static EntityField2 PayRunNo { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.PayRunNo);}}
		/// <summary>DateInvoiceDue . </summary>
		public static EntityField2 DateInvoiceDue { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DateInvoiceDue);}}
		/// <summary>RecordedDate . </summary>
		public static EntityField2 RecordedDate { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.RecordedDate);}}
		/// <summary>VoucherNumber . </summary>
		public static EntityField2 VoucherNumber { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherNumber);}}
		/// <summary>InvoiceStatusName . </summary>
		public static EntityField2 InvoiceStatusName { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusName);}}
		/// <summary>InvoiceStatusCode . </summary>
		public static EntityField2 InvoiceStatusCode { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusCode);}}
		/// <summary>SupplierName . </summary>
		public static EntityField2 SupplierName { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierName);}}
		/// <summary>SupplierCode . </summary>
		public static EntityField2 SupplierCode { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCode);}}
		/// <summary>VoucherType . </summary>
		public static EntityField2 VoucherType { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherType);}}
		/// <summary>VoucherTypeDesc . </summary>
		public static EntityField2 VoucherTypeDesc { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherTypeDesc);}}
		/// <summary>InvoiceHeaderId . </summary>
		public static EntityField2 InvoiceHeaderId { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceHeaderId);}}
		/// <summary>SupplierCreditDays . </summary>
		public static EntityField2 SupplierCreditDays { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCreditDays);}}
		/// <summary>RemittanceAdviceDocumentId . </summary>
		public static EntityField2 RemittanceAdviceDocumentId { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.RemittanceAdviceDocumentId);}}
		/// <summary>InvoiceOrderNumber . </summary>
		public static EntityField2 InvoiceOrderNumber { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceOrderNumber);}}
		/// <summary>AstId . </summary>
		public static EntityField2 AstId { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AstId);}}
		/// <summary>InhOrigin . </summary>
		public static EntityField2 InhOrigin { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InhOrigin);}}
		/// <summary>MaxAccountNumber . </summary>
		public static EntityField2 MaxAccountNumber { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.MaxAccountNumber);}}
		/// <summary>DetailsCount . </summary>
		public static EntityField2 DetailsCount { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DetailsCount);}}
		/// <summary>SupplierType . </summary>
		public static EntityField2 SupplierType { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierType);}}
		/// <summary>MemoExist . </summary>
		public static EntityField2 MemoExist { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.MemoExist);}}
		/// <summary>ProtasInvoiceNumber . </summary>
		public static EntityField2 ProtasInvoiceNumber { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.ProtasInvoiceNumber);}}
		/// <summary>TravelDate . </summary>
		public static EntityField2 TravelDate { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.TravelDate);}}
		/// <summary>AgentAcc . </summary>
		public static EntityField2 AgentAcc { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AgentAcc);}}
		/// <summary>VesselAux . </summary>
		public static EntityField2 VesselAux { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VesselAux);}}
		/// <summary>Reference1 . </summary>
		public static EntityField2 Reference1 { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference1);}}
		/// <summary>Reference2 . </summary>
		public static EntityField2 Reference2 { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference2);}}
		/// <summary>Reference3 . </summary>
		public static EntityField2 Reference3 { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference3);}}
		/// <summary>CostCenter . </summary>
		public static EntityField2 CostCenter { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CostCenter);}}
		/// <summary>DocumentEttId . </summary>
		public static EntityField2 DocumentEttId { get { return (EntityField2)EntityFieldFactory.Create(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentEttId);}}
	}
}
