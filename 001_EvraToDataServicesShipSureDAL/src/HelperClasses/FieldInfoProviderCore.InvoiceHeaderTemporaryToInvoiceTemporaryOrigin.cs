/*
 * Registers column metadata for a group of invoice-related entities with the LLBLGen Pro runtime's
 * field-info store inherited from FieldInfoProviderBase. For each field it records the name, .NET
 * type, primary-key, foreign-key, read-only and nullable flags, field index, maximum length, scale
 * and precision. Each private initializer first ties one entity's element name to its field-index
 * enum, then adds one AddElementFieldInfo entry per field. Fields are listed in alphabetical
 * order, and each entry passes its enum index explicitly. Each method touches only its own element
 * name, so the entity name string, its enum and these calls must stay in agreement.
 */
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceHeaderTemporaryEntityInfos()
		{
			// Binds InvoiceHeaderTemporaryFieldIndex to the element name
			// "InvoiceHeaderTemporaryEntity", which every call below repeats verbatim. A typo in
			// that string would file a field under a different element. After the type, the
			// arguments are, in order: primary key, foreign key, read-only, nullable, field index
			// cast to int, max length, scale and precision. The read-only flag is false for every
			// field in this file.
			AddFieldIndexEnumForElementName(typeof(InvoiceHeaderTemporaryFieldIndex), "InvoiceHeaderTemporaryEntity");
			// Attribute is a non-nullable Int32. Its precision of 10 is the digit count of the
			// largest Int32, 2147483647. Length and scale stay 0 because they apply to strings and
			// decimals.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "Attribute", typeof(System.Int32), false, false, false, false, (int)InvoiceHeaderTemporaryFieldIndex.Attribute, 0, 0, 10);
			// BadId is a foreign key stored as a 12-character string with the nullable flag set,
			// so the reference may be left empty. Most Id foreign keys in this entity follow the
			// same pattern.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "BadId", typeof(System.String), false, true, false, true, (int)InvoiceHeaderTemporaryFieldIndex.BadId, 12, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "CliCmpId", typeof(System.String), false, true, false, true, (int)InvoiceHeaderTemporaryFieldIndex.CliCmpId, 12, 0, 0);
			// CliCoyId uses width 4, the same width as the CoyId key columns of the InvoiceNumber,
			// InvoiceProcessed, InvoiceTemplateString and InvoicePartPaymentAr entities below.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "CliCoyId", typeof(System.String), false, true, false, true, (int)InvoiceHeaderTemporaryFieldIndex.CliCoyId, 4, 0, 0);
			// CurId is a foreign key that, unlike most foreign keys here, is not nullable. Its
			// maximum length is 3, the shortest string in this entity apart from none.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "CurId", typeof(System.String), false, true, false, false, (int)InvoiceHeaderTemporaryFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "DefaultTaxCode", typeof(System.String), false, true, false, true, (int)InvoiceHeaderTemporaryFieldIndex.DefaultTaxCode, 12, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "DepId", typeof(System.String), false, true, false, true, (int)InvoiceHeaderTemporaryFieldIndex.DepId, 6, 0, 0);
			// DstCmpId is a non-nullable foreign key, while DstCoyId two lines down is nullable.
			// The Src pair further down has both columns non-nullable.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "DstCmpId", typeof(System.String), false, true, false, false, (int)InvoiceHeaderTemporaryFieldIndex.DstCmpId, 12, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "DstCoyId", typeof(System.String), false, true, false, true, (int)InvoiceHeaderTemporaryFieldIndex.DstCoyId, 4, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "IndId", typeof(System.String), false, true, false, true, (int)InvoiceHeaderTemporaryFieldIndex.IndId, 12, 0, 0);
			// The created/updated-by columns here are plain nullable strings of length 20. That
			// width matches the UpdatedBy and user-id columns of the other entities in this file.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhCreatedBy", typeof(System.String), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhCreatedBy, 20, 0, 0);
			// Nullable<DateTime> fields pass the nullable flag as true. They pass 0 for length,
			// scale and precision, because a date needs none of them.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhCreatedOn, 0, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhCustRefNum", typeof(System.String), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhCustRefNum, 20, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhInvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhInvoiceDate, 0, 0, 0);
			// InhInvoiceNum is a nullable, non-key string allowed up to 32 characters.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhInvoiceNum", typeof(System.String), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhInvoiceNum, 32, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhIssueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhIssueDate, 0, 0, 0);
			// InhPaymentTerm is a non-nullable Int32, so unlike the surrounding nullable dates it
			// always holds a value. Precision 10 again reflects the Int32 digit count.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhPaymentTerm", typeof(System.Int32), false, false, false, false, (int)InvoiceHeaderTemporaryFieldIndex.InhPaymentTerm, 0, 0, 10);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhPonum", typeof(System.String), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhPonum, 16, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhSrvPeriodFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhSrvPeriodFrom, 0, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhSrvPeriodTo", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhSrvPeriodTo, 0, 0, 0);
			// InhTotal is a nullable decimal with precision 19 and scale 2. That allows 19 digits
			// in total, 2 of them after the decimal point, so at most 17 before it.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhTotal, 0, 2, 19);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhUpdatedBy", typeof(System.String), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InhVoucher", typeof(System.String), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InhVoucher, 8, 0, 0);
			// InvId is this entity's only primary-key field: the key flag is true and it is not
			// nullable. Its width of 12 matches the InvId foreign keys declared by the other
			// entities in this file.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InvId", typeof(System.String), true, false, false, false, (int)InvoiceHeaderTemporaryFieldIndex.InvId, 12, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InvReasonId", typeof(System.String), false, true, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InvReasonId, 12, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InvReversedInvId", typeof(System.String), false, true, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InvReversedInvId, 12, 0, 0);
			// InvStatus is a nullable byte with precision 3, since the largest byte value, 255,
			// has three digits.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "InvStatus", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.InvStatus, 0, 0, 3);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "ItlId", typeof(System.String), false, false, false, false, (int)InvoiceHeaderTemporaryFieldIndex.ItlId, 12, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "ProjectId", typeof(System.String), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.ProjectId, 12, 0, 0);
			// Rowguid is a non-nullable Guid that is not part of the key here. Every entity in
			// this file declares a Rowguid field; it is the primary key only in
			// InvoicePreCodeGroupMember and InvoiceTemporaryAuditLog.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceHeaderTemporaryFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "SalesOrderNo", typeof(System.String), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.SalesOrderNo, 20, 0, 0);
			// SrcCmpId and SrcCoyId are both non-nullable foreign keys, so the metadata requires
			// both source references to be set.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "SrcCmpId", typeof(System.String), false, true, false, false, (int)InvoiceHeaderTemporaryFieldIndex.SrcCmpId, 12, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "SrcCoyId", typeof(System.String), false, true, false, false, (int)InvoiceHeaderTemporaryFieldIndex.SrcCoyId, 4, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "TaxPointDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.TaxPointDate, 0, 0, 0);
			// VtdId is a nullable 12-character string that is not flagged as a foreign key, unlike
			// the similar Id columns above it.
			AddElementFieldInfo("InvoiceHeaderTemporaryEntity", "VtdId", typeof(System.String), false, false, false, true, (int)InvoiceHeaderTemporaryFieldIndex.VtdId, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceHeaderTemporaryAuditLogEntityInfos()
		{
			// The audit log for temporary headers has a composite primary key made of Eventid and
			// InvId. A row is therefore identified by the pair, and the same InvId may repeat with
			// different Eventid values.
			AddFieldIndexEnumForElementName(typeof(InvoiceHeaderTemporaryAuditLogFieldIndex), "InvoiceHeaderTemporaryAuditLogEntity");
			AddElementFieldInfo("InvoiceHeaderTemporaryAuditLogEntity", "AucRowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceHeaderTemporaryAuditLogFieldIndex.AucRowguid, 0, 0, 0);
			// EventDate and EventDateUtc are both non-nullable DateTime fields, so every audit row
			// carries both values.
			AddElementFieldInfo("InvoiceHeaderTemporaryAuditLogEntity", "EventDate", typeof(System.DateTime), false, false, false, false, (int)InvoiceHeaderTemporaryAuditLogFieldIndex.EventDate, 0, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryAuditLogEntity", "EventDateUtc", typeof(System.DateTime), false, false, false, false, (int)InvoiceHeaderTemporaryAuditLogFieldIndex.EventDateUtc, 0, 0, 0);
			// Eventid is a byte key column with precision 3, so it can hold at most 256 distinct
			// values for any one InvId.
			AddElementFieldInfo("InvoiceHeaderTemporaryAuditLogEntity", "Eventid", typeof(System.Byte), true, false, false, false, (int)InvoiceHeaderTemporaryAuditLogFieldIndex.Eventid, 0, 0, 3);
			AddElementFieldInfo("InvoiceHeaderTemporaryAuditLogEntity", "IneUpdatedBy", typeof(System.String), false, false, false, true, (int)InvoiceHeaderTemporaryAuditLogFieldIndex.IneUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryAuditLogEntity", "IneUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceHeaderTemporaryAuditLogFieldIndex.IneUpdatedOn, 0, 0, 0);
			// InvId is both primary key and foreign key, with length 12, the same width as the
			// header's InvId.
			AddElementFieldInfo("InvoiceHeaderTemporaryAuditLogEntity", "InvId", typeof(System.String), true, true, false, false, (int)InvoiceHeaderTemporaryAuditLogFieldIndex.InvId, 12, 0, 0);
			AddElementFieldInfo("InvoiceHeaderTemporaryAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceHeaderTemporaryAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceLogoEntityInfos()
		{
			// Logo entity with a single primary key, IlgId (length 12). The name and picture
			// columns are non-nullable.
			AddFieldIndexEnumForElementName(typeof(InvoiceLogoFieldIndex), "InvoiceLogoEntity");
			// IlgDeleted is a nullable Boolean, so it has three states: true, false or null.
			AddElementFieldInfo("InvoiceLogoEntity", "IlgDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)InvoiceLogoFieldIndex.IlgDeleted, 0, 0, 0);
			AddElementFieldInfo("InvoiceLogoEntity", "IlgId", typeof(System.String), true, false, false, false, (int)InvoiceLogoFieldIndex.IlgId, 12, 0, 0);
			AddElementFieldInfo("InvoiceLogoEntity", "IlgName", typeof(System.String), false, false, false, false, (int)InvoiceLogoFieldIndex.IlgName, 32, 0, 0);
			// IlgPic is a byte array whose max length is 2147483647, which equals Int32.MaxValue.
			// That is the largest value the int length parameter can take.
			AddElementFieldInfo("InvoiceLogoEntity", "IlgPic", typeof(System.Byte[]), false, false, false, false, (int)InvoiceLogoFieldIndex.IlgPic, 2147483647, 0, 0);
			AddElementFieldInfo("InvoiceLogoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceLogoFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceMappingEntityInfos()
		{
			// Both InvId and ToInvId are flagged as primary key and foreign key, so together they
			// form a composite key. One InvId can appear with several ToInvId values, but each
			// pair only once.
			AddFieldIndexEnumForElementName(typeof(InvoiceMappingFieldIndex), "InvoiceMappingEntity");
			AddElementFieldInfo("InvoiceMappingEntity", "InvId", typeof(System.String), true, true, false, false, (int)InvoiceMappingFieldIndex.InvId, 12, 0, 0);
			AddElementFieldInfo("InvoiceMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceMappingFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("InvoiceMappingEntity", "ToInvId", typeof(System.String), true, true, false, false, (int)InvoiceMappingFieldIndex.ToInvId, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceMemoEntityInfos()
		{
			// Memo entity keyed by ImeId alone. Its sender, recipient and user columns mix
			// nullable foreign keys with plain strings.
			AddFieldIndexEnumForElementName(typeof(InvoiceMemoFieldIndex), "InvoiceMemoEntity");
			AddElementFieldInfo("InvoiceMemoEntity", "ImeDate", typeof(System.DateTime), false, false, false, false, (int)InvoiceMemoFieldIndex.ImeDate, 0, 0, 0);
			// ImeFrom is a nullable foreign key of length 100, much wider than the 12- and
			// 20-character Id keys elsewhere in this file.
			AddElementFieldInfo("InvoiceMemoEntity", "ImeFrom", typeof(System.String), false, true, false, true, (int)InvoiceMemoFieldIndex.ImeFrom, 100, 0, 0);
			AddElementFieldInfo("InvoiceMemoEntity", "ImeId", typeof(System.String), true, false, false, false, (int)InvoiceMemoFieldIndex.ImeId, 12, 0, 0);
			// ImeInvoiceInhId is a non-nullable, non-key string of length 20. It is not declared
			// as a foreign key, unlike the InvId columns of width 12.
			AddElementFieldInfo("InvoiceMemoEntity", "ImeInvoiceInhId", typeof(System.String), false, false, false, false, (int)InvoiceMemoFieldIndex.ImeInvoiceInhId, 20, 0, 0);
			// ImeMessage is required and capped at 256 characters, while the title and recipient
			// strings are nullable at 100.
			AddElementFieldInfo("InvoiceMemoEntity", "ImeMessage", typeof(System.String), false, false, false, false, (int)InvoiceMemoFieldIndex.ImeMessage, 256, 0, 0);
			// ImeResolved is a non-nullable Boolean, so it must hold true or false.
			AddElementFieldInfo("InvoiceMemoEntity", "ImeResolved", typeof(System.Boolean), false, false, false, false, (int)InvoiceMemoFieldIndex.ImeResolved, 0, 0, 0);
			AddElementFieldInfo("InvoiceMemoEntity", "ImeTitle", typeof(System.String), false, false, false, true, (int)InvoiceMemoFieldIndex.ImeTitle, 100, 0, 0);
			AddElementFieldInfo("InvoiceMemoEntity", "ImeTo", typeof(System.String), false, false, false, true, (int)InvoiceMemoFieldIndex.ImeTo, 100, 0, 0);
			AddElementFieldInfo("InvoiceMemoEntity", "ImeToCompanyId", typeof(System.String), false, true, false, true, (int)InvoiceMemoFieldIndex.ImeToCompanyId, 12, 0, 0);
			AddElementFieldInfo("InvoiceMemoEntity", "ImeToUserId", typeof(System.String), false, true, false, true, (int)InvoiceMemoFieldIndex.ImeToUserId, 20, 0, 0);
			// The updated-by and updated-on columns here are non-nullable, whereas the
			// corresponding columns of the temporary header above are nullable.
			AddElementFieldInfo("InvoiceMemoEntity", "ImeUpdatedBy", typeof(System.String), false, false, false, false, (int)InvoiceMemoFieldIndex.ImeUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InvoiceMemoEntity", "ImeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)InvoiceMemoFieldIndex.ImeUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("InvoiceMemoEntity", "MntId", typeof(System.String), false, true, false, true, (int)InvoiceMemoFieldIndex.MntId, 12, 0, 0);
			AddElementFieldInfo("InvoiceMemoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceMemoFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceNoteEntityInfos()
		{
			// Note entity whose only key is InvId, flagged as primary and foreign key. At most one
			// note row can exist per InvId value.
			AddFieldIndexEnumForElementName(typeof(InvoiceNoteFieldIndex), "InvoiceNoteEntity");
			AddElementFieldInfo("InvoiceNoteEntity", "InvId", typeof(System.String), true, true, false, false, (int)InvoiceNoteFieldIndex.InvId, 12, 0, 0);
			// Note is a required string of up to 4000 characters.
			AddElementFieldInfo("InvoiceNoteEntity", "Note", typeof(System.String), false, false, false, false, (int)InvoiceNoteFieldIndex.Note, 4000, 0, 0);
			AddElementFieldInfo("InvoiceNoteEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceNoteFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceNumberEntityInfos()
		{
			// Entity keyed by CoyId alone: the primary key is also a foreign key of width 4. This
			// gives one row per CoyId value.
			AddFieldIndexEnumForElementName(typeof(InvoiceNumberFieldIndex), "InvoiceNumberEntity");
			AddElementFieldInfo("InvoiceNumberEntity", "CoyId", typeof(System.String), true, true, false, false, (int)InvoiceNumberFieldIndex.CoyId, 4, 0, 0);
			// InvNumberLen is a non-nullable byte with precision 3, so its values range from 0 to
			// 255.
			AddElementFieldInfo("InvoiceNumberEntity", "InvNumberLen", typeof(System.Byte), false, false, false, false, (int)InvoiceNumberFieldIndex.InvNumberLen, 0, 0, 3);
			AddElementFieldInfo("InvoiceNumberEntity", "InvPrefix", typeof(System.String), false, false, false, true, (int)InvoiceNumberFieldIndex.InvPrefix, 16, 0, 0);
			// InvSeed is a non-nullable Int32, while InvPrefix above is a nullable string of up to
			// 16 characters.
			AddElementFieldInfo("InvoiceNumberEntity", "InvSeed", typeof(System.Int32), false, false, false, false, (int)InvoiceNumberFieldIndex.InvSeed, 0, 0, 10);
			AddElementFieldInfo("InvoiceNumberEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceNumberFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoicePartPaymentArEntityInfos()
		{
			// Part-payment entity keyed by IprId. It carries foreign keys to CoyId and IprVoucher,
			// and both of them are non-nullable.
			AddFieldIndexEnumForElementName(typeof(InvoicePartPaymentArFieldIndex), "InvoicePartPaymentArEntity");
			AddElementFieldInfo("InvoicePartPaymentArEntity", "CoyId", typeof(System.String), false, true, false, false, (int)InvoicePartPaymentArFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("InvoicePartPaymentArEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)InvoicePartPaymentArFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("InvoicePartPaymentArEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)InvoicePartPaymentArFieldIndex.CreatedOn, 0, 0, 0);
			AddElementFieldInfo("InvoicePartPaymentArEntity", "IprDatePaid", typeof(System.DateTime), false, false, false, false, (int)InvoicePartPaymentArFieldIndex.IprDatePaid, 0, 0, 0);
			AddElementFieldInfo("InvoicePartPaymentArEntity", "IprId", typeof(System.String), true, false, false, false, (int)InvoicePartPaymentArFieldIndex.IprId, 12, 0, 0);
			// IprPaidAmount is a non-nullable decimal with precision 19 and scale 4. That leaves
			// 15 digits before the point, two fewer than InhTotal, which uses scale 2.
			AddElementFieldInfo("InvoicePartPaymentArEntity", "IprPaidAmount", typeof(System.Decimal), false, false, false, false, (int)InvoicePartPaymentArFieldIndex.IprPaidAmount, 0, 4, 19);
			AddElementFieldInfo("InvoicePartPaymentArEntity", "IprPayrunno", typeof(System.String), false, false, false, false, (int)InvoicePartPaymentArFieldIndex.IprPayrunno, 12, 0, 0);
			// IprReason is the only nullable column in this entity, at up to 150 characters.
			AddElementFieldInfo("InvoicePartPaymentArEntity", "IprReason", typeof(System.String), false, false, false, true, (int)InvoicePartPaymentArFieldIndex.IprReason, 150, 0, 0);
			// IprVoucher has width 8, the same as InhVoucher in the temporary header and in
			// InvoiceProcessed.
			AddElementFieldInfo("InvoicePartPaymentArEntity", "IprVoucher", typeof(System.String), false, true, false, false, (int)InvoicePartPaymentArFieldIndex.IprVoucher, 8, 0, 0);
			AddElementFieldInfo("InvoicePartPaymentArEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoicePartPaymentArFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoicePreCodeGroupEntityInfos()
		{
			// Pre-code group keyed by IpcId. Members link to it through InvoicePreCodeGroupMember,
			// whose IpcId is a foreign key of the same width, 12.
			AddFieldIndexEnumForElementName(typeof(InvoicePreCodeGroupFieldIndex), "InvoicePreCodeGroupEntity");
			AddElementFieldInfo("InvoicePreCodeGroupEntity", "CreationUtc", typeof(System.DateTime), false, false, false, false, (int)InvoicePreCodeGroupFieldIndex.CreationUtc, 0, 0, 0);
			// GroupCount and IssuedCount are both non-nullable Int32 fields.
			AddElementFieldInfo("InvoicePreCodeGroupEntity", "GroupCount", typeof(System.Int32), false, false, false, false, (int)InvoicePreCodeGroupFieldIndex.GroupCount, 0, 0, 10);
			AddElementFieldInfo("InvoicePreCodeGroupEntity", "IpcId", typeof(System.String), true, false, false, false, (int)InvoicePreCodeGroupFieldIndex.IpcId, 12, 0, 0);
			// IprTotal uses the same decimal shape as InhTotal (precision 19, scale 2) but is
			// nullable.
			AddElementFieldInfo("InvoicePreCodeGroupEntity", "IprTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)InvoicePreCodeGroupFieldIndex.IprTotal, 0, 2, 19);
			AddElementFieldInfo("InvoicePreCodeGroupEntity", "IssuedCount", typeof(System.Int32), false, false, false, false, (int)InvoicePreCodeGroupFieldIndex.IssuedCount, 0, 0, 10);
			// PreviousInhId is a nullable 12-character string that is not flagged as a foreign
			// key.
			AddElementFieldInfo("InvoicePreCodeGroupEntity", "PreviousInhId", typeof(System.String), false, false, false, true, (int)InvoicePreCodeGroupFieldIndex.PreviousInhId, 12, 0, 0);
			AddElementFieldInfo("InvoicePreCodeGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoicePreCodeGroupFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoicePreCodeGroupMemberEntityInfos()
		{
			// Membership entity whose primary key is Rowguid rather than the two Id columns.
			// Because of that, nothing in this metadata stops the same InvId and IpcId pair from
			// appearing in more than one row.
			AddFieldIndexEnumForElementName(typeof(InvoicePreCodeGroupMemberFieldIndex), "InvoicePreCodeGroupMemberEntity");
			// InvId and IpcId are non-nullable foreign keys, so every member row must reference
			// both.
			AddElementFieldInfo("InvoicePreCodeGroupMemberEntity", "InvId", typeof(System.String), false, true, false, false, (int)InvoicePreCodeGroupMemberFieldIndex.InvId, 12, 0, 0);
			AddElementFieldInfo("InvoicePreCodeGroupMemberEntity", "IpcId", typeof(System.String), false, true, false, false, (int)InvoicePreCodeGroupMemberFieldIndex.IpcId, 12, 0, 0);
			// Rowguid is flagged as the primary key here, unlike in most entities in this file,
			// where it is a non-key column.
			AddElementFieldInfo("InvoicePreCodeGroupMemberEntity", "Rowguid", typeof(System.Guid), true, false, false, false, (int)InvoicePreCodeGroupMemberFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceProcessedEntityInfos()
		{
			// Composite primary key of CoyId (width 4) and InhVoucher (width 8). Neither is
			// flagged as a foreign key.
			AddFieldIndexEnumForElementName(typeof(InvoiceProcessedFieldIndex), "InvoiceProcessedEntity");
			AddElementFieldInfo("InvoiceProcessedEntity", "CoyId", typeof(System.String), true, false, false, false, (int)InvoiceProcessedFieldIndex.CoyId, 4, 0, 0);
			// IncId is a required 12-character string, not part of the key.
			AddElementFieldInfo("InvoiceProcessedEntity", "IncId", typeof(System.String), false, false, false, false, (int)InvoiceProcessedFieldIndex.IncId, 12, 0, 0);
			AddElementFieldInfo("InvoiceProcessedEntity", "InhVoucher", typeof(System.String), true, false, false, false, (int)InvoiceProcessedFieldIndex.InhVoucher, 8, 0, 0);
			AddElementFieldInfo("InvoiceProcessedEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceProcessedFieldIndex.Rowguid, 0, 0, 0);
			// UpdatedBy and UpdatedOn are nullable here, so rows may carry no update stamp.
			AddElementFieldInfo("InvoiceProcessedEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)InvoiceProcessedFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InvoiceProcessedEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceProcessedFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceReasonCategoryEntityInfos()
		{
			// Reason category keyed by IrcId. It has a required name of up to 50 characters and a
			// required active flag.
			AddFieldIndexEnumForElementName(typeof(InvoiceReasonCategoryFieldIndex), "InvoiceReasonCategoryEntity");
			AddElementFieldInfo("InvoiceReasonCategoryEntity", "IrcCreatedBy", typeof(System.String), false, false, false, true, (int)InvoiceReasonCategoryFieldIndex.IrcCreatedBy, 20, 0, 0);
			AddElementFieldInfo("InvoiceReasonCategoryEntity", "IrcCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceReasonCategoryFieldIndex.IrcCreatedOn, 0, 0, 0);
			AddElementFieldInfo("InvoiceReasonCategoryEntity", "IrcId", typeof(System.String), true, false, false, false, (int)InvoiceReasonCategoryFieldIndex.IrcId, 12, 0, 0);
			// IrcIsActive is a non-nullable Boolean, unlike the three-state IlgDeleted in the logo
			// entity.
			AddElementFieldInfo("InvoiceReasonCategoryEntity", "IrcIsActive", typeof(System.Boolean), false, false, false, false, (int)InvoiceReasonCategoryFieldIndex.IrcIsActive, 0, 0, 0);
			AddElementFieldInfo("InvoiceReasonCategoryEntity", "IrcName", typeof(System.String), false, false, false, false, (int)InvoiceReasonCategoryFieldIndex.IrcName, 50, 0, 0);
			AddElementFieldInfo("InvoiceReasonCategoryEntity", "IrcUpdatedBy", typeof(System.String), false, false, false, true, (int)InvoiceReasonCategoryFieldIndex.IrcUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InvoiceReasonCategoryEntity", "IrcUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceReasonCategoryFieldIndex.IrcUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("InvoiceReasonCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceReasonCategoryFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceStatusCodeEntityInfos()
		{
			// Status code entity whose key, SciId, is numeric rather than a string. It is the only
			// entity in this file keyed that way.
			AddFieldIndexEnumForElementName(typeof(InvoiceStatusCodeFieldIndex), "InvoiceStatusCodeEntity");
			AddElementFieldInfo("InvoiceStatusCodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceStatusCodeFieldIndex.Rowguid, 0, 0, 0);
			// SciAvailable is a non-nullable Int32 with precision 10.
			AddElementFieldInfo("InvoiceStatusCodeEntity", "SciAvailable", typeof(System.Int32), false, false, false, false, (int)InvoiceStatusCodeFieldIndex.SciAvailable, 0, 0, 10);
			AddElementFieldInfo("InvoiceStatusCodeEntity", "SciCategory", typeof(System.String), false, false, false, true, (int)InvoiceStatusCodeFieldIndex.SciCategory, 30, 0, 0);
			// SciId is an Int16 primary key with precision 5, since the largest Int16 value,
			// 32767, has five digits. The InvStatus byte in the temporary header is not flagged as
			// a foreign key to it.
			AddElementFieldInfo("InvoiceStatusCodeEntity", "SciId", typeof(System.Int16), true, false, false, false, (int)InvoiceStatusCodeFieldIndex.SciId, 0, 0, 5);
			// SciName is nullable and allows up to 200 characters, and SciCategory up to 30.
			AddElementFieldInfo("InvoiceStatusCodeEntity", "SciName", typeof(System.String), false, false, false, true, (int)InvoiceStatusCodeFieldIndex.SciName, 200, 0, 0);
			AddElementFieldInfo("InvoiceStatusCodeEntity", "SciUpdatedBy", typeof(System.String), false, false, false, false, (int)InvoiceStatusCodeFieldIndex.SciUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InvoiceStatusCodeEntity", "SciUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)InvoiceStatusCodeFieldIndex.SciUpdatedOn, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceSupportingDocumentEntityInfos()
		{
			// Supporting-document link with a composite key of IndId and InvId, both also foreign
			// keys of width 12. Each document-invoice pair can appear at most once.
			AddFieldIndexEnumForElementName(typeof(InvoiceSupportingDocumentFieldIndex), "InvoiceSupportingDocumentEntity");
			// Attribute repeats the non-nullable Int32 shape used by the temporary header's
			// Attribute field.
			AddElementFieldInfo("InvoiceSupportingDocumentEntity", "Attribute", typeof(System.Int32), false, false, false, false, (int)InvoiceSupportingDocumentFieldIndex.Attribute, 0, 0, 10);
			// DocumentDescription is nullable and limited to 48 characters.
			AddElementFieldInfo("InvoiceSupportingDocumentEntity", "DocumentDescription", typeof(System.String), false, false, false, true, (int)InvoiceSupportingDocumentFieldIndex.DocumentDescription, 48, 0, 0);
			AddElementFieldInfo("InvoiceSupportingDocumentEntity", "IndId", typeof(System.String), true, true, false, false, (int)InvoiceSupportingDocumentFieldIndex.IndId, 12, 0, 0);
			AddElementFieldInfo("InvoiceSupportingDocumentEntity", "InvId", typeof(System.String), true, true, false, false, (int)InvoiceSupportingDocumentFieldIndex.InvId, 12, 0, 0);
			AddElementFieldInfo("InvoiceSupportingDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceSupportingDocumentFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceTemplateStringEntityInfos()
		{
			// Template text keyed by CoyId, which is both primary and foreign key of width 4,
			// giving one row per CoyId value.
			AddFieldIndexEnumForElementName(typeof(InvoiceTemplateStringFieldIndex), "InvoiceTemplateStringEntity");
			AddElementFieldInfo("InvoiceTemplateStringEntity", "CoyId", typeof(System.String), true, true, false, false, (int)InvoiceTemplateStringFieldIndex.CoyId, 4, 0, 0);
			// FooterText and HeaderText are nullable strings of up to 1000 characters. TrnNumber
			// and VatNumber are nullable strings of up to 32.
			AddElementFieldInfo("InvoiceTemplateStringEntity", "FooterText", typeof(System.String), false, false, false, true, (int)InvoiceTemplateStringFieldIndex.FooterText, 1000, 0, 0);
			AddElementFieldInfo("InvoiceTemplateStringEntity", "HeaderText", typeof(System.String), false, false, false, true, (int)InvoiceTemplateStringFieldIndex.HeaderText, 1000, 0, 0);
			AddElementFieldInfo("InvoiceTemplateStringEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceTemplateStringFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("InvoiceTemplateStringEntity", "TrnNumber", typeof(System.String), false, false, false, true, (int)InvoiceTemplateStringFieldIndex.TrnNumber, 32, 0, 0);
			AddElementFieldInfo("InvoiceTemplateStringEntity", "VatNumber", typeof(System.String), false, false, false, true, (int)InvoiceTemplateStringFieldIndex.VatNumber, 32, 0, 0);
		}
		
		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceTemporaryAuditLogEntityInfos()
		{
			// Audit log for temporary invoices, keyed by Rowguid alone. Many rows can therefore
			// share the same InvId.
			AddFieldIndexEnumForElementName(typeof(InvoiceTemporaryAuditLogFieldIndex), "InvoiceTemporaryAuditLogEntity");
			// AeRowguid and AsRowguid are non-nullable Guids, while AucRowguid is a
			// Nullable<Guid>. The same-named AucRowguid in InvoiceHeaderTemporaryAuditLog is a
			// non-nullable Guid.
			AddElementFieldInfo("InvoiceTemporaryAuditLogEntity", "AeRowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceTemporaryAuditLogFieldIndex.AeRowguid, 0, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryAuditLogEntity", "AsRowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceTemporaryAuditLogFieldIndex.AsRowguid, 0, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryAuditLogEntity", "AucRowguid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)InvoiceTemporaryAuditLogFieldIndex.AucRowguid, 0, 0, 0);
			// EventUtc is a required DateTime, while LogUpdatedOn further down is nullable.
			AddElementFieldInfo("InvoiceTemporaryAuditLogEntity", "EventUtc", typeof(System.DateTime), false, false, false, false, (int)InvoiceTemporaryAuditLogFieldIndex.EventUtc, 0, 0, 0);
			// InvId is a required foreign key of width 12 but not part of the key.
			AddElementFieldInfo("InvoiceTemporaryAuditLogEntity", "InvId", typeof(System.String), false, true, false, false, (int)InvoiceTemporaryAuditLogFieldIndex.InvId, 12, 0, 0);
			// LogDescription is nullable and allows up to 500 characters.
			AddElementFieldInfo("InvoiceTemporaryAuditLogEntity", "LogDescription", typeof(System.String), false, false, false, true, (int)InvoiceTemporaryAuditLogFieldIndex.LogDescription, 500, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryAuditLogEntity", "LogUpdatedBy", typeof(System.String), false, false, false, true, (int)InvoiceTemporaryAuditLogFieldIndex.LogUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryAuditLogEntity", "LogUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceTemporaryAuditLogFieldIndex.LogUpdatedOn, 0, 0, 0);
			// Rowguid is the primary key of this entity.
			AddElementFieldInfo("InvoiceTemporaryAuditLogEntity", "Rowguid", typeof(System.Guid), true, false, false, false, (int)InvoiceTemporaryAuditLogFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryAuditLogEntity", "UpdatedByRoleId", typeof(System.String), false, false, false, true, (int)InvoiceTemporaryAuditLogFieldIndex.UpdatedByRoleId, 20, 0, 0);
		}

		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceTemporaryCreditNoteReasonMappingEntityInfos()
		{
			// Credit-note reason mapping whose sole primary key is InvIdCredit, which is also a
			// foreign key. This gives one row per InvIdCredit value.
			AddFieldIndexEnumForElementName(typeof(InvoiceTemporaryCreditNoteReasonMappingFieldIndex), "InvoiceTemporaryCreditNoteReasonMappingEntity");
			// IcnId and InvId are required foreign keys but not key columns, so the same InvId may
			// appear against several InvIdCredit values.
			AddElementFieldInfo("InvoiceTemporaryCreditNoteReasonMappingEntity", "IcnId", typeof(System.String), false, true, false, false, (int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.IcnId, 12, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryCreditNoteReasonMappingEntity", "InvId", typeof(System.String), false, true, false, false, (int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvId, 12, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryCreditNoteReasonMappingEntity", "InvIdCredit", typeof(System.String), true, true, false, false, (int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvIdCredit, 12, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryCreditNoteReasonMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceTemporaryMemoEntityInfos()
		{
			// Temporary memo keyed by IhmId. Sender, updater and MntId are required foreign keys,
			// while the recipient company and user are nullable foreign keys.
			AddFieldIndexEnumForElementName(typeof(InvoiceTemporaryMemoFieldIndex), "InvoiceTemporaryMemoEntity");
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "IhmDate", typeof(System.DateTime), false, false, false, false, (int)InvoiceTemporaryMemoFieldIndex.IhmDate, 0, 0, 0);
			// IhmFromUserId is a non-nullable foreign key of width 20, the same width as the
			// user-id and updated-by columns elsewhere.
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "IhmFromUserId", typeof(System.String), false, true, false, false, (int)InvoiceTemporaryMemoFieldIndex.IhmFromUserId, 20, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "IhmId", typeof(System.String), true, false, false, false, (int)InvoiceTemporaryMemoFieldIndex.IhmId, 12, 0, 0);
			// IhmInvId is a required 12-character string that is not flagged as a foreign key,
			// unlike most InvId columns in this file.
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "IhmInvId", typeof(System.String), false, false, false, false, (int)InvoiceTemporaryMemoFieldIndex.IhmInvId, 12, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "IhmMessage", typeof(System.String), false, false, false, true, (int)InvoiceTemporaryMemoFieldIndex.IhmMessage, 256, 0, 0);
			// IhmReplied is a nullable Boolean, so it can be true, false or unset.
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "IhmReplied", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)InvoiceTemporaryMemoFieldIndex.IhmReplied, 0, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "IhmTitle", typeof(System.String), false, false, false, true, (int)InvoiceTemporaryMemoFieldIndex.IhmTitle, 100, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "IhmToCompanyId", typeof(System.String), false, true, false, true, (int)InvoiceTemporaryMemoFieldIndex.IhmToCompanyId, 12, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "IhmToUserId", typeof(System.String), false, true, false, true, (int)InvoiceTemporaryMemoFieldIndex.IhmToUserId, 20, 0, 0);
			// IhmUpdatedBy is flagged as a foreign key here, whereas the UpdatedBy columns of the
			// other entities are plain strings.
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "IhmUpdatedBy", typeof(System.String), false, true, false, false, (int)InvoiceTemporaryMemoFieldIndex.IhmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "IhmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)InvoiceTemporaryMemoFieldIndex.IhmUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "MntId", typeof(System.String), false, true, false, false, (int)InvoiceTemporaryMemoFieldIndex.MntId, 12, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryMemoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceTemporaryMemoFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastructures which hold the knowledge for each Entity about its fields
		/// information.</summary>
		private void InitInvoiceTemporaryOriginEntityInfos()
		{
			// Origin entity keyed by InvId, which is also a foreign key, giving at most one row
			// per InvId value.
			AddFieldIndexEnumForElementName(typeof(InvoiceTemporaryOriginFieldIndex), "InvoiceTemporaryOriginEntity");
			// InhOrigin is a required string with a maximum length of 1, so it holds exactly one
			// character when set.
			AddElementFieldInfo("InvoiceTemporaryOriginEntity", "InhOrigin", typeof(System.String), false, false, false, false, (int)InvoiceTemporaryOriginFieldIndex.InhOrigin, 1, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryOriginEntity", "InvId", typeof(System.String), true, true, false, false, (int)InvoiceTemporaryOriginFieldIndex.InvId, 12, 0, 0);
			AddElementFieldInfo("InvoiceTemporaryOriginEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceTemporaryOriginFieldIndex.Rowguid, 0, 0, 0);
		}
		
	}
}
