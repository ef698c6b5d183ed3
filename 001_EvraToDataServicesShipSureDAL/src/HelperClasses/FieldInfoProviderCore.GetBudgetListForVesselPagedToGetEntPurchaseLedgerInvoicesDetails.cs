/*
 * Registers column metadata for five read-only result shapes with the LLBLGen Pro field-info base
 * class, one private method per shape. Each method first binds a field-index enum type to an
 * element name. It then makes one AddElementFieldInfo call per column, passing the element name,
 * the column name, the .NET type, four flags, the enum index, and finally maximum length, scale
 * and precision. The element name string is what ties all the calls in one method together, so it
 * must be spelled the same in each of them. This code keeps no state of its own; everything it
 * declares is handed to the base class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfo provider implementation for the lazy (on demand) initializations of the EntityFieldInfo and similar objects.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
				/// <summary>Inits GetBudgetListForVesselPagedResultTypedView's FieldInfo objects</summary>
		private void InitGetBudgetListForVesselPagedResultTypedViewInfos()
		{
			// Binding the enum to the element name comes first in every method, ahead of the
			// column entries that use the same name and the same enum's members. The name string
			// is repeated verbatim in every call that follows. Renaming the shape therefore means
			// changing this call and every AddElementFieldInfo call below alike; otherwise entries
			// would be registered under two different names.
			base.AddFieldIndexEnumForElementName(typeof(GetBudgetListForVesselPagedResultFieldIndex), "GetBudgetListForVesselPagedResultTypedView");
			// After the type, the LLBLGen arguments are isPrimaryKey, isForeignKey, isReadOnly and
			// isNullable, then the field index, max length, scale and precision. BudVesId is a
			// string of at most 12 characters with scale and precision 0, as is every string
			// column in this file. The flags false, false, true, false recur unchanged on every
			// field in every method, so each column is marked read-only and none is marked as a
			// key.
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "BudVesId", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BudVesId, 12, 0, 0);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "BidRequestImoId", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BidRequestImoId, 12, 0, 0);
			// Integer columns pass length 0, scale 0 and precision 10. An Int32 holds at most
			// 2,147,483,647, which has ten digits, so any Year value fits the declared precision.
			// Year is typed as int?, so code reading it receives a nullable value.
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "Year", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.Year, 0, 0, 10);
			// Month is a nullable decimal with scale 2 and precision 18, the same pair used by the
			// money columns of this view. That allows 18 digits in total with 2 after the point,
			// leaving 16 before it: 1234.56 fits, while a value with a third decimal place goes
			// beyond the declared scale.
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "Month", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.Month, 0, 2, 18);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "BudgetVesName", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BudgetVesName, 100, 0, 0);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "ClientName", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.ClientName, 100, 0, 0);
			// TotalBudget is the only numeric column in this view typed as a plain decimal rather
			// than a nullable one. Code reading it gets a decimal, whereas TotalActual below
			// yields decimal?. Changing either type changes what every reader of this view must
			// handle.
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "TotalBudget", typeof(System.Decimal), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.TotalBudget, 0, 2, 18);
			// BaseCurr, BghCurr and RphCurr each allow 3 characters, the same limit given to
			// CurrencyId and CurId in the other shapes, so a longer currency code would exceed the
			// declared length.
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "BaseCurr", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BaseCurr, 3, 0, 0);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "BghCurr", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BghCurr, 3, 0, 0);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "RphCurr", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.RphCurr, 3, 0, 0);
			// Date columns pass 0 for length, scale and precision, since none of the three applies
			// to a DateTime. The same all-zero triple is used for every DateTime and Boolean
			// column in this file.
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.StartDate, 0, 0, 0);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.EndDate, 0, 0, 0);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "TotalActual", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.TotalActual, 0, 2, 18);
			// BghId and CoyId are 12-character strings here. CoyId is declared with length 4 in
			// both purchase ledger shapes, so the same column name does not carry the same limit
			// across shapes.
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "BghId", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BghId, 12, 0, 0);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.CoyId, 12, 0, 0);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "RphDateTo", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.RphDateTo, 0, 0, 0);
			// BudgetOffice allows 60 characters, fewer than the 100 given to BudgetVesName and
			// ClientName above.
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "BudgetOffice", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BudgetOffice, 60, 0, 0);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "Bcgcost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.Bcgcost, 0, 2, 18);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "AldaVanCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.AldaVanCost, 0, 2, 18);
			// BidDwt is the only floating-point column in the file: a nullable double with
			// precision 15, which matches the roughly 15 significant decimal digits a double
			// keeps. Scale is 0 because no fixed number of decimal places applies.
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "BidDwt", typeof(System.Nullable<System.Double>), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BidDwt, 0, 0, 15);
			// BidBuilt uses the same nullable Int32 declaration as Year, with precision 10.
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "BidBuilt", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BidBuilt, 0, 0, 10);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "VtyDesc", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.VtyDesc, 60, 0, 0);
			// ChhDesc and VtgDesc allow 30 characters while VtyDesc allows 60. Each limit is set
			// per column rather than shared between description columns.
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "ChhDesc", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.ChhDesc, 30, 0, 0);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "ChhId", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.ChhId, 12, 0, 0);
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "VtgDesc", typeof(System.String), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.VtgDesc, 30, 0, 0);
			// RphRcdays is the last budget column. Each call names a member of
			// GetBudgetListForVesselPagedResultFieldIndex, so removing or renaming a member there
			// breaks compilation of its call here. Adding a column needs both a new enum member
			// and a new call.
			base.AddElementFieldInfo("GetBudgetListForVesselPagedResultTypedView", "RphRcdays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.RphRcdays, 0, 0, 10);
		}
		/// <summary>Inits GetConsPurchaseLedgerInvoicesDetailsResultTypedView's FieldInfo objects</summary>
		private void InitGetConsPurchaseLedgerInvoicesDetailsResultTypedViewInfos()
		{
			// Each method uses its own element name and its own enum. Column names such as CoyId,
			// DocumentId or Amount can therefore repeat across methods with different types,
			// lengths and indexes.
			base.AddFieldIndexEnumForElementName(typeof(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex), "GetConsPurchaseLedgerInvoicesDetailsResultTypedView");
			// DocumentId is a 12-character string, the same width as most identifier columns in
			// this file.
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "DocumentId", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentId, 12, 0, 0);
			// CoyId allows only 4 characters here, against 12 in the budget shape.
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "CoyName", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyName, 60, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "SupplierName", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierName, 100, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "SupplierType", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierType, 100, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "CurrencyId", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CurrencyId, 3, 0, 0);
			// Amount, AmountBase and Vatamount use scale 4 and precision 19, unlike the scale-2,
			// precision-18 money columns of the budget shape. With 19 digits and 4 after the
			// point, 15 remain before it, so 123,456,789.1234 fits but a fifth decimal place does
			// not.
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.Amount, 0, 4, 19);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "AmountBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.AmountBase, 0, 4, 19);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "Vatamount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.Vatamount, 0, 4, 19);
			// VoucherNumber allows 8 characters, the same as InhVoucher in the accruals shape.
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "VoucherNumber", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherNumber, 8, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceNumber", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceNumber, 50, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceOrderNumber", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceOrderNumber, 20, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceDate, 0, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "DateInvoiceDue", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DateInvoiceDue, 0, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "PostedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PostedDate, 0, 0, 0);
			// IsProformaInv is a nullable boolean, so a reader can see true, false or no value at
			// all. Length, scale and precision stay 0.
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "IsProformaInv", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.IsProformaInv, 0, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "VoucherType", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherType, 6, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "VoucherTypeDesc", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherTypeDesc, 50, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "DatePaid", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DatePaid, 0, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "PayRunNo", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PayRunNo, 12, 0, 0);
			// SupplierCreditDays is a nullable Int32 with precision 10, like the other integer
			// columns.
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "SupplierCreditDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCreditDays, 0, 0, 10);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "RecordedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.RecordedDate, 0, 0, 0);
			// InvoiceStatusCode is a nullable Int32, whereas InhStatus in the accruals shape is a
			// nullable Int16. Status values from the two shapes therefore arrive as different .NET
			// types.
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceStatusCode", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusCode, 0, 0, 10);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceStatusName", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusName, 200, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "RemittanceAdviceDocumentId", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.RemittanceAdviceDocumentId, 12, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "SupplierCode", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCode, 12, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceHeaderId", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceHeaderId, 12, 0, 0);
			// JournalType allows 2 characters and InhOrigin below allows only 1; these are the
			// shortest string limits in the file.
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "JournalType", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.JournalType, 2, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "AstId", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.AstId, 12, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "InhOrigin", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InhOrigin, 1, 0, 0);
			// IsApplicableForDiscount uses the same nullable-boolean declaration as IsProformaInv.
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "IsApplicableForDiscount", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.IsApplicableForDiscount, 0, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "PromiseDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PromiseDate, 0, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "DocumentEttId", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentEttId, 12, 0, 0);
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "MaxAccountNumber", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.MaxAccountNumber, 12, 0, 0);
			// DetailsCount is a nullable Int32 with precision 10; the entity ledger shape declares
			// a column of the same name the same way.
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "DetailsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DetailsCount, 0, 0, 10);
			// InhText allows 512 characters, whereas InvoiceText in the entity ledger shape allows
			// 4000.
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "InhText", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InhText, 512, 0, 0);
			// MultipleAccountCodes passes 2147483647, which is int.MaxValue and the largest value
			// the length parameter can take, so no practical length limit is declared. It is the
			// only column in the file given that length.
			base.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultTypedView", "MultipleAccountCodes", typeof(System.String), false, false, true, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.MultipleAccountCodes, 2147483647, 0, 0);
		}
		/// <summary>Inits GetEntityInvoiceListForAccrualsPagedResultTypedView's FieldInfo objects</summary>
		private void InitGetEntityInvoiceListForAccrualsPagedResultTypedViewInfos()
		{
			// The accruals paged shape follows the same two-step pattern, under its own element
			// name and enum.
			base.AddFieldIndexEnumForElementName(typeof(GetEntityInvoiceListForAccrualsPagedResultFieldIndex), "GetEntityInvoiceListForAccrualsPagedResultTypedView");
			// Zpcount is a nullable Int32 with precision 10, declared like the other integer
			// columns.
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "Zpcount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.Zpcount, 0, 0, 10);
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "AccId", typeof(System.String), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "InvalidAccCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InvalidAccCount, 0, 0, 10);
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "InhId", typeof(System.String), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhId, 12, 0, 0);
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "InhVoucher", typeof(System.String), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhVoucher, 8, 0, 0);
			// InhStatus is the only Int16 column in the file. Its precision of 5 matches the five
			// digits of Int16's largest value, 32,767.
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "InhStatus", typeof(System.Nullable<System.Int16>), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhStatus, 0, 0, 5);
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.CurId, 3, 0, 0);
			// InhTotalCurr and InhTotalBase use scale 4 and precision 19, the same as the amount
			// columns of both ledger shapes.
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "InhTotalCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhTotalCurr, 0, 4, 19);
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "InhTotalBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhTotalBase, 0, 4, 19);
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "InhDateSupInv", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhDateSupInv, 0, 0, 0);
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "CmpName", typeof(System.String), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.CmpName, 100, 0, 0);
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "StatusCodeDescription", typeof(System.String), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.StatusCodeDescription, 200, 0, 0);
			// Totalrecords is a nullable Int32 with precision 10.
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "Totalrecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.Totalrecords, 0, 0, 10);
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "InhOrder", typeof(System.String), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhOrder, 20, 0, 0);
			// InhReference1 allows 256 characters, the same as Reference1 through Reference3 in
			// the entity ledger shape.
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "InhReference1", typeof(System.String), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhReference1, 256, 0, 0);
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "InhVessel", typeof(System.String), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhVessel, 12, 0, 0);
			// VesselName allows 100 characters, while RechargeRecoveryVesselName in the next shape
			// allows 60.
			base.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.VesselName, 100, 0, 0);
		}
		/// <summary>Inits GetEntityRechargeRecoverySummaryPagedResultTypedView's FieldInfo objects</summary>
		private void InitGetEntityRechargeRecoverySummaryPagedResultTypedViewInfos()
		{
			// The recharge/recovery summary is the shortest shape, with seven columns, and it is
			// registered with the same two steps.
			base.AddFieldIndexEnumForElementName(typeof(GetEntityRechargeRecoverySummaryPagedResultFieldIndex), "GetEntityRechargeRecoverySummaryPagedResultTypedView");
			base.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultTypedView", "RechargeRecoveryVesselName", typeof(System.String), false, false, true, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryVesselName, 60, 0, 0);
			// RechargeRecoveryCompanyId allows 60 characters while RechargeRecoveryCoyId below
			// allows 4, so the two identifier columns differ in width.
			base.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultTypedView", "RechargeRecoveryCompanyId", typeof(System.String), false, false, true, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCompanyId, 60, 0, 0);
			base.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultTypedView", "RechargeRecoveryCmpName", typeof(System.String), false, false, true, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCmpName, 100, 0, 0);
			base.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultTypedView", "RechargeRecoveryCoyId", typeof(System.String), false, false, true, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCoyId, 4, 0, 0);
			base.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultTypedView", "RechargeRecoveryDateEntered", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryDateEntered, 0, 0, 0);
			// RechargeRecoveryTotal uses scale 4 and precision 19, leaving 15 digits before the
			// decimal point.
			base.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultTypedView", "RechargeRecoveryTotal", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryTotal, 0, 4, 19);
			// LineCount is a nullable Int32 with precision 10 and closes this shape.
			base.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultTypedView", "LineCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.LineCount, 0, 0, 10);
		}
		/// <summary>Inits GetEntPurchaseLedgerInvoicesDetailsResultTypedView's FieldInfo objects</summary>
		private void InitGetEntPurchaseLedgerInvoicesDetailsResultTypedViewInfos()
		{
			// This shape shares many column names with the consolidated ledger shape but is bound
			// to a separate enum. The index a column receives here can therefore differ from the
			// index of the same-named column there, and the two sets of entries are kept apart by
			// element name.
			base.AddFieldIndexEnumForElementName(typeof(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex), "GetEntPurchaseLedgerInvoicesDetailsResultTypedView");
			// CoyId is again limited to 4 characters, matching the consolidated ledger shape.
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyId, 4, 0, 0);
			// Amount and AmountBase repeat the scale-4, precision-19 declaration used by the
			// consolidated ledger shape.
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Amount, 0, 4, 19);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "AmountBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AmountBase, 0, 4, 19);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "CurrencyId", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CurrencyId, 3, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "DocumentId", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentId, 12, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "DatePaid", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DatePaid, 0, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceNumber", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceNumber, 50, 0, 0);
			// InvoiceText allows 4000 characters, the largest finite length in the file.
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceText", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceText, 4000, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceDate, 0, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "PostedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.PostedDate, 0, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "PayRunNo", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.PayRunNo, 12, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "DateInvoiceDue", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DateInvoiceDue, 0, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "RecordedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.RecordedDate, 0, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "VoucherNumber", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherNumber, 8, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceStatusName", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusName, 200, 0, 0);
			// InvoiceStatusCode is a nullable Int32, as in the consolidated ledger shape.
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceStatusCode", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusCode, 0, 0, 10);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "SupplierName", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierName, 100, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "SupplierCode", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCode, 12, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "VoucherType", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherType, 6, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "VoucherTypeDesc", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherTypeDesc, 50, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceHeaderId", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceHeaderId, 12, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "SupplierCreditDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCreditDays, 0, 0, 10);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "RemittanceAdviceDocumentId", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.RemittanceAdviceDocumentId, 12, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "InvoiceOrderNumber", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceOrderNumber, 20, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "AstId", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AstId, 12, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "InhOrigin", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InhOrigin, 1, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "MaxAccountNumber", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.MaxAccountNumber, 12, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "DetailsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DetailsCount, 0, 0, 10);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "SupplierType", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierType, 100, 0, 0);
			// MemoExist is a nullable boolean with length, scale and precision all 0.
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "MemoExist", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.MemoExist, 0, 0, 0);
			// ProtasInvoiceNumber is a 12-character string, the same width as SupplierCode and
			// PayRunNo.
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "ProtasInvoiceNumber", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.ProtasInvoiceNumber, 12, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "TravelDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.TravelDate, 0, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "AgentAcc", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AgentAcc, 12, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "VesselAux", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VesselAux, 12, 0, 0);
			// Reference1, Reference2 and Reference3 each get their own entry with the same
			// 256-character limit.
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "Reference1", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference1, 256, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "Reference2", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference2, 256, 0, 0);
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "Reference3", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference3, 256, 0, 0);
			// CostCenter allows 100 characters, the same as SupplierName and SupplierType.
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "CostCenter", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CostCenter, 100, 0, 0);
			// DocumentEttId is the last entry. As in every method here, the call names an enum
			// member, so the calls and GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex must be
			// changed together.
			base.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultTypedView", "DocumentEttId", typeof(System.String), false, false, true, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentEttId, 12, 0, 0);
		}

	}
}
