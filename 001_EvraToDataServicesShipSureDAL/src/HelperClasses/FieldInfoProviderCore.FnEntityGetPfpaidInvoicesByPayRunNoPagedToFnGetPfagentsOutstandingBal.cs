/*
 * Registers LLBLGen field metadata for seven stored-procedure result typed views on the partial
 * FieldInfoProviderCore, one private init method per view. Each method first ties the view's
 * field-index enum to the view's element name. It then records every column with its name, .NET
 * type, four boolean flags, enum position, and maximum length, scale and precision. The methods do
 * not call each other and share no state except the registries inherited from
 * FieldInfoProviderBase, which each call adds to. The same literal element-name string is repeated
 * on every line of a method.
 */
using System;




using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{

		/// <summary>Inits ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedViewInfos()
		{
			// Binds the field-index enum type to the element-name string before any field of the
			// view is added. That same literal is passed again as the first argument of every
			// AddElementFieldInfo call below. If one copy is misspelt, that field is registered
			// under a different element name from the one the enum is bound to, so a rename has to
			// touch every line of the method.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex), "ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView");
			// The field's position comes from casting the enum member to int, not from the order
			// of these calls, so reordering the lines changes nothing but reordering the enum
			// does. The trailing three numbers are maximum length, scale and precision. For a
			// DateTime they are all zero because none of them applies.
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.InvoiceDate, 0, 0, 0);
			// String columns carry their maximum length in the first of the trailing numbers, here
			// 8, with scale and precision left at zero. VoucherNumber has the same length 8 in the
			// DeferredIncome and PfagentsOutstandingBal views further down.
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "VoucherNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.VoucherNumber, 8, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "InvoiceCurrency", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.InvoiceCurrency, 3, 0, 0);
			// PayeeId, PaidFromAccountId, PayRunNo, DocumentId, AstId, AccountNumber and
			// RemittanceAdviceDocumentId in this view all use length 12, the width most
			// identifier-like string columns in this file share.
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "PayeeId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PayeeId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "PayeeName", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PayeeName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "PaidFromAccountId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PaidFromAccountId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "PaidFromAccountDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PaidFromAccountDesc, 30, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "InvoiceNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.InvoiceNumber, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "InvoicePaidDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.InvoicePaidDate, 0, 0, 0);
			// Decimal with scale 4 and precision 19: nineteen digits in total, four after the
			// point, which leaves fifteen before it. The largest magnitude that fits is
			// 999,999,999,999,999.9999. FunctionalAmount and DiscountAmount below use the same
			// pair.
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "InvoiceAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.InvoiceAmount, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "FunctionalAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.FunctionalAmount, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "FunctionalCurrency", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.FunctionalCurrency, 3, 0, 0);
			// PayRunNo is a field name of this view only. The FinaliseARUnpaidInvoices view names
			// its similar column PayrunNumber, and lookups go by exact name within one element, so
			// the two never collide.
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "PayRunNo", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PayRunNo, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "PaymentType", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PaymentType, 30, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "AccountingCompanyId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.AccountingCompanyId, 4, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "AccountingCompanyName", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.AccountingCompanyName, 30, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "DocumentId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.DocumentId, 12, 0, 0);
			// Int16 columns get precision 5, the digit count of Int16.MaxValue (32767), with
			// length and scale zero. Because the type is Nullable<Int16>, a row may carry null
			// here rather than a number.
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "StatusCode", typeof(System.Nullable<System.Int16>), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.StatusCode, 0, 0, 5);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "PayNoteNum", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PayNoteNum, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "EnteredBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.EnteredBy, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "Orders", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.Orders, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "JournalType", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.JournalType, 2, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "AstId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.AstId, 12, 0, 0);
			// InhOrigin has maximum length 1, the shortest string in this file. JournalType just
			// above has length 2.
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "InhOrigin", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.InhOrigin, 1, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "DiscountAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.DiscountAmount, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "AccountNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.AccountNumber, 12, 0, 0);
			// Int32 columns get precision 10, matching the ten digits of Int32.MaxValue
			// (2,147,483,647). PayeeType at the end of this method uses the same setting.
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "AccountNumberCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.AccountNumberCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "DatePosted", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.DatePosted, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "RemittanceAdviceDocumentId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.RemittanceAdviceDocumentId, 12, 0, 0);
			// This method registers thirty fields. Every one passes the flags false, false, true,
			// false; only type, index and size values differ from field to field.
			this.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView", "PayeeType", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PayeeType, 0, 0, 10);
		}
		/// <summary>Inits ProcSsftpFnFinaliseARUnpaidInvoicesResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpFnFinaliseARUnpaidInvoicesResultTypedViewInfos()
		{
			// Smallest view in the file, with two string fields. The enum bound here has to
			// provide both PayrunNumber and Errors, or the casts below fail to compile.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnFinaliseARUnpaidInvoicesResultFieldIndex), "ProcSsftpFnFinaliseARUnpaidInvoicesResultTypedView");
			this.AddElementFieldInfo("ProcSsftpFnFinaliseARUnpaidInvoicesResultTypedView", "PayrunNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnFinaliseARUnpaidInvoicesResultFieldIndex.PayrunNumber, 12, 0, 0);
			// Errors allows up to 500 characters, so this result reports problems as text in a
			// column rather than as a typed value.
			this.AddElementFieldInfo("ProcSsftpFnFinaliseARUnpaidInvoicesResultTypedView", "Errors", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnFinaliseARUnpaidInvoicesResultFieldIndex.Errors, 500, 0, 0);
		}
		/// <summary>Inits ProcSsftpFnGetDeferredIncomeDetailResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpFnGetDeferredIncomeDetailResultTypedViewInfos()
		{
			// Same two-step pattern as the other methods: bind the enum to the element name, then
			// add one field per column.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex), "ProcSsftpFnGetDeferredIncomeDetailResultTypedView");
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "InvId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.InvId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "CustomerCmpId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.CustomerCmpId, 12, 0, 0);
			// CoyId here has length 4, the same width as AccountingCompanyId in the first view and
			// CoyId in the purchase-order and outstanding-balance views. CustomerCoyId below
			// repeats it.
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "VoucherNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.VoucherNumber, 8, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "Customer", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.Customer, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.InvoiceDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "CustomerCoyId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.CustomerCoyId, 4, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "CustomerAuxCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.CustomerAuxCode, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "JournalType", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.JournalType, 2, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "JournalTypeDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.JournalTypeDesc, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "InvoiceNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.InvoiceNumber, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.CurId, 3, 0, 0);
			// InvoiceTotal and FunctionAmount use scale 4 and precision 19, the same
			// 15-integer-digit decimal layout as the amounts in the first view.
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "InvoiceTotal", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.InvoiceTotal, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "FunctionAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.FunctionAmount, 0, 4, 19);
			// ServPeriodStart and ServPeriodEnd are separate nullable DateTimes. Nothing here
			// links the two, so either can be null on its own.
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "ServPeriodStart", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.ServPeriodStart, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "ServPeriodEnd", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.ServPeriodEnd, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "Group", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.Group, 12, 0, 0);
			// GroupCount and DivideFactor are nullable Int32 with precision 10. A consumer that
			// divides by DivideFactor has to handle both null and zero, since nothing in this
			// metadata excludes either.
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "GroupCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.GroupCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "DivideFactor", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.DivideFactor, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "PostDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.PostDate, 0, 0, 0);
			// Inhtext allows 512 characters, the longest string length in this file. LineText,
			// GltText and Agent in later views share it.
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "Inhtext", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.Inhtext, 512, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "StatementGroup", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.StatementGroup, 100, 0, 0);
			// MgmtOffice and StatementGroup both take 100 characters, the same width as the
			// Customer name above.
			this.AddElementFieldInfo("ProcSsftpFnGetDeferredIncomeDetailResultTypedView", "MgmtOffice", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex.MgmtOffice, 100, 0, 0);
		}
		/// <summary>Inits ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedViewInfos()
		{
			// Binds the enum for the purchase-order accruals view. As elsewhere, the element name
			// must match the string on each line below.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex), "ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView");
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "EpoId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoId, 12, 0, 0);
			// EpoOrderNo is 20 characters, while EpoId and PsoId are 12. The order number and the
			// id are separate fields with different widths.
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "EpoOrderNo", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoOrderNo, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "PsoId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.PsoId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "PatIdOrderType", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.PatIdOrderType, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.CurId, 3, 0, 0);
			// Unlike most decimals in this file, these use scale 2 and precision 18. That leaves
			// sixteen digits before the point, for a maximum of 9,999,999,999,999,999.99. A value
			// with more than two decimals does not fit this declared scale.
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "EpoBalanceCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoBalanceCurr, 0, 2, 18);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "EpoAmountCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoAmountCurr, 0, 2, 18);
			// EpoOrderDate, EpoDateReceived and EpoDateSupplierDelivered are independent nullable
			// dates, each with zero length, scale and precision.
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "EpoOrderDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoOrderDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "EpoDateReceived", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoDateReceived, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "EpoDateSupplierDelivered", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoDateSupplierDelivered, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "CmpName", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.CmpName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "PatIdOrderPriority", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.PatIdOrderPriority, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "ChdId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.ChdId, 12, 0, 0);
			// InvoiceCount is a nullable Int32 with precision 10, so null is possible as well as
			// zero.
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "InvoiceCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.InvoiceCount, 0, 0, 10);
			// EpoBalanceCurrBase keeps the scale 2, precision 18 layout of EpoBalanceCurr and
			// EpoAmountCurr, so all three amounts of this view share one size.
			this.AddElementFieldInfo("ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView", "EpoBalanceCurrBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex.EpoBalanceCurrBase, 0, 2, 18);
		}
		/// <summary>Inits ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedViewInfos()
		{
			// Binds the enum for the recharge-recovery lines view before its thirteen fields.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex), "ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView");
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "AccountId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.AccountId, 12, 0, 0);
			// AmtInLineCurr and AmtInBaseCurr both use scale 4 and precision 19, fifteen integer
			// digits and four decimals.
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "AmtInLineCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.AmtInLineCurr, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "AmtInBaseCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.AmtInBaseCurr, 0, 4, 19);
			// CurId and ChartCurrencyId below are both three characters, the length every
			// currency-code column in this file uses.
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "LineText", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.LineText, 512, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "RechargeRecoveryDateEntered", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.RechargeRecoveryDateEntered, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "GltId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.GltId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "IdrId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.IdrId, 12, 0, 0);
			// Voucher is 8 characters here, matching VoucherNumber in other views, while
			// GltVoucher in the next view is 12.
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "Voucher", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.Voucher, 8, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "RecordNo", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.RecordNo, 0, 0, 10);
			// RecordNo and CurrencyType are nullable Int32 with precision 10. CurrencyType is
			// stored as a number, not a string.
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "CurrencyType", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.CurrencyType, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "ChartCurrencyId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.ChartCurrencyId, 3, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView", "GlrId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.GlrId, 12, 0, 0);
		}
		/// <summary>Inits ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedViewInfos()
		{
			// Binds the enum for the Faunrecored lines view. This is the only view in the file
			// whose fields include a TotalCount column.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex), "ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView");
			// TotalCount is a nullable Int32 with precision 10, registered first in this method.
			// Position still comes from its enum member, not from its place in the list.
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.TotalCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "GltId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.GltId, 12, 0, 0);
			// GltVoucher is 12 characters, wider than the 8 used by the VoucherNumber and Voucher
			// columns of the other views.
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "GltVoucher", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.GltVoucher, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "JrnType", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.JrnType, 2, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "AccId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.AccId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "ChdDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.ChdDesc, 30, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "GltText", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.GltText, 512, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.CurId, 3, 0, 0);
			// GltAmountOrig and GltAmountBase use scale 4 and precision 18. That leaves fourteen
			// integer digits, one fewer than the scale 4, precision 19 amounts elsewhere, so the
			// largest is 99,999,999,999,999.9999.
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "GltAmountOrig", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.GltAmountOrig, 0, 4, 18);
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "GltAmountBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.GltAmountBase, 0, 4, 18);
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "GltDateTran", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.GltDateTran, 0, 0, 0);
			// DocumentCount is declared as plain System.Int32, not Nullable<Int32>. It is the only
			// non-nullable value type registered in this file, so its typed-view property is int
			// rather than int?.
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "DocumentCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.DocumentCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "DocumentId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.DocumentId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "CmpId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "Supplier", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.Supplier, 100, 0, 0);
			// OrderNo allows 75 characters, wider than EpoOrderNo's 20 and Orders' 20 in earlier
			// views.
			this.AddElementFieldInfo("ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView", "OrderNo", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.OrderNo, 75, 0, 0);
		}
		/// <summary>Inits ProcSsftpFnGetPfagentsOutstandingBalResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpFnGetPfagentsOutstandingBalResultTypedViewInfos()
		{
			// Binds the enum for the PfagentsOutstandingBal view. This is the last of the seven
			// element names set up in this file.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex), "ProcSsftpFnGetPfagentsOutstandingBalResultTypedView");
			this.AddElementFieldInfo("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.CoyId, 4, 0, 0);
			// VesselName is 60 characters, a width used by no other column here.
			this.AddElementFieldInfo("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView", "VoucherNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.VoucherNumber, 8, 0, 0);
			// ItemType has length 7, and Voyage below has length 12.
			this.AddElementFieldInfo("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView", "ItemType", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.ItemType, 7, 0, 0);
			// Agent allows 512 characters, the same maximum as the long text columns of the other
			// views.
			this.AddElementFieldInfo("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView", "Agent", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.Agent, 512, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView", "Voyage", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.Voyage, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView", "PostingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.PostingDate, 0, 0, 0);
			// Amount and BaseAmount use scale 4 and precision 19, fifteen integer digits. Currency
			// between them is three characters.
			this.AddElementFieldInfo("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.Amount, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView", "Currency", typeof(System.String), false, false, true, false,  (int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.Currency, 3, 0, 0);
			this.AddElementFieldInfo("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView", "BaseAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.BaseAmount, 0, 4, 19);
			// SupplierDate is the last field, a nullable DateTime with zero length, scale and
			// precision. This method registers eleven fields with the same flag pattern as the
			// rest of the file.
			this.AddElementFieldInfo("ProcSsftpFnGetPfagentsOutstandingBalResultTypedView", "SupplierDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.SupplierDate, 0, 0, 0);
		}
	}
}
