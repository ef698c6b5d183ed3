///////////////////////////////////////////////////////////////////////////////////////////////////////
// This is generated code. This code is generated using LLBLGen Pro (http://www.llblgen.com).
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////////////////////////////////////////////
using System;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClasses

		/// <summary>Inits VessInvoiceHeaderTemporaryEntity's FieldInfo objects</summary>
		private void InitVessInvoiceHeaderTemporaryEntityInfos()
		{
			// Registers the VessInvoiceHeaderTemporaryFieldIndex enum under the element name
			// "VessInvoiceHeaderTemporaryEntity" before any field of that element is added. Every
			// call below repeats that name as a plain string, so a misspelt copy would attach a
			// field to a different element. In each AddElementFieldInfo call, the arguments after
			// the .NET type are, in order: primary key, foreign key, read-only, nullable, the
			// field's enum index, maximum length, scale and precision.
			base.AddFieldIndexEnumForElementName(typeof(VessInvoiceHeaderTemporaryFieldIndex), "VessInvoiceHeaderTemporaryEntity");
			// Attribute is a required Int32. Its precision of 10 is the number of digits in
			// Int32.MaxValue (2147483647). Its maximum length is 0 because length only bounds
			// string fields, and the same holds for every numeric, date, Guid and Boolean field in
			// this file.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "Attribute", typeof(System.Int32), false, false, false, false, (int)VessInvoiceHeaderTemporaryFieldIndex.Attribute, 0, 0, 10);
			// BadId is flagged as a foreign key but is also nullable, so a header row can be
			// stored with no value in it. Its 12-character width matches the other foreign-key
			// identifiers of this element except CurId, DepId and the two CoyId fields.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "BadId", typeof(System.String), false, true, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.BadId, 12, 0, 0);
			// CurId is a required foreign key of exactly 3 characters. That is the same width as
			// IhdrCurId in the posting log, so a currency value moved between the two entities
			// fits without truncation.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "CurId", typeof(System.String), false, true, false, false, (int)VessInvoiceHeaderTemporaryFieldIndex.CurId, 3, 0, 0);
			// DefaultTaxCode has the same 12-character width as the foreign-key identifiers but
			// its foreign-key flag is false, so this metadata ties it to no relation.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "DefaultTaxCode", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.DefaultTaxCode, 12, 0, 0);
			// DepId is a nullable foreign key limited to 6 characters, the narrowest identifier in
			// this element apart from the currency and CoyId fields.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "DepId", typeof(System.String), false, true, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.DepId, 6, 0, 0);
			// DstCmpId is required while its partner DstCoyId on the next line is nullable. A
			// destination company id therefore has to be present even when the destination CoyId
			// is empty. The source pair further down differs: both of its fields are required.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "DstCmpId", typeof(System.String), false, true, false, false, (int)VessInvoiceHeaderTemporaryFieldIndex.DstCmpId, 12, 0, 0);
			// DstCoyId uses the 4-character width shared by every CoyId-style field in this file,
			// for example CoyId in VoyageCodeEntity and TelbelixDefaultvatEntity.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "DstCoyId", typeof(System.String), false, true, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.DstCoyId, 4, 0, 0);
			// EttId is another optional 12-character foreign key, like BadId.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "EttId", typeof(System.String), false, true, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.EttId, 12, 0, 0);
			// IcnId and IndId (next line) are optional 12-character strings with the foreign-key
			// flag off.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "IcnId", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.IcnId, 12, 0, 0);
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "IndId", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.IndId, 12, 0, 0);
			// InvAddrPreamble allows up to 192 characters.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvAddrPreamble", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvAddrPreamble, 192, 0, 0);
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvCntid", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvCntid, 4, 0, 0);
			// InvCreatedBy and InvUpdatedBy use a 20-character width, the same as the
			// CreatedBy/UpdatedBy fields of the VAT report entities.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvCreatedBy", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvCreatedBy, 20, 0, 0);
			// Nullable dates such as InvCreatedOn are declared as Nullable<DateTime> and also have
			// the nullable flag set. The type and the flag agree, which is the pattern used for
			// every optional non-string field in this file.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvCustRefNum", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvCustRefNum, 20, 0, 0);
			// InvId is the only field in this element with the primary-key flag set. It alone
			// identifies a header row, and it is non-nullable with a 12-character width.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvId", typeof(System.String), true, false, false, false, (int)VessInvoiceHeaderTemporaryFieldIndex.InvId, 12, 0, 0);
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvInvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvInvoiceDate, 0, 0, 0);
			// InvInvoiceNum holds up to 32 characters, wider than the 12-character InvId, so an
			// invoice number is not limited to the key's size.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvInvoiceNum", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvInvoiceNum, 32, 0, 0);
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvIssueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvIssueDate, 0, 0, 0);
			// InvNoteDesc, at 512 characters, is the widest text field of this element.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvNoteDesc", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvNoteDesc, 512, 0, 0);
			// InvPaymentTerm is a plain required Int32, unlike the optional dates around it, so
			// every row must carry a value.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvPaymentTerm", typeof(System.Int32), false, false, false, false, (int)VessInvoiceHeaderTemporaryFieldIndex.InvPaymentTerm, 0, 0, 10);
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvPonum", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvPonum, 16, 0, 0);
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvPrtId", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvPrtId, 12, 0, 0);
			// InvReversedInvId has the same 12-character width as InvId, so any InvId value fits
			// in it. It carries no foreign-key flag, so this metadata records no relation between
			// the two.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvReversedInvId", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvReversedInvId, 12, 0, 0);
			// InvTotal is a nullable decimal with precision 19 and scale 2. That leaves 17 digits
			// before the point and 2 after, so a value such as 12345.67 fits exactly. The Telbelix
			// amount fields use scale 4 instead.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvTotal, 0, 2, 19);
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvUpdatedBy", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvUpdatedOn, 0, 0, 0);
			// InvVoucher allows 8 characters. Other voucher fields differ: Voucher in the Telbelix
			// batch log allows 10, InhVoucher 12 and IhdrInhVoucher 8. A value copied into a
			// narrower one must already fit that width.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "InvVoucher", typeof(System.String), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.InvVoucher, 8, 0, 0);
			// Rowguid is a required Guid and is not part of the key. The same Rowguid definition
			// appears in both VAT report entities below.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VessInvoiceHeaderTemporaryFieldIndex.Rowguid, 0, 0, 0);
			// SrcCmpId and SrcCoyId (next line) are both required foreign keys. A source company
			// therefore always has both identifiers, whereas the destination pair above lets
			// DstCoyId be empty.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "SrcCmpId", typeof(System.String), false, true, false, false, (int)VessInvoiceHeaderTemporaryFieldIndex.SrcCmpId, 12, 0, 0);
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "SrcCoyId", typeof(System.String), false, true, false, false, (int)VessInvoiceHeaderTemporaryFieldIndex.SrcCoyId, 4, 0, 0);
			// TaxPointDate is optional, like the other invoice dates of this element.
			base.AddElementFieldInfo("VessInvoiceHeaderTemporaryEntity", "TaxPointDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessInvoiceHeaderTemporaryFieldIndex.TaxPointDate, 0, 0, 0);
		}
		/// <summary>Inits VesVatreportBatchRequestEntity's FieldInfo objects</summary>
		private void InitVesVatreportBatchRequestEntityInfos()
		{
			// Registers VesVatreportBatchRequestFieldIndex for the batch-request element. Its
			// single key is VvrId, added further down. The field calls are listed alphabetically,
			// and each call carries its own enum index.
			base.AddFieldIndexEnumForElementName(typeof(VesVatreportBatchRequestFieldIndex), "VesVatreportBatchRequestEntity");
			// FnlId is an optional 12-character string with no foreign-key flag.
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "FnlId", typeof(System.String), false, false, false, true, (int)VesVatreportBatchRequestFieldIndex.FnlId, 12, 0, 0);
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesVatreportBatchRequestFieldIndex.Rowguid, 0, 0, 0);
			// VvrAccounts has a maximum length of 2147483647, which is Int32.MaxValue, so length
			// gives no practical bound. It is required, while VvrCoyIds and VvrExlGlTran share the
			// same length but accept null.
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrAccounts", typeof(System.String), false, false, false, false, (int)VesVatreportBatchRequestFieldIndex.VvrAccounts, 2147483647, 0, 0);
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrCoyIds", typeof(System.String), false, false, false, true, (int)VesVatreportBatchRequestFieldIndex.VvrCoyIds, 2147483647, 0, 0);
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrCreatedBy", typeof(System.String), false, false, false, true, (int)VesVatreportBatchRequestFieldIndex.VvrCreatedBy, 20, 0, 0);
			// VvrCreatedOn and VvrCreatedOnUtctime are two separate nullable dates, and the
			// updated pair below follows the same scheme. Nothing in this metadata keeps the local
			// and UTC values consistent with each other.
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesVatreportBatchRequestFieldIndex.VvrCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrCreatedOnUtctime", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesVatreportBatchRequestFieldIndex.VvrCreatedOnUtctime, 0, 0, 0);
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrDescription", typeof(System.String), false, false, false, true, (int)VesVatreportBatchRequestFieldIndex.VvrDescription, 200, 0, 0);
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrExlGlTran", typeof(System.String), false, false, false, true, (int)VesVatreportBatchRequestFieldIndex.VvrExlGlTran, 2147483647, 0, 0);
			// VvrId is the only primary-key field of the batch request: a required 12-character
			// string.
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrId", typeof(System.String), true, false, false, false, (int)VesVatreportBatchRequestFieldIndex.VvrId, 12, 0, 0);
			// VvrIsCommit is a non-nullable Boolean, so it can only be true or false, never
			// unknown.
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrIsCommit", typeof(System.Boolean), false, false, false, false, (int)VesVatreportBatchRequestFieldIndex.VvrIsCommit, 0, 0, 0);
			// VvrMonth is stored as a full nullable DateTime. The metadata does not restrict it to
			// any particular day within the month.
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrMonth", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesVatreportBatchRequestFieldIndex.VvrMonth, 0, 0, 0);
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrUpdatedBy", typeof(System.String), false, false, false, true, (int)VesVatreportBatchRequestFieldIndex.VvrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesVatreportBatchRequestFieldIndex.VvrUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("VesVatreportBatchRequestEntity", "VvrUpdatedOnUtctime", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesVatreportBatchRequestFieldIndex.VvrUpdatedOnUtctime, 0, 0, 0);
		}
		/// <summary>Inits VesVatReportCompanyEntity's FieldInfo objects</summary>
		private void InitVesVatReportCompanyEntityInfos()
		{
			// Registers VesVatReportCompanyFieldIndex for the VAT report company element, whose
			// single key is VrcId.
			base.AddFieldIndexEnumForElementName(typeof(VesVatReportCompanyFieldIndex), "VesVatReportCompanyEntity");
			base.AddElementFieldInfo("VesVatReportCompanyEntity", "CompanyName", typeof(System.String), false, false, false, true, (int)VesVatReportCompanyFieldIndex.CompanyName, 100, 0, 0);
			// CoyId here is optional, 4 characters wide, and not a foreign key. This differs from
			// VoyageCodeEntity and TelbelixDefaultvatEntity, where CoyId is a required key field.
			base.AddElementFieldInfo("VesVatReportCompanyEntity", "CoyId", typeof(System.String), false, false, false, true, (int)VesVatReportCompanyFieldIndex.CoyId, 4, 0, 0);
			// FnlIdForCategory and FnlIdForType (next line) are optional 12-character strings with
			// the same width as FnlId in the batch request.
			base.AddElementFieldInfo("VesVatReportCompanyEntity", "FnlIdForCategory", typeof(System.String), false, false, false, true, (int)VesVatReportCompanyFieldIndex.FnlIdForCategory, 12, 0, 0);
			base.AddElementFieldInfo("VesVatReportCompanyEntity", "FnlIdForType", typeof(System.String), false, false, false, true, (int)VesVatReportCompanyFieldIndex.FnlIdForType, 12, 0, 0);
			base.AddElementFieldInfo("VesVatReportCompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesVatReportCompanyFieldIndex.Rowguid, 0, 0, 0);
			// VrcActive is a Nullable<Boolean>, so a row can be true, false or null. Code reading
			// it has to handle the null case separately from false.
			base.AddElementFieldInfo("VesVatReportCompanyEntity", "VrcActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesVatReportCompanyFieldIndex.VrcActive, 0, 0, 0);
			// Unlike the audit fields of the invoice header and batch request, VrcCreatedBy,
			// VrcCreatedOn, VrcUpdatedBy and VrcUpdatedOn are all non-nullable here. Both creation
			// and update values must be supplied when a row is first stored.
			base.AddElementFieldInfo("VesVatReportCompanyEntity", "VrcCreatedBy", typeof(System.String), false, false, false, false, (int)VesVatReportCompanyFieldIndex.VrcCreatedBy, 20, 0, 0);
			// VrcCreatedOn is a plain DateTime rather than Nullable<DateTime>, in line with its
			// nullable flag being false.
			base.AddElementFieldInfo("VesVatReportCompanyEntity", "VrcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesVatReportCompanyFieldIndex.VrcCreatedOn, 0, 0, 0);
			// VrcId is the single primary-key field: a required 12-character string.
			base.AddElementFieldInfo("VesVatReportCompanyEntity", "VrcId", typeof(System.String), true, false, false, false, (int)VesVatReportCompanyFieldIndex.VrcId, 12, 0, 0);
			base.AddElementFieldInfo("VesVatReportCompanyEntity", "VrcUpdatedBy", typeof(System.String), false, false, false, false, (int)VesVatReportCompanyFieldIndex.VrcUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesVatReportCompanyEntity", "VrcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesVatReportCompanyFieldIndex.VrcUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits VoyageCodeEntity's FieldInfo objects</summary>
		private void InitVoyageCodeEntityInfos()
		{
			// Registers VoyageCodeFieldIndex. The two key fields are CoyId and VoyVoyCode, so a
			// voyage code only has to be unique within one CoyId.
			base.AddFieldIndexEnumForElementName(typeof(VoyageCodeFieldIndex), "VoyageCodeEntity");
			// CoyId is part of the composite key here, so it cannot be null.
			base.AddElementFieldInfo("VoyageCodeEntity", "CoyId", typeof(System.String), true, false, false, false, (int)VoyageCodeFieldIndex.CoyId, 4, 0, 0);
			// VoyCharter, VoyClosed and VoyCompleted are single-character strings rather than
			// Booleans, and each is nullable.
			base.AddElementFieldInfo("VoyageCodeEntity", "VoyCharter", typeof(System.String), false, false, false, true, (int)VoyageCodeFieldIndex.VoyCharter, 1, 0, 0);
			base.AddElementFieldInfo("VoyageCodeEntity", "VoyClosed", typeof(System.String), false, false, false, true, (int)VoyageCodeFieldIndex.VoyClosed, 1, 0, 0);
			base.AddElementFieldInfo("VoyageCodeEntity", "VoyCompleted", typeof(System.String), false, false, false, true, (int)VoyageCodeFieldIndex.VoyCompleted, 1, 0, 0);
			// VoyDateEnd may be null while VoyDateStart on the next line is required. A voyage can
			// be stored with a start date and no end date.
			base.AddElementFieldInfo("VoyageCodeEntity", "VoyDateEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VoyageCodeFieldIndex.VoyDateEnd, 0, 0, 0);
			base.AddElementFieldInfo("VoyageCodeEntity", "VoyDateStart", typeof(System.DateTime), false, false, false, false, (int)VoyageCodeFieldIndex.VoyDateStart, 0, 0, 0);
			// VoyVoyCode is the second key field, a required 12-character string.
			base.AddElementFieldInfo("VoyageCodeEntity", "VoyVoyCode", typeof(System.String), true, false, false, false, (int)VoyageCodeFieldIndex.VoyVoyCode, 12, 0, 0);
		}
		/// <summary>Inits TelbelixBatchLogEntity's FieldInfo objects</summary>
		private void InitTelbelixBatchLogEntityInfos()
		{
			// Registers TelbelixBatchLogFieldIndex. This element's only key field is Id. Its
			// columns largely mirror TelbelixTransferRawEntity below, with the same names, lengths
			// and precisions.
			base.AddFieldIndexEnumForElementName(typeof(TelbelixBatchLogFieldIndex), "TelbelixBatchLogEntity");
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "AccNameSun", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.AccNameSun, 50, 0, 0);
			// AccountCode is required but, unlike the raw transfer entity, not part of the key, so
			// several log rows may share one account code.
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "AccountCode", typeof(System.String), false, false, false, false, (int)TelbelixBatchLogFieldIndex.AccountCode, 50, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "AccPeriod", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.AccPeriod, 10, 0, 0);
			// Int16 fields such as Amended carry precision 5, the number of digits in
			// Int16.MaxValue (32767).
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Amended", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Amended, 0, 0, 5);
			// Amount and BaseAmount are decimals with precision 19 and scale 4, giving 15 digits
			// before the point and 4 after, for example 1234.5678.
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Amount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Amount, 0, 4, 19);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "BaseAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TelbelixBatchLogFieldIndex.BaseAmount, 0, 4, 19);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "BookingOffice", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.BookingOffice, 50, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "ClientReference1", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.ClientReference1, 256, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "ClientReference2", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.ClientReference2, 256, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "ClientReference3", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.ClientReference3, 256, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "CmpCoyId", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.CmpCoyId, 4, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "CmpId", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "CmpName", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.CmpName, 100, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "CompanyCount", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TelbelixBatchLogFieldIndex.CompanyCount, 0, 0, 5);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "CompanyName", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.CompanyName, 50, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "CostCentre", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.CostCentre, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Created", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Created, 0, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Currency", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Currency, 10, 0, 0);
			// DC is a single-character string and may be null.
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "DC", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.DC, 1, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "DocumentName", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.DocumentName, 14, 0, 0);
			// Glaccount1, Glaccount2 and InhVoucher exist in this log entity but have no
			// counterpart in TelbelixTransferRawEntity. Mapping a raw row to a log row leaves them
			// to be filled from elsewhere.
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Glaccount1", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Glaccount1, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Glaccount2", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Glaccount2, 12, 0, 0);
			// Id is the sole primary-key field of the batch log, a required 12-character string.
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Id", typeof(System.String), true, false, false, false, (int)TelbelixBatchLogFieldIndex.Id, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "InhVoucher", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.InhVoucher, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TelbelixBatchLogFieldIndex.InvoiceDate, 0, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "LineType", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.LineType, 1, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "ManagingOffice", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.ManagingOffice, 50, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Narrative", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Narrative, 200, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Nationality", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Nationality, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Pnrcode", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Pnrcode, 6, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Rank", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Rank, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Reason", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Reason, 200, 0, 0);
			// Reference is required here but not a key field. In the raw transfer entity, the
			// field of the same name is part of the key.
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Reference", typeof(System.String), false, false, false, false, (int)TelbelixBatchLogFieldIndex.Reference, 50, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Row", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Row, 0, 0, 5);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Status", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TelbelixBatchLogFieldIndex.Status, 0, 0, 5);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "TravelDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TelbelixBatchLogFieldIndex.TravelDate, 0, 0, 0);
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "VesselAccount", typeof(System.String), false, false, false, true, (int)TelbelixBatchLogFieldIndex.VesselAccount, 50, 0, 0);
			// Voucher is a required 10-character string, wider than InvVoucher (8) and narrower
			// than InhVoucher (12).
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Voucher", typeof(System.String), false, false, false, false, (int)TelbelixBatchLogFieldIndex.Voucher, 10, 0, 0);
			// Vsmtdate is a required DateTime here, whereas in TelbelixTransferLogEntity the field
			// of the same name is nullable.
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "Vsmtdate", typeof(System.DateTime), false, false, false, false, (int)TelbelixBatchLogFieldIndex.Vsmtdate, 0, 0, 0);
			// VsmtfileName is required and limited to 50 characters, the same as in the raw
			// transfer entity but a quarter of the 200 allowed in the transfer log.
			base.AddElementFieldInfo("TelbelixBatchLogEntity", "VsmtfileName", typeof(System.String), false, false, false, false, (int)TelbelixBatchLogFieldIndex.VsmtfileName, 50, 0, 0);
		}
		/// <summary>Inits TelbelixDefaultvatEntity's FieldInfo objects</summary>
		private void InitTelbelixDefaultvatEntityInfos()
		{
			// Registers TelbelixDefaultvatFieldIndex. With CoyId as the sole key, there can be at
			// most one default VAT account per 4-character CoyId.
			base.AddFieldIndexEnumForElementName(typeof(TelbelixDefaultvatFieldIndex), "TelbelixDefaultvatEntity");
			base.AddElementFieldInfo("TelbelixDefaultvatEntity", "CoyId", typeof(System.String), true, false, false, false, (int)TelbelixDefaultvatFieldIndex.CoyId, 4, 0, 0);
			// DefaultVatAccount is required and 50 characters wide, the same width as AccountCode
			// in the batch log and raw transfer entities.
			base.AddElementFieldInfo("TelbelixDefaultvatEntity", "DefaultVatAccount", typeof(System.String), false, false, false, false, (int)TelbelixDefaultvatFieldIndex.DefaultVatAccount, 50, 0, 0);
		}
		/// <summary>Inits TelbelixPostingLogEntity's FieldInfo objects</summary>
		private void InitTelbelixPostingLogEntityInfos()
		{
			// Registers TelbelixPostingLogFieldIndex. LogId is its only key field, and every other
			// field of this element is nullable, so a log row can be stored with just its LogId.
			base.AddFieldIndexEnumForElementName(typeof(TelbelixPostingLogFieldIndex), "TelbelixPostingLogEntity");
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "IdetAccId", typeof(System.String), false, false, false, true, (int)TelbelixPostingLogFieldIndex.IdetAccId, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "IhdrCmpId", typeof(System.String), false, false, false, true, (int)TelbelixPostingLogFieldIndex.IhdrCmpId, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "IhdrCoyId", typeof(System.String), false, false, false, true, (int)TelbelixPostingLogFieldIndex.IhdrCoyId, 4, 0, 0);
			// IhdrCurId is 3 characters wide, matching CurId in the invoice header.
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "IhdrCurId", typeof(System.String), false, false, false, true, (int)TelbelixPostingLogFieldIndex.IhdrCurId, 3, 0, 0);
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "IhdrDateSupInv", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TelbelixPostingLogFieldIndex.IhdrDateSupInv, 0, 0, 0);
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "IhdrInhOrigin", typeof(System.String), false, false, false, true, (int)TelbelixPostingLogFieldIndex.IhdrInhOrigin, 1, 0, 0);
			// IhdrInhStatus is a nullable Int16 with precision 5, the same shape as the Status
			// fields of the other Telbelix entities.
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "IhdrInhStatus", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TelbelixPostingLogFieldIndex.IhdrInhStatus, 0, 0, 5);
			// IhdrInhVoucher allows 8 characters, matching InvVoucher in the invoice header but
			// not the 12-character InhVoucher in the batch log.
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "IhdrInhVoucher", typeof(System.String), false, false, false, true, (int)TelbelixPostingLogFieldIndex.IhdrInhVoucher, 8, 0, 0);
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "IhdrText", typeof(System.String), false, false, false, true, (int)TelbelixPostingLogFieldIndex.IhdrText, 60, 0, 0);
			// IhdrTotalCurr and IhdrTotalUsd use scale 4 and precision 19, two more decimal places
			// than InvTotal in the invoice header.
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "IhdrTotalCurr", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TelbelixPostingLogFieldIndex.IhdrTotalCurr, 0, 4, 19);
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "IhdrTotalUsd", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TelbelixPostingLogFieldIndex.IhdrTotalUsd, 0, 4, 19);
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "IhdrTravelVouch", typeof(System.String), false, false, false, true, (int)TelbelixPostingLogFieldIndex.IhdrTravelVouch, 12, 0, 0);
			// LogId is the only primary-key field of the posting log.
			base.AddElementFieldInfo("TelbelixPostingLogEntity", "LogId", typeof(System.String), true, false, false, false, (int)TelbelixPostingLogFieldIndex.LogId, 12, 0, 0);
		}
		/// <summary>Inits TelbelixTransferLogEntity's FieldInfo objects</summary>
		private void InitTelbelixTransferLogEntityInfos()
		{
			// Registers TelbelixTransferLogFieldIndex. Id is its only key field, and all other
			// fields accept null.
			base.AddFieldIndexEnumForElementName(typeof(TelbelixTransferLogFieldIndex), "TelbelixTransferLogEntity");
			base.AddElementFieldInfo("TelbelixTransferLogEntity", "Id", typeof(System.String), true, false, false, false, (int)TelbelixTransferLogFieldIndex.Id, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferLogEntity", "Reason", typeof(System.String), false, false, false, true, (int)TelbelixTransferLogFieldIndex.Reason, 200, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferLogEntity", "ShortName", typeof(System.String), false, false, false, true, (int)TelbelixTransferLogFieldIndex.ShortName, 100, 0, 0);
			// Status is a nullable Int16 with precision 5, like Status in the batch log and raw
			// transfer entities.
			base.AddElementFieldInfo("TelbelixTransferLogEntity", "Status", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TelbelixTransferLogFieldIndex.Status, 0, 0, 5);
			base.AddElementFieldInfo("TelbelixTransferLogEntity", "UserName", typeof(System.String), false, false, false, true, (int)TelbelixTransferLogFieldIndex.UserName, 50, 0, 0);
			// Vsmtdate is nullable here, so a transfer log row can exist without the date that the
			// batch log and raw transfer entities require.
			base.AddElementFieldInfo("TelbelixTransferLogEntity", "Vsmtdate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TelbelixTransferLogFieldIndex.Vsmtdate, 0, 0, 0);
			// VsmtfileName allows 200 characters here. A name longer than 50 fits in this log but
			// not in the batch log or raw transfer fields of the same name.
			base.AddElementFieldInfo("TelbelixTransferLogEntity", "VsmtfileName", typeof(System.String), false, false, false, true, (int)TelbelixTransferLogFieldIndex.VsmtfileName, 200, 0, 0);
		}
		/// <summary>Inits TelbelixTransferRawEntity's FieldInfo objects</summary>
		private void InitTelbelixTransferRawEntityInfos()
		{
			// Registers TelbelixTransferRawFieldIndex. The primary key of this element has six
			// fields: AccountCode, Id, Reference, Voucher, Vsmtdate and VsmtfileName. Id alone is
			// therefore not unique, and two raw rows with the same Id are distinct if any of the
			// other five differs.
			base.AddFieldIndexEnumForElementName(typeof(TelbelixTransferRawFieldIndex), "TelbelixTransferRawEntity");
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "AccNameSun", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.AccNameSun, 50, 0, 0);
			// AccountCode is flagged as part of the primary key here, while the matching field in
			// TelbelixBatchLogEntity is not. The two entities share column names, lengths and
			// precisions but not key rules, so copying a definition between them has to keep each
			// entity's own key flags.
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "AccountCode", typeof(System.String), true, false, false, false, (int)TelbelixTransferRawFieldIndex.AccountCode, 50, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "AccPeriod", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.AccPeriod, 10, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Amended", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TelbelixTransferRawFieldIndex.Amended, 0, 0, 5);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Amount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TelbelixTransferRawFieldIndex.Amount, 0, 4, 19);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "BaseAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TelbelixTransferRawFieldIndex.BaseAmount, 0, 4, 19);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "BookingOffice", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.BookingOffice, 50, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "ClientReference1", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.ClientReference1, 256, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "ClientReference2", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.ClientReference2, 256, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "ClientReference3", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.ClientReference3, 256, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "CmpCoyId", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.CmpCoyId, 4, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "CmpId", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "CmpName", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.CmpName, 100, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "CompanyCount", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TelbelixTransferRawFieldIndex.CompanyCount, 0, 0, 5);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "CompanyName", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.CompanyName, 50, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "CostCentre", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.CostCentre, 12, 0, 0);
			// CoyId and TransferFileName are present in this raw entity but have no counterpart in
			// TelbelixBatchLogEntity.
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "CoyId", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Created", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TelbelixTransferRawFieldIndex.Created, 0, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Currency", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.Currency, 10, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "DC", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.DC, 1, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "DocumentName", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.DocumentName, 14, 0, 0);
			// Id is one of the six key fields, so it is required even though it does not identify
			// a row on its own.
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Id", typeof(System.String), true, false, false, false, (int)TelbelixTransferRawFieldIndex.Id, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TelbelixTransferRawFieldIndex.InvoiceDate, 0, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "LineType", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.LineType, 1, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "ManagingOffice", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.ManagingOffice, 50, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Narrative", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.Narrative, 200, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Nationality", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.Nationality, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Pnrcode", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.Pnrcode, 6, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Rank", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.Rank, 12, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Reason", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.Reason, 200, 0, 0);
			// Reference is part of the composite key here, a required 50-character string.
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Reference", typeof(System.String), true, false, false, false, (int)TelbelixTransferRawFieldIndex.Reference, 50, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Row", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TelbelixTransferRawFieldIndex.Row, 0, 0, 5);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Status", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TelbelixTransferRawFieldIndex.Status, 0, 0, 5);
			// TransferFileName is an optional 50-character string, separate from the key field
			// VsmtfileName.
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "TransferFileName", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.TransferFileName, 50, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "TravelDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TelbelixTransferRawFieldIndex.TravelDate, 0, 0, 0);
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "VesselAccount", typeof(System.String), false, false, false, true, (int)TelbelixTransferRawFieldIndex.VesselAccount, 50, 0, 0);
			// Voucher is a key field, a required 10-character string.
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Voucher", typeof(System.String), true, false, false, false, (int)TelbelixTransferRawFieldIndex.Voucher, 10, 0, 0);
			// Vsmtdate is a key field and a plain non-nullable DateTime. Two otherwise equal rows
			// with different dates count as different keys.
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "Vsmtdate", typeof(System.DateTime), true, false, false, false, (int)TelbelixTransferRawFieldIndex.Vsmtdate, 0, 0, 0);
			// VsmtfileName completes the composite key with a 50-character limit. A file name that
			// fits the 200-character transfer log field can still be too long for this one.
			base.AddElementFieldInfo("TelbelixTransferRawEntity", "VsmtfileName", typeof(System.String), true, false, false, false, (int)TelbelixTransferRawFieldIndex.VsmtfileName, 50, 0, 0);
		}
		#endregion
	}
}
