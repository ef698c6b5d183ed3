/*
 * Registers column metadata for a set of typed views with the LLBLGen Pro field-info provider.
 * Each private initializer first ties a field-index enum to an element name string, then adds one
 * field-info record per column. Each record holds the column name, its .NET type, four flags, the
 * enum member cast to int as the field's position, and then maximum length, scale and precision.
 * In every call shown, the flags mark the field as read-only, not a primary key, not a foreign key
 * and not nullable. Within a method, only the repeated element name literal links the enum
 * registration to the fields, so it must be spelled identically in every call.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which provides field info objects for the various fields in the elements in this project.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClasses

		/// <summary>Inits ProcFNGetPFInvToFinaliseResultTypedView's FieldInfo objects</summary>
		private void InitProcFNGetPFInvToFinaliseResultTypedViewInfos()
		{
			// The enum registration comes first so that the integer positions passed below, each
			// an enum member cast to int, belong to a known enum for this element name. Each later
			// call repeats the same literal, and any change to the view name has to be made in all
			// of them at once.
			AddFieldIndexEnumForElementName(typeof(ProcFNGetPFInvToFinaliseResultFieldIndex), "ProcFNGetPFInvToFinaliseResultTypedView");
			// The four booleans are, in order, primary key, foreign key, read-only and nullable.
			// The trailing numbers are maximum length, scale and precision. CoyId therefore takes
			// at most 4 characters, and its scale and precision stay 0, as they do for every
			// string column here.
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"CoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"VesselName", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"CmpId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"CmpName", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.CmpName, 100, 0, 0);
			// Date columns pass 0 for length, scale and precision, because the .NET DateTime type
			// sets the width and no size limit is given here. The nullable flag stays false even
			// though the declared type is a nullable DateTime.
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"GltDateTran", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.GltDateTran, 0, 0, 0);
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"AccId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"ChdDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.ChdDesc, 30, 0, 0);
			// Decimal amounts use scale 4 and precision 19. That leaves 19 − 4 = 15 digits before
			// the point, so 123456789012345.6789 is the widest value this shape describes.
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"GltAmountOrig", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.GltAmountOrig, 0, 4, 19);
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"CurId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.CurId, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"GltAmountorigcurr", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.GltAmountorigcurr, 0, 4, 19);
			// This currency column is limited to 3 characters, while CurId above allows 12. Values
			// moved between the two must fit the narrower width.
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"GltOrigCurr", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.GltOrigCurr, 3, 0, 0);
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"GltPayrunno", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.GltPayrunno, 100, 0, 0);
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"EttId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.EttId, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"GltPayNoteNum", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.GltPayNoteNum, 100, 0, 0);
			// A maximum length of 1 restricts this column to a single character.
			AddElementFieldInfo("ProcFNGetPFInvToFinaliseResultTypedView", 
				"ChdCurrType", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFInvToFinaliseResultFieldIndex.ChdCurrType, 1, 0, 0);
		}

		/// <summary>Inits ProcFNGetPFPaymentOfAdvResultTypedView's FieldInfo objects</summary>
		private void InitProcFNGetPFPaymentOfAdvResultTypedViewInfos()
		{
			// Same pattern for a second view: the enum is bound to the element name, then one
			// field is registered per column. A member added to the enum without a matching call
			// here has no field info registered by this method.
			AddFieldIndexEnumForElementName(typeof(ProcFNGetPFPaymentOfAdvResultFieldIndex), "ProcFNGetPFPaymentOfAdvResultTypedView");
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"CoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"VesselName", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"Voyage", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.Voyage, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"JrnShortDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.JrnShortDesc, 7, 0, 0);
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"VoucherNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.VoucherNumber, 8, 0, 0);
			// At 512 characters, Agent is the widest string in this view. Its length must be kept
			// in step with whatever fills the column, or longer values will not fit the declared
			// size.
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"Agent", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.Agent, 512, 0, 0);
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"DateTran", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.DateTran, 0, 0, 0);
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"Amount", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.Amount, 0, 4, 19);
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"Currency", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.Currency, 3, 0, 0);
			// Rate has the same decimal shape as Amount, with scale 4 and precision 19, so a rate
			// keeps four places after the point, as in 1.2345.
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"Rate", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.Rate, 0, 4, 19);
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"GltId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.GltId, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"AccId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetPFPaymentOfAdvResultTypedView", 
				"ChdDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFPaymentOfAdvResultFieldIndex.ChdDesc, 30, 0, 0);
		}

		/// <summary>Inits ProcFNGetPFSelectPaymentInvoicesResultTypedView's FieldInfo objects</summary>
		private void InitProcFNGetPFSelectPaymentInvoicesResultTypedViewInfos()
		{
			// Registers the view with the most columns in the first half of this class. The
			// columns cover supplier, currency, amounts, voucher and date data, and the element
			// name literal is repeated on each call.
			AddFieldIndexEnumForElementName(typeof(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex), "ProcFNGetPFSelectPaymentInvoicesResultTypedView");
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"CoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"VesselName", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"Supplier", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.Supplier, 100, 0, 0);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"Currency", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.Currency, 3, 0, 0);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"Amount", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.Amount, 0, 4, 19);
			// FunctionalAmount shares the scale 4, precision 19 shape of Amount above, so the two
			// amounts carry the same number of decimal places.
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"FunctionalAmount", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.FunctionalAmount, 0, 4, 19);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"Account", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.Account, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"VoucherNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.VoucherNumber, 8, 0, 0);
			// This second voucher column allows 12 characters, while VoucherNumber above allows 8.
			// The two are not the same width.
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"DataLoyVoucherNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.DataLoyVoucherNumber, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"Voyage", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.Voyage, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"SupplierRefNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.SupplierRefNumber, 50, 0, 0);
			// The three date columns that follow are all registered the same way, as nullable
			// DateTime with zero length, scale and precision.
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"SupplierDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.SupplierDate, 0, 0, 0);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"DueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.DueDate, 0, 0, 0);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"PostingDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.PostingDate, 0, 0, 0);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"Origin", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.Origin, 100, 0, 0);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"EnteredBy", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.EnteredBy, 50, 0, 0);
			// Integer columns pass 0 for length and scale and 10 for precision. Ten matches the
			// digit count of Int32's maximum value, 2147483647.
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"CountAccId", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.CountAccId, 0, 0, 10);
			// FunCurr uses the same 3-character limit as Currency above.
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"FunCurr", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.FunCurr, 3, 0, 0);
			AddElementFieldInfo("ProcFNGetPFSelectPaymentInvoicesResultTypedView", 
				"SupplierId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.SupplierId, 12, 0, 0);
		}

		/// <summary>Inits PROCFNGarriTecTBLinesActualNewResultTypedView's FieldInfo objects</summary>
		private void InitPROCFNGarriTecTBLinesActualNewResultTypedViewInfos()
		{
			// Every column of this view is registered as a string, including the ones named for a
			// date and an amount. Callers therefore receive text from these fields, not DateTime
			// or decimal values.
			AddFieldIndexEnumForElementName(typeof(PROCFNGarriTecTBLinesActualNewResultFieldIndex), "PROCFNGarriTecTBLinesActualNewResultTypedView");
			// PostingDate is typed as a string with an 8000-character limit. Sorting or comparing
			// on this field orders characters rather than dates; for example, "10/01" sorts before
			// "9/01".
			AddElementFieldInfo("PROCFNGarriTecTBLinesActualNewResultTypedView", 
				"PostingDate", typeof(System.String), false, false, true, false,  (int)PROCFNGarriTecTBLinesActualNewResultFieldIndex.PostingDate, 8000, 0, 0);
			AddElementFieldInfo("PROCFNGarriTecTBLinesActualNewResultTypedView", 
				"VoucherNo", typeof(System.String), false, false, true, false,  (int)PROCFNGarriTecTBLinesActualNewResultFieldIndex.VoucherNo, 45, 0, 0);
			AddElementFieldInfo("PROCFNGarriTecTBLinesActualNewResultTypedView", 
				"TransactionText", typeof(System.String), false, false, true, false,  (int)PROCFNGarriTecTBLinesActualNewResultFieldIndex.TransactionText, 512, 0, 0);
			// SourceDocumentReference is capped at 1 character and ReferenceForImagesDrillDown,
			// below, at 5. These are far tighter limits than the other text columns in this view.
			AddElementFieldInfo("PROCFNGarriTecTBLinesActualNewResultTypedView", 
				"SourceDocumentReference", typeof(System.String), false, false, true, false,  (int)PROCFNGarriTecTBLinesActualNewResultFieldIndex.SourceDocumentReference, 1, 0, 0);
			AddElementFieldInfo("PROCFNGarriTecTBLinesActualNewResultTypedView", 
				"ReferenceForImagesDrillDown", typeof(System.String), false, false, true, false,  (int)PROCFNGarriTecTBLinesActualNewResultFieldIndex.ReferenceForImagesDrillDown, 5, 0, 0);
			// AmountUsd is a string of up to 30 characters, not a decimal. Arithmetic on it
			// requires parsing the text first.
			AddElementFieldInfo("PROCFNGarriTecTBLinesActualNewResultTypedView", 
				"AmountUsd", typeof(System.String), false, false, true, false,  (int)PROCFNGarriTecTBLinesActualNewResultFieldIndex.AmountUsd, 30, 0, 0);
		}

		/// <summary>Inits PROCFNGarriTecTBSummaryNewResultTypedView's FieldInfo objects</summary>
		private void InitPROCFNGarriTecTBSummaryNewResultTypedViewInfos()
		{
			// Registers a summary view: two account identity columns followed by five balance
			// columns. AccId and ChdDesc keep the same 12 and 30 character limits they have in the
			// first view of this class.
			AddFieldIndexEnumForElementName(typeof(PROCFNGarriTecTBSummaryNewResultFieldIndex), "PROCFNGarriTecTBSummaryNewResultTypedView");
			AddElementFieldInfo("PROCFNGarriTecTBSummaryNewResultTypedView", 
				"AccId", typeof(System.String), false, false, true, false,  (int)PROCFNGarriTecTBSummaryNewResultFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("PROCFNGarriTecTBSummaryNewResultTypedView", 
				"ChdDesc", typeof(System.String), false, false, true, false,  (int)PROCFNGarriTecTBSummaryNewResultFieldIndex.ChdDesc, 30, 0, 0);
			// All five balance columns share the decimal shape with scale 4 and precision 19, so
			// each holds up to 15 integer digits and 4 decimals.
			AddElementFieldInfo("PROCFNGarriTecTBSummaryNewResultTypedView", 
				"Openbal", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)PROCFNGarriTecTBSummaryNewResultFieldIndex.Openbal, 0, 4, 19);
			AddElementFieldInfo("PROCFNGarriTecTBSummaryNewResultTypedView", 
				"PerBal", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)PROCFNGarriTecTBSummaryNewResultFieldIndex.PerBal, 0, 4, 19);
			AddElementFieldInfo("PROCFNGarriTecTBSummaryNewResultTypedView", 
				"PerAccrual", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)PROCFNGarriTecTBSummaryNewResultFieldIndex.PerAccrual, 0, 4, 19);
			AddElementFieldInfo("PROCFNGarriTecTBSummaryNewResultTypedView", 
				"BalCf", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)PROCFNGarriTecTBSummaryNewResultFieldIndex.BalCf, 0, 4, 19);
			AddElementFieldInfo("PROCFNGarriTecTBSummaryNewResultTypedView", 
				"BalOrig", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)PROCFNGarriTecTBSummaryNewResultFieldIndex.BalOrig, 0, 4, 19);
		}

		/// <summary>Inits ProcFNInvGetSRDetailInvoiceIssuerResultTypedView's FieldInfo objects</summary>
		private void InitProcFNInvGetSRDetailInvoiceIssuerResultTypedViewInfos()
		{
			// Registers the invoice-issuer detail view. Unlike most views in this class, it
			// declares some value types without Nullable: LineItemRate, LineItemRateMx and
			// Attribute.
			AddFieldIndexEnumForElementName(typeof(ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex), "ProcFNInvGetSRDetailInvoiceIssuerResultTypedView");
			AddElementFieldInfo("ProcFNInvGetSRDetailInvoiceIssuerResultTypedView", 
				"IsrId", typeof(System.String), false, false, true, false,  (int)ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.IsrId, 12, 0, 0);
			AddElementFieldInfo("ProcFNInvGetSRDetailInvoiceIssuerResultTypedView", 
				"ArAccId", typeof(System.String), false, false, true, false,  (int)ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.ArAccId, 12, 0, 0);
			AddElementFieldInfo("ProcFNInvGetSRDetailInvoiceIssuerResultTypedView", 
				"IndRank", typeof(System.String), false, false, true, false,  (int)ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.IndRank, 12, 0, 0);
			AddElementFieldInfo("ProcFNInvGetSRDetailInvoiceIssuerResultTypedView", 
				"ApAccId", typeof(System.String), false, false, true, false,  (int)ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.ApAccId, 12, 0, 0);
			AddElementFieldInfo("ProcFNInvGetSRDetailInvoiceIssuerResultTypedView", 
				"RcAccId", typeof(System.String), false, false, true, false,  (int)ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.RcAccId, 12, 0, 0);
			// Both rate columns use scale 2 rather than the scale 4 found elsewhere, with
			// precision 19. That gives two decimal places and up to 17 integer digits, for example
			// 1234.56.
			AddElementFieldInfo("ProcFNInvGetSRDetailInvoiceIssuerResultTypedView", 
				"LineItemRate", typeof(System.Decimal), false, false, true, false,  (int)ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.LineItemRate, 0, 2, 19);
			AddElementFieldInfo("ProcFNInvGetSRDetailInvoiceIssuerResultTypedView", 
				"LineItemRateMx", typeof(System.Decimal), false, false, true, false,  (int)ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.LineItemRateMx, 0, 2, 19);
			AddElementFieldInfo("ProcFNInvGetSRDetailInvoiceIssuerResultTypedView", 
				"LineItemUom", typeof(System.String), false, false, true, false,  (int)ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.LineItemUom, 32, 0, 0);
			// CurId is limited to 3 characters here, while the column of the same name in the
			// first view allows 12. Equal names do not mean equal widths across views.
			AddElementFieldInfo("ProcFNInvGetSRDetailInvoiceIssuerResultTypedView", 
				"CurId", typeof(System.String), false, false, true, false,  (int)ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.CurId, 3, 0, 0);
			// Attribute is a non-nullable Int32 with precision 10, following the same integer
			// pattern as the other int columns.
			AddElementFieldInfo("ProcFNInvGetSRDetailInvoiceIssuerResultTypedView", 
				"Attribute", typeof(System.Int32), false, false, true, false,  (int)ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.Attribute, 0, 0, 10);
		}

		/// <summary>Inits ProcFNRCDrillDownByLevelResultTypedView's FieldInfo objects</summary>
		private void InitProcFNRCDrillDownByLevelResultTypedViewInfos()
		{
			// Registers the drill-down view. It has one account column, three parent account
			// columns, a description, a level, and a run of decimal figures ending in a report
			// currency code.
			AddFieldIndexEnumForElementName(typeof(ProcFNRCDrillDownByLevelResultFieldIndex), "ProcFNRCDrillDownByLevelResultTypedView");
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"Account", typeof(System.String), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.Account, 12, 0, 0);
			// Each parent account column allows 75 characters, against 12 for Account above. They
			// can therefore hold longer text than a bare account identifier.
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"Parent1Acc", typeof(System.String), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.Parent1Acc, 75, 0, 0);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"Parent2Acc", typeof(System.String), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.Parent2Acc, 75, 0, 0);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"Parent3Acc", typeof(System.String), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.Parent3Acc, 75, 0, 0);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"AccountDesc", typeof(System.String), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.AccountDesc, 60, 0, 0);
			// AccountLevel is a nullable Int32 with precision 10.
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"AccountLevel", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.AccountLevel, 0, 0, 10);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"Accrual", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.Accrual, 0, 4, 19);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"Actual", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.Actual, 0, 4, 19);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"Total", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.Total, 0, 4, 19);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"Budget", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.Budget, 0, 4, 19);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"Variance", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.Variance, 0, 4, 19);
			// The percentage columns use the same decimal shape as the money columns, with scale 4
			// and precision 19. A value such as 12.3456 keeps all four decimals.
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"VariancePercentage", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.VariancePercentage, 0, 4, 19);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"YearlyBudget", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.YearlyBudget, 0, 4, 19);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"YearlyVariance", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.YearlyVariance, 0, 4, 19);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"YearlyVariancePercentage", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.YearlyVariancePercentage, 0, 4, 19);
			// The three PO-prefixed columns repeat the accrual, total and variance shape of the
			// columns above.
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"Poaccrual", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.Poaccrual, 0, 4, 19);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"Pototal", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.Pototal, 0, 4, 19);
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"Povariance", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.Povariance, 0, 4, 19);
			// ReportCurrency is limited to 3 characters.
			AddElementFieldInfo("ProcFNRCDrillDownByLevelResultTypedView", 
				"ReportCurrency", typeof(System.String), false, false, true, false,  (int)ProcFNRCDrillDownByLevelResultFieldIndex.ReportCurrency, 3, 0, 0);
		}

		/// <summary>Inits ProcFNRollbackInvAvailableForPostingResultTypedView's FieldInfo objects</summary>
		private void InitProcFNRollbackInvAvailableForPostingResultTypedViewInfos()
		{
			// Registers a view whose columns pair invoice identifiers with an error code, an error
			// message, a return type and a found flag.
			AddFieldIndexEnumForElementName(typeof(ProcFNRollbackInvAvailableForPostingResultFieldIndex), "ProcFNRollbackInvAvailableForPostingResultTypedView");
			AddElementFieldInfo("ProcFNRollbackInvAvailableForPostingResultTypedView", 
				"InhSupInv", typeof(System.String), false, false, true, false,  (int)ProcFNRollbackInvAvailableForPostingResultFieldIndex.InhSupInv, 50, 0, 0);
			AddElementFieldInfo("ProcFNRollbackInvAvailableForPostingResultTypedView", 
				"InhVessel", typeof(System.String), false, false, true, false,  (int)ProcFNRollbackInvAvailableForPostingResultFieldIndex.InhVessel, 12, 0, 0);
			AddElementFieldInfo("ProcFNRollbackInvAvailableForPostingResultTypedView", 
				"UsrEmail", typeof(System.String), false, false, true, false,  (int)ProcFNRollbackInvAvailableForPostingResultFieldIndex.UsrEmail, 100, 0, 0);
			// ErrorCode is a nullable Int32 with precision 10, so any Int32 value fits.
			AddElementFieldInfo("ProcFNRollbackInvAvailableForPostingResultTypedView", 
				"ErrorCode", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcFNRollbackInvAvailableForPostingResultFieldIndex.ErrorCode, 0, 0, 10);
			// ErrorMessage allows up to 1000 characters, the widest limit in this view.
			AddElementFieldInfo("ProcFNRollbackInvAvailableForPostingResultTypedView", 
				"ErrorMessage", typeof(System.String), false, false, true, false,  (int)ProcFNRollbackInvAvailableForPostingResultFieldIndex.ErrorMessage, 1000, 0, 0);
			AddElementFieldInfo("ProcFNRollbackInvAvailableForPostingResultTypedView", 
				"ReturnType", typeof(System.String), false, false, true, false,  (int)ProcFNRollbackInvAvailableForPostingResultFieldIndex.ReturnType, 50, 0, 0);
			// Boolean columns pass 0 for length, scale and precision, like the date columns. The
			// bool type alone fixes their size.
			AddElementFieldInfo("ProcFNRollbackInvAvailableForPostingResultTypedView", 
				"IsInvoiceFound", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcFNRollbackInvAvailableForPostingResultFieldIndex.IsInvoiceFound, 0, 0, 0);
		}

		/// <summary>Inits PROCFNWelnorelCountrySpendDetailsResultTypedView's FieldInfo objects</summary>
		private void InitPROCFNWelnorelCountrySpendDetailsResultTypedViewInfos()
		{
			// Registers the country spend detail view. Its columns mix identifiers, a status code,
			// two decimal totals and company and country keys.
			AddFieldIndexEnumForElementName(typeof(PROCFNWelnorelCountrySpendDetailsResultFieldIndex), "PROCFNWelnorelCountrySpendDetailsResultTypedView");
			AddElementFieldInfo("PROCFNWelnorelCountrySpendDetailsResultTypedView", 
				"CoyId", typeof(System.String), false, false, true, false,  (int)PROCFNWelnorelCountrySpendDetailsResultFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("PROCFNWelnorelCountrySpendDetailsResultTypedView", 
				"Voucher", typeof(System.String), false, false, true, false,  (int)PROCFNWelnorelCountrySpendDetailsResultFieldIndex.Voucher, 8, 0, 0);
			// InvoiceStatus is an Int16 with precision 5, since Int16's maximum value, 32767, has
			// five digits.
			AddElementFieldInfo("PROCFNWelnorelCountrySpendDetailsResultTypedView", 
				"InvoiceStatus", typeof(System.Int16), false, false, true, false,  (int)PROCFNWelnorelCountrySpendDetailsResultFieldIndex.InvoiceStatus, 0, 0, 5);
			AddElementFieldInfo("PROCFNWelnorelCountrySpendDetailsResultTypedView", 
				"Currency", typeof(System.String), false, false, true, false,  (int)PROCFNWelnorelCountrySpendDetailsResultFieldIndex.Currency, 3, 0, 0);
			AddElementFieldInfo("PROCFNWelnorelCountrySpendDetailsResultTypedView", 
				"BankId", typeof(System.String), false, false, true, false,  (int)PROCFNWelnorelCountrySpendDetailsResultFieldIndex.BankId, 12, 0, 0);
			AddElementFieldInfo("PROCFNWelnorelCountrySpendDetailsResultTypedView", 
				"SupplierReference", typeof(System.String), false, false, true, false,  (int)PROCFNWelnorelCountrySpendDetailsResultFieldIndex.SupplierReference, 50, 0, 0);
			AddElementFieldInfo("PROCFNWelnorelCountrySpendDetailsResultTypedView", 
				"OrderNo", typeof(System.String), false, false, true, false,  (int)PROCFNWelnorelCountrySpendDetailsResultFieldIndex.OrderNo, 20, 0, 0);
			// CurrencyTotal and BaseCurrTotal, below, both use scale 4 and precision 19.
			AddElementFieldInfo("PROCFNWelnorelCountrySpendDetailsResultTypedView", 
				"CurrencyTotal", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)PROCFNWelnorelCountrySpendDetailsResultFieldIndex.CurrencyTotal, 0, 4, 19);
			AddElementFieldInfo("PROCFNWelnorelCountrySpendDetailsResultTypedView", 
				"BaseCurrTotal", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)PROCFNWelnorelCountrySpendDetailsResultFieldIndex.BaseCurrTotal, 0, 4, 19);
			AddElementFieldInfo("PROCFNWelnorelCountrySpendDetailsResultTypedView", 
				"Company", typeof(System.String), false, false, true, false,  (int)PROCFNWelnorelCountrySpendDetailsResultFieldIndex.Company, 12, 0, 0);
			AddElementFieldInfo("PROCFNWelnorelCountrySpendDetailsResultTypedView", 
				"CompanyName", typeof(System.String), false, false, true, false,  (int)PROCFNWelnorelCountrySpendDetailsResultFieldIndex.CompanyName, 100, 0, 0);
			// CountryId is limited to 4 characters.
			AddElementFieldInfo("PROCFNWelnorelCountrySpendDetailsResultTypedView", 
				"CountryId", typeof(System.String), false, false, true, false,  (int)PROCFNWelnorelCountrySpendDetailsResultFieldIndex.CountryId, 4, 0, 0);
		}

		/// <summary>Inits PROCFNWelnorelCountrySpendSummaryResultTypedView's FieldInfo objects</summary>
		private void InitPROCFNWelnorelCountrySpendSummaryResultTypedViewInfos()
		{
			// Registers the country spend summary view: company, year, country name and one
			// decimal total.
			AddFieldIndexEnumForElementName(typeof(PROCFNWelnorelCountrySpendSummaryResultFieldIndex), "PROCFNWelnorelCountrySpendSummaryResultTypedView");
			AddElementFieldInfo("PROCFNWelnorelCountrySpendSummaryResultTypedView", 
				"CoyId", typeof(System.String), false, false, true, false,  (int)PROCFNWelnorelCountrySpendSummaryResultFieldIndex.CoyId, 4, 0, 0);
			// Year is a nullable Int32 with precision 10, the same integer shape used for the
			// other int columns.
			AddElementFieldInfo("PROCFNWelnorelCountrySpendSummaryResultTypedView", 
				"Year", typeof(Nullable<System.Int32>), false, false, true, false,  (int)PROCFNWelnorelCountrySpendSummaryResultFieldIndex.Year, 0, 0, 10);
			AddElementFieldInfo("PROCFNWelnorelCountrySpendSummaryResultTypedView", 
				"CountryName", typeof(System.String), false, false, true, false,  (int)PROCFNWelnorelCountrySpendSummaryResultFieldIndex.CountryName, 60, 0, 0);
			AddElementFieldInfo("PROCFNWelnorelCountrySpendSummaryResultTypedView", 
				"TotalBase", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)PROCFNWelnorelCountrySpendSummaryResultFieldIndex.TotalBase, 0, 4, 19);
		}

		/// <summary>Inits ProcRptFnFrdetVesExtraordItemsResultTypedView's FieldInfo objects</summary>
		private void InitProcRptFnFrdetVesExtraordItemsResultTypedViewInfos()
		{
			// The smallest registration in this class, with only a description and an amount.
			AddFieldIndexEnumForElementName(typeof(ProcRptFnFrdetVesExtraordItemsResultFieldIndex), "ProcRptFnFrdetVesExtraordItemsResultTypedView");
			// VeiDescription allows up to 200 characters.
			AddElementFieldInfo("ProcRptFnFrdetVesExtraordItemsResultTypedView", 
				"VeiDescription", typeof(System.String), false, false, true, false,  (int)ProcRptFnFrdetVesExtraordItemsResultFieldIndex.VeiDescription, 200, 0, 0);
			// VeiAmount follows the shared money shape: a nullable decimal with scale 4 and
			// precision 19.
			AddElementFieldInfo("ProcRptFnFrdetVesExtraordItemsResultTypedView", 
				"VeiAmount", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcRptFnFrdetVesExtraordItemsResultFieldIndex.VeiAmount, 0, 4, 19);
		}

		#endregion
	}
}
