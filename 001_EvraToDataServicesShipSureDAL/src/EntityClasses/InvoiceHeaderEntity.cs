/*
 * Extends the invoice header entity with methods that fill its columns for each step of an
 * invoice's life, from creation through payment selection, approval, rollback and deletion. The
 * creation methods draw a new key from the service locator's `IPrimaryKeyGenerator`, copy fields
 * from a request, comparator row or order, and stamp received and status-change dates. Two methods
 * then adjust the balances of the linked purchase order through the `Purchorder` property, one
 * when an invoice is booked and one when it is deleted. The remaining methods change only the
 * status, its dates and payment fields, so they expect a header that has already been loaded or
 * created.
 */
using System;
using System.Xml.Serialization;

using System.Collections.Generic;
using System.Runtime.Serialization;

using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceHeader'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class InvoiceHeaderEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Related collections and single related entities held by this header; the `Purchorder`
		/// property used by the balance methods below refers to the linked purchase order.
		/// </summary>
		private EntityCollection<InvoiceDetailEntity> _invoiceDetails;
		private EntityCollection<InvoiceHDRExtraInfoEntity> _invoiceHDRExtraInfos;
		private EntityCollection<InvoicePartPaymentArEntity> _invPartPaymentARs;
		private AcccompanyEntity _acccompany;
		private AccountSourceTypeEntity _accountSourceType;
		private InvoiceHeaderGroupEntity _invoiceHeaderGroup;
		private InvoiceStatusCodeEntity _invoiceStatusCode;
		private JournalTypeEntity _journalType;
		private PaymentTypeEntity _paymentType;
		private CmpcurrEntity _cmpcurr;
		private CompanyEntity _company;
		private CompanyEntity _companySalesInvoice;
		private DepartmentEntity _department;
		private ENTPurchOrderEntity _eNTPurchOrder;
		private OrderNoteEntity _orderNote;
		private UserDetailEntity _userDetail;
		private PurchorderEntity _purchorder;
		/// <summary>
		/// Static, so these custom-property maps are shared by every instance of the class rather
		/// than held per entity.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion
		
		#region Class Property Declarations
		/// <summary>
		/// Marked `[DataMember]` so it travels with the entity in data-contract serialization.
		/// </summary>
		[DataMember]
		public String CloudInvDocId { get; set; }
		#endregion

		#region Methods

		/// <summary>
		/// Builds a new header from a save request and its purchase order; `purchaseOrder` and its
		/// `OrdOrderName` must be non-null, and `CurrencyId` must be non-null because it is
		/// trimmed.
		/// </summary>
		public void SetInvoiceHeaderProperties(SaveInvoiceRequest saveInvoiceRequest, PurchorderEntity purchaseOrder, string voucherNumber, InvoiceStatus invoiceStatus, string invoiceOrigin, JournalType journalType, string sourceIdForPOInvoice)
		{

			// A fresh key is generated on every call, so calling this twice on one entity gives it
			// a different `InhId` each time.
			IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			InhId = primaryKeyGenerator.GeneratePrimaryKey(this);
			CoyId = saveInvoiceRequest.AccountingCompanyId;
			InhOrder = saveInvoiceRequest.OrderNumber;
			InhOrderNo = saveInvoiceRequest.OrderNumber;
			Purchorder = purchaseOrder;
			InhVoucher = voucherNumber;
			CmpId = saveInvoiceRequest.SupplierId;
			CurId = saveInvoiceRequest.CurrencyId.Trim();
			InhSupInv = saveInvoiceRequest.SupplierReferenceNumber;
			InhDateSupInv = saveInvoiceRequest.InvoiceDate;
			// Date-only values for the received and status-change dates; the `Act` columns beside
			// them keep the full timestamp.
			InhDateRec = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
			InhDateRecAct = DateTime.Now;
			InhDateStatChg = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
			InhDateStatChgAct = DateTime.Now;
			InhOrdBal = purchaseOrder.OrdBalanceCurr;
			// Text is cut to at most 60 characters, e.g. a 75-character order name keeps its first
			// 60.
			InhText = purchaseOrder.OrdOrderName.Length > 60 ? purchaseOrder.OrdOrderName.Substring(0, 60) : purchaseOrder.OrdOrderName;
			// Nullable amounts count as zero, e.g. goods 100, freight 10, tax2 null, tax3 2, tax4
			// null, packaging 5 gives 117.
			InhTotalCurr = saveInvoiceRequest.GoodsAmount + saveInvoiceRequest.FreightAmount.GetValueOrDefault() + saveInvoiceRequest.Tax2Amount.GetValueOrDefault() + saveInvoiceRequest.Tax3Amount.GetValueOrDefault() + saveInvoiceRequest.Tax4Amount.GetValueOrDefault() + saveInvoiceRequest.PackagingAmount.GetValueOrDefault();
			InhJournalType = journalType.GetKeyValue();
			// The status enum's key value is parsed as a 16-bit integer, so it must be numeric
			// text.
			InhStatus = Int16.Parse(invoiceStatus.GetKeyValue());
			InhOrigin = invoiceOrigin;
			AstId = sourceIdForPOInvoice;
			InhIsProformaInv = saveInvoiceRequest.IsProformaInv;
		}
		/// <summary>
		/// Applies this invoice's amounts to the linked order's balances; it is meant to follow the
		/// header setup, since it reads `InhJournalType` and `Purchorder` from it.
		/// </summary>
		public void SetPurchaseOrderProperties(decimal goodsTotal, decimal freightTotal, bool isPaymentCompleted, decimal packagingTotal = 0)
		{
			if (Purchorder != null)
			{
				// Saves the total before any change so the previous balance can be kept.
				Purchorder.OrdPrevBalance = Purchorder.OrdBalanceCurr;
				if (isPaymentCompleted)
				{
					// Once payment is complete, every component balance is cleared whatever the
					// totals passed.
					Purchorder.OrdAmountBalance = decimal.Zero;
					Purchorder.OrdFreightBalance = decimal.Zero;
					Purchorder.OrdPackagingBalance = decimal.Zero;
				}
				else
				{
					// An adjustment credit restores the order balance, so absolute values are
					// added whatever the sign of the totals.
					if (InhJournalType == EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.AdjustmentCredit.GetKeyValue())
					{
						Purchorder.OrdAmountBalance = Purchorder.OrdAmountBalance.GetValueOrDefault() + Math.Abs(goodsTotal);
						Purchorder.OrdFreightBalance = Purchorder.OrdFreightBalance.GetValueOrDefault() + Math.Abs(freightTotal);
						Purchorder.OrdPackagingBalance = Purchorder.OrdPackagingBalance.GetValueOrDefault() + Math.Abs(packagingTotal);
					}
					else
					{
						// Other journal types use up the balance, e.g. amount balance 100 less
						// goods 80 leaves 20.
						Purchorder.OrdAmountBalance = Purchorder.OrdAmountBalance.GetValueOrDefault() - goodsTotal;
						Purchorder.OrdFreightBalance = Purchorder.OrdFreightBalance.GetValueOrDefault() - freightTotal;
						Purchorder.OrdPackagingBalance = Purchorder.OrdPackagingBalance.GetValueOrDefault() - packagingTotal;
					}

				}
				// Each component is floored at zero, e.g. freight balance 20 less freight 30 gives
				// -10, which becomes 0.
				if (Purchorder.OrdAmountBalance < decimal.Zero)
				{
					Purchorder.OrdAmountBalance = decimal.Zero;
				}
				if (Purchorder.OrdFreightBalance < decimal.Zero)
				{
					Purchorder.OrdFreightBalance = decimal.Zero;
				}
				if (Purchorder.OrdPackagingBalance < decimal.Zero)
				{
					Purchorder.OrdPackagingBalance = decimal.Zero;
				}
				// The order total is rebuilt from the clamped parts, e.g. 20 + 0 + 0 = 20.
				Purchorder.OrdBalanceCurr = Purchorder.OrdAmountBalance.GetValueOrDefault() + Purchorder.OrdFreightBalance.GetValueOrDefault() + Purchorder.OrdPackagingBalance.GetValueOrDefault();

				// Proposed balances are reset only when already set, so a null stays null rather
				// than becoming zero.
				if (Purchorder.OrdAmountBalanceProposed != null)
				{
					Purchorder.OrdAmountBalanceProposed = decimal.Zero;
				}
				if (Purchorder.OrdFreightBalanceProposed != null)
				{
					Purchorder.OrdFreightBalanceProposed = decimal.Zero;
				}
				if (Purchorder.OrdPackagingBalanceProposed != null)
				{
					Purchorder.OrdPackagingBalanceProposed = decimal.Zero;
				}
			}
		}
		/// <summary>
		/// Builds a new header from a comparator row; unlike the request version it tolerates a
		/// missing purchase order or order name.
		/// </summary>
		public void SetInvoiceHeaderPropertiesUsingComparator(InvoiceComparatorEntity invoiceComparatorDetail, string voucherNumber, InvoiceStatus invoiceStatus, string invoiceOrigin, string documentId, string sourceIdForPOInvoice)
		{
			IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			InhId = primaryKeyGenerator.GeneratePrimaryKey(this);
			CoyId = invoiceComparatorDetail.CoyId;
			InhOrder = invoiceComparatorDetail.OrdOrderNo;
			InhOrderNo = invoiceComparatorDetail.OrdOrderNo;
			Purchorder = invoiceComparatorDetail.Purchorder;
			InhVoucher = voucherNumber;
			// Supplier comes from the comparator if non-empty, else from the linked order, else
			// null.
			CmpId = !string.IsNullOrEmpty(invoiceComparatorDetail.SupplierId) ? invoiceComparatorDetail.SupplierId : (invoiceComparatorDetail.Purchorder != null ? invoiceComparatorDetail.Purchorder.CmpId : null);
			// `Currency` must be non-null because it is trimmed.
			CurId = invoiceComparatorDetail.Currency.Trim();
			InhSupInv = invoiceComparatorDetail.InvoiceNumber;
			InhDateSupInv = invoiceComparatorDetail.InvoiceDate;
			InhDateRec = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
			InhDateRecAct = DateTime.Now;
			InhDateStatChg = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
			InhDateStatChgAct = DateTime.Now;

			// Without an order, `InhOrdBal` and `InhText` are left unset.
			if (invoiceComparatorDetail.Purchorder != null)
			{
				InhOrdBal = invoiceComparatorDetail.Purchorder.OrdBalanceCurr;
				if (invoiceComparatorDetail.Purchorder.OrdOrderName != null)
					InhText = invoiceComparatorDetail.Purchorder.OrdOrderName.Length > 60 ? invoiceComparatorDetail.Purchorder.OrdOrderName.Substring(0, 60) : invoiceComparatorDetail.Purchorder.OrdOrderName;
			}
			InhJournalType = invoiceComparatorDetail.InhJournaltype;

			// Sums goods, freight, packaging and Tax1 to Tax3, each null counting as zero.
			InhTotalCurr = invoiceComparatorDetail.GoodsValue.GetValueOrDefault() + invoiceComparatorDetail.Freight.GetValueOrDefault() + invoiceComparatorDetail.IncPackaging.GetValueOrDefault() + invoiceComparatorDetail.Tax1.GetValueOrDefault() + invoiceComparatorDetail.Tax2.GetValueOrDefault() + invoiceComparatorDetail.Tax3.GetValueOrDefault();
			InhStatus = Int16.Parse(invoiceStatus.GetKeyValue());
			InhOrigin = invoiceOrigin;
			// Stores the supplied document id on the header.
			InhIndid = documentId;
			AstId = sourceIdForPOInvoice;
			InhIsProformaInv = invoiceComparatorDetail.IncIsProformaInv;
		}
		/// <summary>
		/// Reverses an invoice's effect on the order balances when it is deleted; `Purchorder` must
		/// be non-null, as it is read without a check.
		/// </summary>
		public void SetPurchaseOrderPropertiesForDeleteInvoice(decimal goodsTotal, decimal freightTotal, decimal packagingTotal)
		{
			// Null balances start from zero.
			decimal purchaseOrderGoodsBalance = Purchorder.OrdAmountBalance ?? 0.0M;
			decimal purchaseOrderFreightBalance = Purchorder.OrdFreightBalance ?? 0.0M;
			decimal purchaseOrderPackagingBalance = Purchorder.OrdPackagingBalance ?? 0.0M;
			// For an adjustment credit the amounts added at booking are taken back off, e.g.
			// balance 50 with goods -20 becomes 30.
			if (InhJournalType == EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.AdjustmentCredit.GetKeyValue())
			{
				// A zero total leaves that component untouched, including any negative value it
				// holds.
				if (goodsTotal != 0.0M)
					Purchorder.OrdAmountBalance = (purchaseOrderGoodsBalance < 0.0M ? 0.0M : purchaseOrderGoodsBalance) - Math.Abs(goodsTotal);

				if (freightTotal != 0.0M)
					Purchorder.OrdFreightBalance = (purchaseOrderFreightBalance < 0.0M ? 0.0M : purchaseOrderFreightBalance) - Math.Abs(freightTotal);

				if (packagingTotal != 0.0M)
					Purchorder.OrdPackagingBalance = (purchaseOrderPackagingBalance < 0.0M ? 0.0M : purchaseOrderPackagingBalance) - Math.Abs(packagingTotal);
			}
			else
			{
				// For other journal types the consumed amounts are added back, e.g. amount balance
				// 20 plus goods 80 gives 100.
				if (goodsTotal != 0.0M)
					Purchorder.OrdAmountBalance = (purchaseOrderGoodsBalance < 0.0M ? 0.0M : purchaseOrderGoodsBalance) + goodsTotal;

				if (freightTotal != 0.0M)
					Purchorder.OrdFreightBalance = (purchaseOrderFreightBalance < 0.0M ? 0.0M : purchaseOrderFreightBalance) + freightTotal;

				if (packagingTotal != 0.0M)
					Purchorder.OrdPackagingBalance = (purchaseOrderPackagingBalance < 0.0M ? 0.0M : purchaseOrderPackagingBalance) + packagingTotal;
			}


			// Results are floored at zero, as in the booking path.
			if (Purchorder.OrdAmountBalance < 0.0M)
			{
				Purchorder.OrdAmountBalance = 0.0M;
			}

			if (Purchorder.OrdFreightBalance < 0.0M)
			{
				Purchorder.OrdFreightBalance = 0.0M;
			}
			if (Purchorder.OrdPackagingBalance < 0.0M)
			{
				Purchorder.OrdPackagingBalance = 0.0M;
			}

			// Set after the components change but before the total is rebuilt, so it still holds
			// the total from before the deletion.
			Purchorder.OrdPrevBalance = Purchorder.OrdBalanceCurr;
			Purchorder.OrdBalanceCurr = Purchorder.OrdAmountBalance.GetValueOrDefault() + Purchorder.OrdFreightBalance.GetValueOrDefault() + Purchorder.OrdPackagingBalance.GetValueOrDefault();

			// As when booking, only proposed balances that hold a value are reset.
			if (Purchorder.OrdAmountBalanceProposed != null)
			{
				Purchorder.OrdAmountBalanceProposed = 0.0M;
			}

			if (Purchorder.OrdFreightBalanceProposed != null)
			{
				Purchorder.OrdFreightBalanceProposed = 0.0M;
			}

			if (Purchorder.OrdPackagingBalanceProposed != null)
			{
				Purchorder.OrdPackagingBalanceProposed = 0.0M;
			}
		}
		/// <summary>
		/// Moves the header back to the given status and clears the payment run, payment note, paid
		/// dates and discount.
		/// </summary>
		public void SetInvoiceHeaderPropertiesForRollbackInvoice(InvoiceStatus invoiceStatus)
		{
			InhStatus = Int16.Parse(invoiceStatus.GetKeyValue());
			InhDateStatChg = DateTime.Now.Date;
			InhDateStatChgAct = DateTime.Now;
			InhDatePaid = null;
			InhDatePaidAct = null;
			InhPayrunno = null;
			InhPayNoteNum = null;
			InhDiscountAmount = 0.00M;
			// A credit advice also loses its payment account, method, bank and payment type.
			if (invoiceStatus == InvoiceStatus.CreditAdvice)
			{
				InhPayAccnt = null;
				InhPayMethod = null;
				CebId = null;
				InhPayType = null;
			}
		}
		/// <summary>
		/// Sets the status and uses the posting date for the status-change, posted and paid dates,
		/// while the `Act` columns take the current time.
		/// </summary>
		public void SetInvoiceHeaderPropertiesForPFDisbInv(InvoiceStatus invoiceStatus, DateTime postingDate)
		{
			InhStatus = Int16.Parse(invoiceStatus.GetKeyValue());
			InhDateStatChg = postingDate.Date;
			InhDateStatChgAct = DateTime.Now;
			InhDatePost = postingDate;
			InhDatePostAct = DateTime.Now;
			InhDatePaid = postingDate.Date;
			InhDatePaidAct = DateTime.Now;
		}
		/// <summary>
		/// Marks the invoice as selected for payment with the literal status 25 and records the
		/// paying account.
		/// </summary>
		public void SetInvoiceHeaderPropertiesForSelectForPayment(string paymentAccountID, InvoicePaymentTypeEnum paymentType, string userId, string bankId)
		{
			DateTime currentDate = DateTime.Now;
			InhStatus = 25;
			InhDateStatChg = currentDate.Date;
			InhDateStatChgAct = currentDate;
			InhPayAccnt = paymentAccountID;

			// Only BACS records the bank id in `CebId`; any other payment type is stored as CHAPS
			// and leaves `CebId` as it was.
			if (paymentType == InvoicePaymentTypeEnum.BACS)
			{
				InhPayType = InvoicePaymentTypeEnum.BACS.GetKeyValue();
				InhPayMethod = AccountsPaymentMethod.BACS.GetKeyValue();
				CebId = bankId;
			}
			else
			{
				InhPayType = InvoicePaymentTypeEnum.CHAPS.GetKeyValue();
				InhPayMethod = AccountsPaymentMethod.CHAPS.GetKeyValue();
			}
			InhDatePaymentSelected = currentDate.Date;
		}
		/// <summary>
		/// Sets status 20 and posting date; `datePost` must have a value, as `.Value` on null
		/// throws `InvalidOperationException`.
		/// </summary>
		public void SetInvoiceHeaderPropertiesForPFARSelectForPayment(DateTime? datePost)
		{
			DateTime currentDate = DateTime.Now;
			InhStatus = 20;
			// Here the status-change date keeps the full timestamp, not the date alone as in the
			// other methods.
			InhDateStatChg = currentDate;
			InhDateStatChgAct = currentDate;
			InhDatePost = datePost.Value;
			InhDatePostAct = currentDate;
		}

		/// <summary>
		/// Sets status 30 and the paid date; `datePaid` must have a value or `.Value` throws.
		/// </summary>
		public void SetInvoiceHeaderPropertiesForPFARUpdateLedger(DateTime? datePaid)
		{
			DateTime currentDate = DateTime.Now;
			InhStatus = 30;
			InhDateStatChg = currentDate;
			InhDateStatChgAct = currentDate;
			InhDatePaid = datePaid.Value;
			InhDatePostAct = currentDate;
		}

		/// <summary>
		/// Changes only the status and its status-change dates.
		/// </summary>
		public void SetInvoiceHeaderPropertiesForDeferReleasePayment(InvoiceStatus invoicePaymentStatus, string userId)
		{
			DateTime currentDate = DateTime.Now;
			InhStatus = Int16.Parse(invoicePaymentStatus.GetKeyValue());
			InhDateStatChg = currentDate.Date;
			InhDateStatChgAct = currentDate;

		}
		/// <summary>
		/// Like the method above, sets the given status and stamps the status-change dates.
		/// </summary>
		public void SetInvoiceHeaderPropertiesForInvoiceApproval(InvoiceStatus invoicePaymentStatus, string userId)
		{
			DateTime currentDate = DateTime.Now;
			InhStatus = Int16.Parse(invoicePaymentStatus.GetKeyValue());
			InhDateStatChg = currentDate.Date;
			InhDateStatChgAct = currentDate;

		}

		/// <summary>
		/// Starts a non-PO invoice as NotApproved with received and status dates set to now.
		/// </summary>
		public void SetInvoiceHeaderPropertiesForNonPOInvoiceGeneration()
		{
			InhStatus = Int16.Parse(InvoiceStatus.NotApproved.GetKeyValue());
			DateTime currentDate = DateTime.Now;
			InhDateRec = currentDate.Date;
			InhDateRecAct = currentDate;
			InhDateStatChg = currentDate.Date;
			InhDateStatChgAct = currentDate;
			// A fresh key is generated on each call, replacing any key already set.
			IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			InhId = primaryKeyGenerator.GeneratePrimaryKey(this);
			Attribute = 4;
		}

		/// <summary>
		/// Prepares a payroll invoice, keeping the caller's key when given so an existing header
		/// can be reused.
		/// </summary>
		public void SetInvoiceHeaderPropertiesForPayrollInvoiceGeneration(string inhId, string astId, DateTime invoiceDate)
		{
			InhStatus = Int16.Parse(InvoiceStatus.NotApproved.GetKeyValue());
			DateTime currentDate = DateTime.Now;
			InhDateRec = currentDate.Date;
			InhDateRecAct = currentDate;
			InhDateStatChg = currentDate.Date;
			InhDateStatChgAct = currentDate;
			// The department is fixed to the accounts department key.
			DepId = Departments.ACCOUNTS.GetKeyValue();
			// A null, empty or whitespace-only id triggers a newly generated key.
			if (string.IsNullOrWhiteSpace(inhId))
			{
				IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				InhId = primaryKeyGenerator.GeneratePrimaryKey(this);
			}
			else
			{
				InhId = inhId;
			}
			// The invoice date serves as both the supplier invoice date and the supplier payment
			// date.
			InhDateSupInv = invoiceDate;
			InhDateSupPay = invoiceDate;
			AstId = astId;
			InhJournalType = EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.PayrollIV.GetKeyValue();
			// Origin and `Attribute` are cleared for payroll invoices.
			InhOrigin = null;
			Attribute = null;
		}
		/// <summary>
		/// Builds a header for an entity purchase order invoice; `entPurchaseOrder`, its
		/// `EpoOrderName` and the request's `CurrencyId` must be non-null.
		/// </summary>
		public void SetInvoiceHeaderPropertiesForEntityInvoice(EvraTo.Contracts.Custom.EntityPurchasing.SaveEntityInvoiceRequest saveEntityInvoiceRequest, ENTPurchOrderEntity entPurchaseOrder, string voucherNumber, InvoiceStatus invoiceStatus, JournalType journalType, string sourceIdForEntPOInvoice)
		{

			IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			InhId = primaryKeyGenerator.GeneratePrimaryKey(this);
			CoyId = saveEntityInvoiceRequest.AccountingCompanyId;
			InhOrder = saveEntityInvoiceRequest.OrderNumber;
			InhOrderNo = saveEntityInvoiceRequest.OrderNumber;
			InhVoucher = voucherNumber;
			CmpId = saveEntityInvoiceRequest.SupplierId;
			CurId = saveEntityInvoiceRequest.CurrencyId.Trim();
			InhSupInv = saveEntityInvoiceRequest.SupplierReferenceNumber;
			InhDateSupInv = saveEntityInvoiceRequest.InvoiceDate;
			InhDateRec = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
			InhDateRecAct = DateTime.Now;
			InhDateStatChg = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
			InhDateStatChgAct = DateTime.Now;
			// The order balance and text come from the entity order, and this method does not set
			// `Purchorder`, so the balance methods above have no order to update for it.
			InhOrdBal = entPurchaseOrder.EpoBalanceCurr;
			InhText = entPurchaseOrder.EpoOrderName.Length > 60 ? entPurchaseOrder.EpoOrderName.Substring(0, 60) : entPurchaseOrder.EpoOrderName;
			// Sums goods, freight and Tax2 to Tax4, nulls counting as zero, e.g. 200 + 15 + 0 + 0
			// + 5 = 220.
			InhTotalCurr = saveEntityInvoiceRequest.GoodsAmount + saveEntityInvoiceRequest.FreightAmount.GetValueOrDefault() + saveEntityInvoiceRequest.Tax2Amount.GetValueOrDefault() + saveEntityInvoiceRequest.Tax3Amount.GetValueOrDefault() + saveEntityInvoiceRequest.Tax4Amount.GetValueOrDefault();
			InhJournalType = journalType.GetKeyValue();
			InhStatus = Int16.Parse(invoiceStatus.GetKeyValue());
			AstId = sourceIdForEntPOInvoice;
		}
		#endregion Methods
		
		#region Included Code

		#endregion
	}
}
