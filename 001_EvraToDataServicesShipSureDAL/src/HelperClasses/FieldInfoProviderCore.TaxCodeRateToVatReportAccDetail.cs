/*
 * Registers column metadata for ten entities with the LLBLGen Pro runtime. For each field it
 * records the .NET type, the primary key, foreign key, read-only and nullable flags, the position
 * in the entity's field index enum, and the maximum length, scale and precision. Each private Init
 * method first ties the entity's field index enum to the entity name, then adds one entry per
 * field through the FieldInfoProviderBase helpers; the entity name string is the shared key. The
 * methods hold no state of their own: everything they add goes into the base class, and they are
 * private, so only code inside FieldInfoProviderCore can run them.
 */
using System;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implements the IFieldInfoProvider interface. Provides meta data which Entity is referenced by which field of which entity</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits TaxCodeRateEntity's FieldInfo objects</summary>
		private void InitTaxCodeRateEntityInfos()
		{
			// The element name given here must match, character for character, the name passed to
			// every AddElementFieldInfo call below, because that string is what links this enum to
			// those field entries; a misspelt name would file the fields under a different
			// element.
			base.AddFieldIndexEnumForElementName(typeof(TaxCodeRateFieldIndex), "TaxCodeRateEntity");
			// After the type, the arguments are, in order: primary key, foreign key, read-only,
			// nullable, the field index cast from the enum, maximum length, scale and precision.
			// Active is a nullable Boolean, so only the fourth flag is true, and all three size
			// values stay 0 because none applies to a Boolean.
			base.AddElementFieldInfo("TaxCodeRateEntity", "Active", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)TaxCodeRateFieldIndex.Active, 0, 0, 0);
			// Rowguid is a non-nullable Guid, so every TaxCodeRate row must carry a value for it;
			// as with the other Guid fields here, length, scale and precision are all 0.
			base.AddElementFieldInfo("TaxCodeRateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)TaxCodeRateFieldIndex.Rowguid, 0, 0, 0);
			// TaxId is the only field of this entity with the foreign key flag, and it is also
			// nullable, so a rate row may be stored without any tax code value; its 12-character
			// limit is the same as the one on TcrId.
			base.AddElementFieldInfo("TaxCodeRateEntity", "TaxId", typeof(System.String), false, true, false, true, (int)TaxCodeRateFieldIndex.TaxId, 12, 0, 0);
			// TcrEffectiveDate is a plain DateTime with the nullable flag off, so a rate must
			// always have an effective date; date fields carry 0 for length, scale and precision.
			base.AddElementFieldInfo("TaxCodeRateEntity", "TcrEffectiveDate", typeof(System.DateTime), false, false, false, false, (int)TaxCodeRateFieldIndex.TcrEffectiveDate, 0, 0, 0);
			// TcrId is the single primary key field of this entity: a required string of at most
			// 12 characters.
			base.AddElementFieldInfo("TaxCodeRateEntity", "TcrId", typeof(System.String), true, false, false, false, (int)TaxCodeRateFieldIndex.TcrId, 12, 0, 0);
			// Scale 4 and precision 18 allow 18 digits in total, 4 of them after the decimal
			// point, which leaves 14 before it. A rate of 0.175 is held as 0.1750. A value such as
			// 0.17525 has five decimals, which is more than the scale of 4 allows.
			base.AddElementFieldInfo("TaxCodeRateEntity", "TcrRate", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TaxCodeRateFieldIndex.TcrRate, 0, 4, 18);
			// TcrUpdatedBy and TcrUpdatedOn below are both non-nullable, so every row needs a
			// 20-character-or-shorter user value and a DateTime for its last change.
			base.AddElementFieldInfo("TaxCodeRateEntity", "TcrUpdatedBy", typeof(System.String), false, false, false, false, (int)TaxCodeRateFieldIndex.TcrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("TaxCodeRateEntity", "TcrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)TaxCodeRateFieldIndex.TcrUpdatedOn, 0, 0, 0);
		}

		/// <summary>Inits TimeAcccompanyEntity's FieldInfo objects</summary>
		private void InitTimeAcccompanyEntityInfos()
		{
			// TimeAcccompanyEntity is spelled with three c's here and in its field index enum, and
			// the same spelling appears in every call of this method; changing one without the
			// others would break the name match.
			base.AddFieldIndexEnumForElementName(typeof(TimeAcccompanyFieldIndex), "TimeAcccompanyEntity");
			// Accmp is the only field in this document with the read-only flag set, and it is also
			// this entity's single primary key. Precision 10 is the digit count of the largest
			// Int32 value, 2147483647.
			base.AddElementFieldInfo("TimeAcccompanyEntity", "Accmp", typeof(System.Int32), true, false, true, false, (int)TimeAcccompanyFieldIndex.Accmp, 0, 0, 10);
			// CoyId is required and limited to 12 characters, yet it carries no foreign key flag;
			// the CoyId of UserAccountingCompanyEntity is limited to 4 characters and is flagged
			// as a foreign key.
			base.AddElementFieldInfo("TimeAcccompanyEntity", "CoyId", typeof(System.String), false, false, false, false, (int)TimeAcccompanyFieldIndex.CoyId, 12, 0, 0);
			// Enabled is a nullable Int16, so it can be empty. Its precision of 5 matches the five
			// digits of the Int16 maximum, 32767; the same type and precision recur for every
			// Int16 field below.
			base.AddElementFieldInfo("TimeAcccompanyEntity", "Enabled", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeAcccompanyFieldIndex.Enabled, 0, 0, 5);
			// Name and UsrId are both optional strings, capped at 50 and 20 characters
			// respectively.
			base.AddElementFieldInfo("TimeAcccompanyEntity", "Name", typeof(System.String), false, false, false, true, (int)TimeAcccompanyFieldIndex.Name, 50, 0, 0);
			base.AddElementFieldInfo("TimeAcccompanyEntity", "UsrId", typeof(System.String), false, false, false, true, (int)TimeAcccompanyFieldIndex.UsrId, 20, 0, 0);
		}

		/// <summary>Inits TimeExclusionEntity's FieldInfo objects</summary>
		private void InitTimeExclusionEntityInfos()
		{
			// Every field of TimeExclusionEntity carries the primary key flag and none is
			// nullable. A row is therefore identified only by all five values together, and two
			// rows that agree on all five share the same key.
			base.AddFieldIndexEnumForElementName(typeof(TimeExclusionFieldIndex), "TimeExclusionEntity");
			// ExclusionFile, like LineText two lines down, is a key part that can hold up to 255
			// characters, so long text takes part in the row's identity.
			base.AddElementFieldInfo("TimeExclusionEntity", "ExclusionFile", typeof(System.String), true, false, false, false, (int)TimeExclusionFieldIndex.ExclusionFile, 255, 0, 0);
			// InvoiceNo here allows 20 characters. The InvoiceNo fields of the transaction,
			// transfer and audit entities below allow 50, so a value longer than 20 that fits
			// there will not fit here.
			base.AddElementFieldInfo("TimeExclusionEntity", "InvoiceNo", typeof(System.String), true, false, false, false, (int)TimeExclusionFieldIndex.InvoiceNo, 20, 0, 0);
			base.AddElementFieldInfo("TimeExclusionEntity", "LineText", typeof(System.String), true, false, false, false, (int)TimeExclusionFieldIndex.LineText, 255, 0, 0);
			// LineValue is a required decimal with scale 4 and precision 19, leaving 15 digits
			// before the point. For example, 123456789012345.6789 uses exactly all 19 digits, and
			// any further integer digit would exceed the precision.
			base.AddElementFieldInfo("TimeExclusionEntity", "LineValue", typeof(System.Decimal), true, false, false, false, (int)TimeExclusionFieldIndex.LineValue, 0, 4, 19);
			// PostingEntity is a 12-character key part here, while the PostingEntity key parts of
			// TimeTransactionLogEntity and TimeTransferRawEntity allow only 4 characters.
			base.AddElementFieldInfo("TimeExclusionEntity", "PostingEntity", typeof(System.String), true, false, false, false, (int)TimeExclusionFieldIndex.PostingEntity, 12, 0, 0);
		}

		/// <summary>Inits TimeTransactionLogEntity's FieldInfo objects</summary>
		private void InitTimeTransactionLogEntityInfos()
		{
			// TimeTransactionLogEntity has a composite primary key of five fields: Cussupp,
			// FileName, Id, PostingEntity and Row. Every other field is nullable, so a row needs
			// only those five values to be stored.
			base.AddFieldIndexEnumForElementName(typeof(TimeTransactionLogFieldIndex), "TimeTransactionLogEntity");
			// Aptype is capped at a single character.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Aptype", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.Aptype, 1, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Aux2", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.Aux2, 20, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Aux3", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.Aux3, 20, 0, 0);
			// Cnote is the first of several nullable Int16 fields in this entity with precision 5;
			// Comparator, the Valid fields, Freight and Process share the same shape.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Cnote", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransactionLogFieldIndex.Cnote, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Comparator", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransactionLogFieldIndex.Comparator, 0, 0, 5);
			// Currency is limited to 3 characters.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Currency", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.Currency, 3, 0, 0);
			// Cussupp is the first of the five key fields: required, up to 12 characters.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Cussupp", typeof(System.String), true, false, false, false, (int)TimeTransactionLogFieldIndex.Cussupp, 12, 0, 0);
			// CussuppAccount is an optional 12-character string, unlike Cussupp, which is part of
			// the key.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "CussuppAccount", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.CussuppAccount, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "CussuppAccountValid", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransactionLogFieldIndex.CussuppAccountValid, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "CussuppValid", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransactionLogFieldIndex.CussuppValid, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "CustomerCmpId", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.CustomerCmpId, 12, 0, 0);
			// Department allows up to 30 characters and Document, on the next line, up to 40; both
			// are optional.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Department", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.Department, 30, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Document", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.Document, 40, 0, 0);
			// DueDate is a nullable DateTime, so a row can omit it; as with the other date fields,
			// the size values are 0.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TimeTransactionLogFieldIndex.DueDate, 0, 0, 0);
			// FileName is a key part of up to 255 characters and must always be set.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "FileName", typeof(System.String), true, false, false, false, (int)TimeTransactionLogFieldIndex.FileName, 255, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Freight", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransactionLogFieldIndex.Freight, 0, 0, 5);
			// Id is another required key part, capped at 12 characters like Cussupp.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Id", typeof(System.String), true, false, false, false, (int)TimeTransactionLogFieldIndex.Id, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "InhId", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.InhId, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TimeTransactionLogFieldIndex.InvoiceDate, 0, 0, 0);
			// InvoiceNo is optional here and allows 50 characters; in TimeTransferRawAuditEntity
			// the same name is a required key part.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "InvoiceNo", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.InvoiceNo, 50, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "InvText", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.InvText, 255, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "InvType", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.InvType, 3, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "LineText", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.LineText, 255, 0, 0);
			// LineValue, LineVat and TotalValue all use scale 4 and precision 19 but are nullable
			// here, unlike the required LineValue of TimeExclusionEntity. A value like 1500.25 is
			// held as 1500.2500.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "LineValue", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TimeTransactionLogFieldIndex.LineValue, 0, 4, 19);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "LineVat", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TimeTransactionLogFieldIndex.LineVat, 0, 4, 19);
			// OrderNo and SupOrdNo both stop at 15 characters.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "OrderNo", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.OrderNo, 15, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "PostingAccount", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.PostingAccount, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "PostingAccountValid", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransactionLogFieldIndex.PostingAccountValid, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "PostingCmpId", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.PostingCmpId, 12, 0, 0);
			// PostingEntity is a required key part of only 4 characters. A 12-character
			// PostingEntity from TimeExclusionEntity will not fit unless it is 4 characters or
			// fewer.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "PostingEntity", typeof(System.String), true, false, false, false, (int)TimeTransactionLogFieldIndex.PostingEntity, 4, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "PostingEntityValid", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransactionLogFieldIndex.PostingEntityValid, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Process", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransactionLogFieldIndex.Process, 0, 0, 5);
			// Row is a required key part stored as a decimal with scale 0 and precision 18, so it
			// holds whole numbers only, up to 999999999999999999.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Row", typeof(System.Decimal), true, false, false, false, (int)TimeTransactionLogFieldIndex.Row, 0, 0, 18);
			// ServiceDate is stored as a string of up to 12 characters rather than a DateTime, so
			// this metadata applies no date type or format check to it.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "ServiceDate", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.ServiceDate, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "SsOrder", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.SsOrder, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "SupOrdNo", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.SupOrdNo, 15, 0, 0);
			// TaskCode allows 50 characters here, but only 20 in TimeTransferRawEntity and
			// TimeTransferRawAuditEntity. A 30-character task code fits this entity but not those
			// two.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "TaskCode", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.TaskCode, 50, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "TotalValue", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TimeTransactionLogFieldIndex.TotalValue, 0, 4, 19);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Treference", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.Treference, 50, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "Ttype", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.Ttype, 50, 0, 0);
			// UploadBy is an optional 20-character string, and UploadDate on the next line is an
			// optional DateTime.
			base.AddElementFieldInfo("TimeTransactionLogEntity", "UploadBy", typeof(System.String), false, false, false, true, (int)TimeTransactionLogFieldIndex.UploadBy, 20, 0, 0);
			base.AddElementFieldInfo("TimeTransactionLogEntity", "UploadDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TimeTransactionLogFieldIndex.UploadDate, 0, 0, 0);
		}

		/// <summary>Inits TimeTransferLogEntity's FieldInfo objects</summary>
		private void InitTimeTransferLogEntityInfos()
		{
			// TimeTransferLogEntity has a single-field key, Id. Every other field is nullable, so
			// a row can be stored with only its Id set.
			base.AddFieldIndexEnumForElementName(typeof(TimeTransferLogFieldIndex), "TimeTransferLogEntity");
			// FileName is optional and not part of the key here, unlike the required FileName key
			// parts of TimeTransactionLogEntity and TimeTransferRawEntity.
			base.AddElementFieldInfo("TimeTransferLogEntity", "FileName", typeof(System.String), false, false, false, true, (int)TimeTransferLogFieldIndex.FileName, 255, 0, 0);
			base.AddElementFieldInfo("TimeTransferLogEntity", "Id", typeof(System.String), true, false, false, false, (int)TimeTransferLogFieldIndex.Id, 12, 0, 0);
			// Reason allows up to 200 characters and ShortName, on the next line, up to 100.
			base.AddElementFieldInfo("TimeTransferLogEntity", "Reason", typeof(System.String), false, false, false, true, (int)TimeTransferLogFieldIndex.Reason, 200, 0, 0);
			base.AddElementFieldInfo("TimeTransferLogEntity", "ShortName", typeof(System.String), false, false, false, true, (int)TimeTransferLogFieldIndex.ShortName, 100, 0, 0);
			// Status is a nullable Int16 with precision 5.
			base.AddElementFieldInfo("TimeTransferLogEntity", "Status", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferLogFieldIndex.Status, 0, 0, 5);
			// Timedate is an optional DateTime, and UserName below allows 50 characters.
			base.AddElementFieldInfo("TimeTransferLogEntity", "Timedate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TimeTransferLogFieldIndex.Timedate, 0, 0, 0);
			base.AddElementFieldInfo("TimeTransferLogEntity", "UserName", typeof(System.String), false, false, false, true, (int)TimeTransferLogFieldIndex.UserName, 50, 0, 0);
		}

		/// <summary>Inits TimeTransferRawEntity's FieldInfo objects</summary>
		private void InitTimeTransferRawEntityInfos()
		{
			// TimeTransferRawEntity has the same 42 field names as TimeTransactionLogEntity, with
			// the same types, flags and five-field key. The only difference is the TaskCode
			// length, so any other size change made to one entity leaves the two out of step.
			base.AddFieldIndexEnumForElementName(typeof(TimeTransferRawFieldIndex), "TimeTransferRawEntity");
			// Aptype is again a single optional character.
			base.AddElementFieldInfo("TimeTransferRawEntity", "Aptype", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.Aptype, 1, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "Aux2", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.Aux2, 20, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "Aux3", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.Aux3, 20, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "Cnote", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawFieldIndex.Cnote, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransferRawEntity", "Comparator", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawFieldIndex.Comparator, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransferRawEntity", "Currency", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.Currency, 3, 0, 0);
			// Cussupp starts the same composite key used by the transaction log: Cussupp,
			// FileName, Id, PostingEntity and Row.
			base.AddElementFieldInfo("TimeTransferRawEntity", "Cussupp", typeof(System.String), true, false, false, false, (int)TimeTransferRawFieldIndex.Cussupp, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "CussuppAccount", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.CussuppAccount, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "CussuppAccountValid", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawFieldIndex.CussuppAccountValid, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransferRawEntity", "CussuppValid", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawFieldIndex.CussuppValid, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransferRawEntity", "CustomerCmpId", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.CustomerCmpId, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "Department", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.Department, 30, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "Document", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.Document, 40, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TimeTransferRawFieldIndex.DueDate, 0, 0, 0);
			// FileName is a required 255-character key part here too.
			base.AddElementFieldInfo("TimeTransferRawEntity", "FileName", typeof(System.String), true, false, false, false, (int)TimeTransferRawFieldIndex.FileName, 255, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "Freight", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawFieldIndex.Freight, 0, 0, 5);
			// Id is a required 12-character key part.
			base.AddElementFieldInfo("TimeTransferRawEntity", "Id", typeof(System.String), true, false, false, false, (int)TimeTransferRawFieldIndex.Id, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "InhId", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.InhId, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TimeTransferRawFieldIndex.InvoiceDate, 0, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "InvoiceNo", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.InvoiceNo, 50, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "InvText", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.InvText, 255, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "InvType", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.InvType, 3, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "LineText", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.LineText, 255, 0, 0);
			// LineValue, LineVat and TotalValue keep scale 4 and precision 19 and stay nullable,
			// as in the transaction log.
			base.AddElementFieldInfo("TimeTransferRawEntity", "LineValue", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TimeTransferRawFieldIndex.LineValue, 0, 4, 19);
			base.AddElementFieldInfo("TimeTransferRawEntity", "LineVat", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TimeTransferRawFieldIndex.LineVat, 0, 4, 19);
			base.AddElementFieldInfo("TimeTransferRawEntity", "OrderNo", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.OrderNo, 15, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "PostingAccount", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.PostingAccount, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "PostingAccountValid", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawFieldIndex.PostingAccountValid, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransferRawEntity", "PostingCmpId", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.PostingCmpId, 12, 0, 0);
			// PostingEntity is again a 4-character key part.
			base.AddElementFieldInfo("TimeTransferRawEntity", "PostingEntity", typeof(System.String), true, false, false, false, (int)TimeTransferRawFieldIndex.PostingEntity, 4, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "PostingEntityValid", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawFieldIndex.PostingEntityValid, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransferRawEntity", "Process", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawFieldIndex.Process, 0, 0, 5);
			// Row again holds whole numbers up to 18 digits and is part of the key.
			base.AddElementFieldInfo("TimeTransferRawEntity", "Row", typeof(System.Decimal), true, false, false, false, (int)TimeTransferRawFieldIndex.Row, 0, 0, 18);
			// ServiceDate is a 12-character string here as well.
			base.AddElementFieldInfo("TimeTransferRawEntity", "ServiceDate", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.ServiceDate, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "SsOrder", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.SsOrder, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "SupOrdNo", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.SupOrdNo, 15, 0, 0);
			// TaskCode is capped at 20 characters here, against 50 in TimeTransactionLogEntity.
			base.AddElementFieldInfo("TimeTransferRawEntity", "TaskCode", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.TaskCode, 20, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "TotalValue", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TimeTransferRawFieldIndex.TotalValue, 0, 4, 19);
			base.AddElementFieldInfo("TimeTransferRawEntity", "Treference", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.Treference, 50, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "Ttype", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.Ttype, 50, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawEntity", "UploadBy", typeof(System.String), false, false, false, true, (int)TimeTransferRawFieldIndex.UploadBy, 20, 0, 0);
			// UploadDate closes the field list, identical to the transaction log's last field.
			base.AddElementFieldInfo("TimeTransferRawEntity", "UploadDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TimeTransferRawFieldIndex.UploadDate, 0, 0, 0);
		}

		/// <summary>Inits TimeTransferRawAuditEntity's FieldInfo objects</summary>
		private void InitTimeTransferRawAuditEntityInfos()
		{
			// TimeTransferRawAuditEntity repeats the raw transfer fields and adds UpdateDate and
			// UpDateType, for 44 fields. Its key is only InvoiceNo plus UpdateDate. Cussupp,
			// FileName, Id, PostingEntity and Row lose their key flags but stay non-nullable.
			base.AddFieldIndexEnumForElementName(typeof(TimeTransferRawAuditFieldIndex), "TimeTransferRawAuditEntity");
			// Aptype and the optional fields that follow keep the same sizes as in
			// TimeTransferRawEntity.
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Aptype", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.Aptype, 1, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Aux2", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.Aux2, 20, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Aux3", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.Aux3, 20, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Cnote", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.Cnote, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Comparator", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.Comparator, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Currency", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.Currency, 3, 0, 0);
			// Cussupp is required here but is no longer part of the key.
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Cussupp", typeof(System.String), false, false, false, false, (int)TimeTransferRawAuditFieldIndex.Cussupp, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "CussuppAccount", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.CussuppAccount, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "CussuppAccountValid", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.CussuppAccountValid, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "CussuppValid", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.CussuppValid, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "CustomerCmpId", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.CustomerCmpId, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Department", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.Department, 30, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Document", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.Document, 40, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.DueDate, 0, 0, 0);
			// FileName stays required at 255 characters but is not a key part in this entity.
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "FileName", typeof(System.String), false, false, false, false, (int)TimeTransferRawAuditFieldIndex.FileName, 255, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Freight", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.Freight, 0, 0, 5);
			// Id is required and 12 characters long, without the key flag it has in the raw and
			// log entities.
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Id", typeof(System.String), false, false, false, false, (int)TimeTransferRawAuditFieldIndex.Id, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "InhId", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.InhId, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.InvoiceDate, 0, 0, 0);
			// InvoiceNo is required and part of the key here, while it is nullable in
			// TimeTransferRawEntity, so a value that is empty there has no valid counterpart in
			// this field.
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "InvoiceNo", typeof(System.String), true, false, false, false, (int)TimeTransferRawAuditFieldIndex.InvoiceNo, 50, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "InvText", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.InvText, 255, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "InvType", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.InvType, 3, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "LineText", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.LineText, 255, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "LineValue", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.LineValue, 0, 4, 19);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "LineVat", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.LineVat, 0, 4, 19);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "OrderNo", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.OrderNo, 15, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "PostingAccount", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.PostingAccount, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "PostingAccountValid", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.PostingAccountValid, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "PostingCmpId", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.PostingCmpId, 12, 0, 0);
			// PostingEntity stays required at 4 characters, without the key flag.
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "PostingEntity", typeof(System.String), false, false, false, false, (int)TimeTransferRawAuditFieldIndex.PostingEntity, 4, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "PostingEntityValid", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.PostingEntityValid, 0, 0, 5);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Process", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.Process, 0, 0, 5);
			// Row is still a required whole-number decimal of up to 18 digits, but not a key part
			// here.
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Row", typeof(System.Decimal), false, false, false, false, (int)TimeTransferRawAuditFieldIndex.Row, 0, 0, 18);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "ServiceDate", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.ServiceDate, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "SsOrder", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.SsOrder, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "SupOrdNo", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.SupOrdNo, 15, 0, 0);
			// TaskCode is capped at 20 characters, the same as in TimeTransferRawEntity.
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "TaskCode", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.TaskCode, 20, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "TotalValue", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.TotalValue, 0, 4, 19);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Treference", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.Treference, 50, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "Ttype", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.Ttype, 50, 0, 0);
			// UpdateDate is the second key part, a required DateTime. Two audit rows with the same
			// InvoiceNo and exactly the same UpdateDate value share one key.
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "UpdateDate", typeof(System.DateTime), true, false, false, false, (int)TimeTransferRawAuditFieldIndex.UpdateDate, 0, 0, 0);
			// UpDateType is a required string of up to 12 characters and is not part of the key.
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "UpDateType", typeof(System.String), false, false, false, false, (int)TimeTransferRawAuditFieldIndex.UpDateType, 12, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "UploadBy", typeof(System.String), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.UploadBy, 20, 0, 0);
			base.AddElementFieldInfo("TimeTransferRawAuditEntity", "UploadDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)TimeTransferRawAuditFieldIndex.UploadDate, 0, 0, 0);
		}

		/// <summary>Inits UserAccountingCompanyEntity's FieldInfo objects</summary>
		private void InitUserAccountingCompanyEntityInfos()
		{
			// UserAccountingCompanyEntity has a single key, UacId, and one foreign key, CoyId.
			base.AddFieldIndexEnumForElementName(typeof(UserAccountingCompanyFieldIndex), "UserAccountingCompanyEntity");
			// CoyId is a foreign key limited to 4 characters and is nullable, so the entity can
			// exist without a value in it.
			base.AddElementFieldInfo("UserAccountingCompanyEntity", "CoyId", typeof(System.String), false, true, false, true, (int)UserAccountingCompanyFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("UserAccountingCompanyEntity", "FltId", typeof(System.String), false, false, false, true, (int)UserAccountingCompanyFieldIndex.FltId, 12, 0, 0);
			// Rowguid is a required Guid, as in TaxCodeRateEntity.
			base.AddElementFieldInfo("UserAccountingCompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserAccountingCompanyFieldIndex.Rowguid, 0, 0, 0);
			// UacId is the single primary key: a required string of up to 12 characters.
			base.AddElementFieldInfo("UserAccountingCompanyEntity", "UacId", typeof(System.String), true, false, false, false, (int)UserAccountingCompanyFieldIndex.UacId, 12, 0, 0);
			// UacValidFrom and UacValidTo are both nullable DateTimes, and nothing in this
			// metadata relates one to the other, so an order between them is not enforced here.
			base.AddElementFieldInfo("UserAccountingCompanyEntity", "UacValidFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserAccountingCompanyFieldIndex.UacValidFrom, 0, 0, 0);
			base.AddElementFieldInfo("UserAccountingCompanyEntity", "UacValidTo", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserAccountingCompanyFieldIndex.UacValidTo, 0, 0, 0);
			// UsrId is an optional string of up to 20 characters, the same limit as UsrId in
			// TimeAcccompanyEntity.
			base.AddElementFieldInfo("UserAccountingCompanyEntity", "UsrId", typeof(System.String), false, false, false, true, (int)UserAccountingCompanyFieldIndex.UsrId, 20, 0, 0);
		}

		/// <summary>Inits VatReportAccCompanyEntity's FieldInfo objects</summary>
		private void InitVatReportAccCompanyEntityInfos()
		{
			// Every field of VatReportAccCompanyEntity has the nullable flag off and none is
			// marked as a foreign key.
			base.AddFieldIndexEnumForElementName(typeof(VatReportAccCompanyFieldIndex), "VatReportAccCompanyEntity");
			// Rowguid is a required Guid with no size values.
			base.AddElementFieldInfo("VatReportAccCompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VatReportAccCompanyFieldIndex.Rowguid, 0, 0, 0);
			// VraCoyid has the same 4-character limit as the CoyId foreign key of
			// UserAccountingCompanyEntity, but carries no foreign key flag itself.
			base.AddElementFieldInfo("VatReportAccCompanyEntity", "VraCoyid", typeof(System.String), false, false, false, false, (int)VatReportAccCompanyFieldIndex.VraCoyid, 4, 0, 0);
			// VraCreatedBy and VraUpdatedBy are required 20-character strings, and their paired On
			// fields are required DateTimes.
			base.AddElementFieldInfo("VatReportAccCompanyEntity", "VraCreatedBy", typeof(System.String), false, false, false, false, (int)VatReportAccCompanyFieldIndex.VraCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VatReportAccCompanyEntity", "VraCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VatReportAccCompanyFieldIndex.VraCreatedOn, 0, 0, 0);
			// VraId is the single primary key, a required string of up to 12 characters.
			base.AddElementFieldInfo("VatReportAccCompanyEntity", "VraId", typeof(System.String), true, false, false, false, (int)VatReportAccCompanyFieldIndex.VraId, 12, 0, 0);
			// VraIsDeleted is a non-nullable Boolean, so it is always true or false, while
			// VrdIsDeleted in VatReportAccDetailEntity is nullable.
			base.AddElementFieldInfo("VatReportAccCompanyEntity", "VraIsDeleted", typeof(System.Boolean), false, false, false, false, (int)VatReportAccCompanyFieldIndex.VraIsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("VatReportAccCompanyEntity", "VraUpdatedBy", typeof(System.String), false, false, false, false, (int)VatReportAccCompanyFieldIndex.VraUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VatReportAccCompanyEntity", "VraUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VatReportAccCompanyFieldIndex.VraUpdatedOn, 0, 0, 0);
		}

		/// <summary>Inits VatReportAccDetailEntity's FieldInfo objects</summary>
		private void InitVatReportAccDetailEntityInfos()
		{
			// VatReportAccDetailEntity follows the same column pattern as
			// VatReportAccCompanyEntity, with a Vrd prefix, one key field and no foreign key
			// flags.
			base.AddFieldIndexEnumForElementName(typeof(VatReportAccDetailFieldIndex), "VatReportAccDetailEntity");
			base.AddElementFieldInfo("VatReportAccDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VatReportAccDetailFieldIndex.Rowguid, 0, 0, 0);
			// VrdAccId is a required string of up to 12 characters and is not flagged as a foreign
			// key.
			base.AddElementFieldInfo("VatReportAccDetailEntity", "VrdAccId", typeof(System.String), false, false, false, false, (int)VatReportAccDetailFieldIndex.VrdAccId, 12, 0, 0);
			// VrdCreatedBy is a required 20-character string, and VrdCreatedOn below is a required
			// DateTime.
			base.AddElementFieldInfo("VatReportAccDetailEntity", "VrdCreatedBy", typeof(System.String), false, false, false, false, (int)VatReportAccDetailFieldIndex.VrdCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VatReportAccDetailEntity", "VrdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VatReportAccDetailFieldIndex.VrdCreatedOn, 0, 0, 0);
			// VrdId is the single primary key, a required string of up to 12 characters.
			base.AddElementFieldInfo("VatReportAccDetailEntity", "VrdId", typeof(System.String), true, false, false, false, (int)VatReportAccDetailFieldIndex.VrdId, 12, 0, 0);
			// VrdIsDeleted is a nullable Boolean, so it can hold true, false or no value at all,
			// unlike the always-set VraIsDeleted.
			base.AddElementFieldInfo("VatReportAccDetailEntity", "VrdIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VatReportAccDetailFieldIndex.VrdIsDeleted, 0, 0, 0);
			// VrdUpdatedBy and VrdUpdatedOn are required, matching the created fields above.
			base.AddElementFieldInfo("VatReportAccDetailEntity", "VrdUpdatedBy", typeof(System.String), false, false, false, false, (int)VatReportAccDetailFieldIndex.VrdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VatReportAccDetailEntity", "VrdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VatReportAccDetailFieldIndex.VrdUpdatedOn, 0, 0, 0);
		}
	}
}
