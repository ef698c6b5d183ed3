/*
 * Registers field metadata for fourteen entities in the tables kept by LLBLGen Pro's
 * FieldInfoProviderBase, one private Init method per entity. Each method first links the entity's
 * FieldIndex enum to a string element name. It then adds one record per field: name, .NET type,
 * primary-key, foreign-key, read-only and nullable flags, enum index, maximum length, scale and
 * precision. The methods share only the base class's tables, and each writes under its own element
 * name. The System import is what lets the unqualified Nullable<> in the type arguments compile.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProviderCore. Used to build up the hardcoded fieldlist for the different entities</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>initializes the hashtables</summary>
		private void InitSupplierOrderEntityInfos()
		{
			// Links SupplierOrderFieldIndex to the key "SupplierOrderEntity". Every record below
			// repeats that exact key and casts a member of this enum to int as its index. So the
			// explicit index, not the alphabetical order of the calls, places each field in its
			// slot.
			base.AddFieldIndexEnumForElementName(typeof(SupplierOrderFieldIndex), "SupplierOrderEntity");

			// The arguments in every call are: element name, field name, .NET type, primary-key
			// flag, foreign-key flag, read-only flag, nullable flag, field index, maximum length,
			// scale and precision. Here CmpId is a required foreign-key string of at most 12
			// characters.
			base.AddElementFieldInfo("SupplierOrderEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)SupplierOrderFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "CoyId", typeof(System.String), false, true, false, false,  (int)SupplierOrderFieldIndex.CoyId, 4, 0, 0);
			// CurId is limited to 3 characters, against 12 for the other Id strings in this
			// entity. Values longer than that exceed the declared length.
			base.AddElementFieldInfo("SupplierOrderEntity", "CurId", typeof(System.String), false, true, false, false,  (int)SupplierOrderFieldIndex.CurId, 3, 0, 0);
			// ItsId is nullable and has the foreign-key flag cleared, unlike CmpId, CoyId and
			// CurId above it.
			base.AddElementFieldInfo("SupplierOrderEntity", "ItsId", typeof(System.String), false, false, false, true,  (int)SupplierOrderFieldIndex.ItsId, 12, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "OrdOrderNo", typeof(System.String), false, true, false, false,  (int)SupplierOrderFieldIndex.OrdOrderNo, 20, 0, 0);
			// PrtId is both a foreign key and nullable, so a supplier order row may hold no value
			// for it.
			base.AddElementFieldInfo("SupplierOrderEntity", "PrtId", typeof(System.String), false, true, false, true,  (int)SupplierOrderFieldIndex.PrtId, 12, 0, 0);
			// Fixed-size types such as Guid carry 0 for length, scale and precision. Only strings
			// and byte arrays use the length slot, and only numeric types use precision.
			base.AddElementFieldInfo("SupplierOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)SupplierOrderFieldIndex.Rowguid, 0, 0, 0);
			// Each Nullable<> type in this file is paired with the nullable flag set. Checked case
			// by case, the .NET type and the flag agree throughout.
			base.AddElementFieldInfo("SupplierOrderEntity", "RspAckNotesDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspAckNotesDate, 0, 0, 0);
			// RspAuthorised is a required Byte with precision 3, the digit count of 255, the
			// largest byte value. Scale is 0 because bytes hold no fraction.
			base.AddElementFieldInfo("SupplierOrderEntity", "RspAuthorised", typeof(System.Byte), false, false, false, false,  (int)SupplierOrderFieldIndex.RspAuthorised, 0, 0, 3);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspAuthorisedBy", typeof(System.String), false, false, false, true,  (int)SupplierOrderFieldIndex.RspAuthorisedBy, 20, 0, 0);
			// RspComments allows up to 7000 characters, the same limit as RspPreferredReason
			// further down.
			base.AddElementFieldInfo("SupplierOrderEntity", "RspComments", typeof(System.String), false, false, false, true,  (int)SupplierOrderFieldIndex.RspComments, 7000, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspDateEnqReceived", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspDateEnqReceived, 0, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspDateEnqResp", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspDateEnqResp, 0, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspDateEnqSent", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspDateEnqSent, 0, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspDateEnquiryChased", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspDateEnquiryChased, 0, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspDateFreightChased", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspDateFreightChased, 0, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspDateInvoiceChased", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspDateInvoiceChased, 0, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspDateOrderChased", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspDateOrderChased, 0, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspDateOrdered", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspDateOrdered, 0, 0, 0);
			// With scale 2 and precision 18, RspDiscount holds up to 16 digits before the point
			// and 2 after it (18 − 2 = 16). For example, 1234.56 fits, but a third decimal place
			// exceeds the declared scale.
			base.AddElementFieldInfo("SupplierOrderEntity", "RspDiscount", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspDiscount, 0, 2, 18);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspEnquired", typeof(System.Byte), false, false, false, false,  (int)SupplierOrderFieldIndex.RspEnquired, 0, 0, 3);
			// Int32 fields use precision 10, the digit count of 2147483647, the largest Int32
			// value.
			base.AddElementFieldInfo("SupplierOrderEntity", "RspExpired", typeof(Nullable<System.Int32>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspExpired, 0, 0, 10);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspExWorks", typeof(Nullable<System.Int32>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspExWorks, 0, 0, 10);
			// RspExWorksCountry is a nullable foreign key of 4 characters. The free-text location
			// beside it on the next line allows 255.
			base.AddElementFieldInfo("SupplierOrderEntity", "RspExWorksCountry", typeof(System.String), false, true, false, true,  (int)SupplierOrderFieldIndex.RspExWorksCountry, 4, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspExWorksLoc", typeof(System.String), false, false, false, true,  (int)SupplierOrderFieldIndex.RspExWorksLoc, 255, 0, 0);
			// With scale 4 and precision 19, RspFreightCost allows 15 integer digits and 4
			// fractional ones. For example, 12.3456 fits exactly. RspPackagingCost and
			// RspTotalCost use the same shape.
			base.AddElementFieldInfo("SupplierOrderEntity", "RspFreightCost", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspFreightCost, 0, 4, 19);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspFull", typeof(Nullable<System.Int32>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspFull, 0, 0, 10);
			// Nullable Boolean fields such as RspHazard can be true, false or null. Code reading
			// them must handle all three.
			base.AddElementFieldInfo("SupplierOrderEntity", "RspHazard", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspHazard, 0, 0, 0);
			// RspId is the only SupplierOrderEntity field with the primary-key flag set, so one
			// 12-character string identifies each row. It is also non-nullable.
			base.AddElementFieldInfo("SupplierOrderEntity", "RspId", typeof(System.String), true, false, false, false,  (int)SupplierOrderFieldIndex.RspId, 12, 0, 0);
			// RspIsLinked, RspIsPreferred and RspSendMail are nullable Bytes with precision 3,
			// unlike RspAuthorised and RspEnquired, which are required.
			base.AddElementFieldInfo("SupplierOrderEntity", "RspIsLinked", typeof(Nullable<System.Byte>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspIsLinked, 0, 0, 3);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspIsPreferred", typeof(Nullable<System.Byte>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspIsPreferred, 0, 0, 3);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspIsProformaRequested", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspIsProformaRequested, 0, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspMarketPlace", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspMarketPlace, 0, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspNotes", typeof(System.String), false, false, false, true,  (int)SupplierOrderFieldIndex.RspNotes, 255, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspOrderDeleted", typeof(Nullable<System.Int32>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspOrderDeleted, 0, 0, 10);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspOrdered", typeof(Nullable<System.Int32>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspOrdered, 0, 0, 10);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspOrderedBy", typeof(System.String), false, false, false, true,  (int)SupplierOrderFieldIndex.RspOrderedBy, 20, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspOrderValidTill", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspOrderValidTill, 0, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspPackagingCost", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspPackagingCost, 0, 4, 19);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspPreferredReason", typeof(System.String), false, false, false, true,  (int)SupplierOrderFieldIndex.RspPreferredReason, 7000, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspQuality", typeof(System.String), false, false, false, true,  (int)SupplierOrderFieldIndex.RspQuality, 50, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspReference", typeof(System.String), false, false, false, true,  (int)SupplierOrderFieldIndex.RspReference, 50, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspSendMail", typeof(Nullable<System.Byte>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspSendMail, 0, 0, 3);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspSolcount", typeof(Nullable<System.Int32>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspSolcount, 0, 0, 10);
			// RspStatus is typed as a nullable PurchaseOrderStatus enumeration rather than a
			// string. It carries the foreign-key flag and a maximum length of 2.
			base.AddElementFieldInfo("SupplierOrderEntity", "RspStatus", typeof(Nullable<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus>), false, true, false, true,  (int)SupplierOrderFieldIndex.RspStatus, 2, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspTotalCost", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)SupplierOrderFieldIndex.RspTotalCost, 0, 4, 19);
			// RspUpdatedBy and RspUpdatedOn are both required. A row cannot be stored through this
			// metadata without a 20-character updater name and a timestamp.
			base.AddElementFieldInfo("SupplierOrderEntity", "RspUpdatedBy", typeof(System.String), false, false, false, false,  (int)SupplierOrderFieldIndex.RspUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("SupplierOrderEntity", "RspUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)SupplierOrderFieldIndex.RspUpdatedOn, 0, 0, 0);
			// SptId is a nullable foreign key of 12 characters.
			base.AddElementFieldInfo("SupplierOrderEntity", "SptId", typeof(System.String), false, true, false, true,  (int)SupplierOrderFieldIndex.SptId, 12, 0, 0);
			// SqtId has the same name and length as SupplierQuoteTypeEntity's primary key below,
			// but it is registered here without the foreign-key flag.
			base.AddElementFieldInfo("SupplierOrderEntity", "SqtId", typeof(System.String), false, false, false, true,  (int)SupplierOrderFieldIndex.SqtId, 12, 0, 0);
		}

		/// <summary>initializes the hashtables</summary>
		private void InitSupplierQuoteTypeEntityInfos()
		{
			// The same two-step pattern as SupplierOrderEntity, keyed by "SupplierQuoteTypeEntity"
			// and indexed by SupplierQuoteTypeFieldIndex.
			base.AddFieldIndexEnumForElementName(typeof(SupplierQuoteTypeFieldIndex), "SupplierQuoteTypeEntity");

			base.AddElementFieldInfo("SupplierQuoteTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)SupplierQuoteTypeFieldIndex.Rowguid, 0, 0, 0);
			// SqtDesc is an optional description of up to 100 characters.
			base.AddElementFieldInfo("SupplierQuoteTypeEntity", "SqtDesc", typeof(System.String), false, false, false, true,  (int)SupplierQuoteTypeFieldIndex.SqtDesc, 100, 0, 0);
			// SqtId is the primary key, a required string of 12 characters.
			base.AddElementFieldInfo("SupplierQuoteTypeEntity", "SqtId", typeof(System.String), true, false, false, false,  (int)SupplierQuoteTypeFieldIndex.SqtId, 12, 0, 0);
			// SqtUpdatedBy and SqtUpdatedOn are required audit fields.
			base.AddElementFieldInfo("SupplierQuoteTypeEntity", "SqtUpdatedBy", typeof(System.String), false, false, false, false,  (int)SupplierQuoteTypeFieldIndex.SqtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("SupplierQuoteTypeEntity", "SqtUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)SupplierQuoteTypeFieldIndex.SqtUpdatedOn, 0, 0, 0);
		}

		/// <summary>initializes the hashtables</summary>
		private void InitTechnicalDocumentEntityInfos()
		{
			// Keyed by "TechnicalDocumentEntity". The fields here do not share a column prefix,
			// unlike most other entities in this file.
			base.AddFieldIndexEnumForElementName(typeof(TechnicalDocumentFieldIndex), "TechnicalDocumentEntity");

			// CloudStatus is a required Int32 with precision 10.
			base.AddElementFieldInfo("TechnicalDocumentEntity", "CloudStatus", typeof(System.Int32), false, false, false, false,  (int)TechnicalDocumentFieldIndex.CloudStatus, 0, 0, 10);
			// Comment is a required string of up to 5000 characters, although Title and other
			// descriptive text fields are shorter.
			base.AddElementFieldInfo("TechnicalDocumentEntity", "Comment", typeof(System.String), false, false, false, false,  (int)TechnicalDocumentFieldIndex.Comment, 5000, 0, 0);
			// CoyId here allows 10 characters and has no foreign-key flag, whereas
			// SupplierOrderEntity's CoyId allows 4 and has the flag set.
			base.AddElementFieldInfo("TechnicalDocumentEntity", "CoyId", typeof(System.String), false, false, false, false,  (int)TechnicalDocumentFieldIndex.CoyId, 10, 0, 0);
			base.AddElementFieldInfo("TechnicalDocumentEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)TechnicalDocumentFieldIndex.CreatedBy, 50, 0, 0);
			base.AddElementFieldInfo("TechnicalDocumentEntity", "CreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)TechnicalDocumentFieldIndex.CreatedOn, 0, 0, 0);
			// DatOriginator is limited to 2 characters.
			base.AddElementFieldInfo("TechnicalDocumentEntity", "DatOriginator", typeof(System.String), false, false, false, true,  (int)TechnicalDocumentFieldIndex.DatOriginator, 2, 0, 0);
			base.AddElementFieldInfo("TechnicalDocumentEntity", "DatRequiredToSync", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)TechnicalDocumentFieldIndex.DatRequiredToSync, 0, 0, 0);
			// DctId is a nullable foreign key.
			base.AddElementFieldInfo("TechnicalDocumentEntity", "DctId", typeof(System.String), false, true, false, true,  (int)TechnicalDocumentFieldIndex.DctId, 12, 0, 0);
			// DocId is the primary key of TechnicalDocumentEntity.
			base.AddElementFieldInfo("TechnicalDocumentEntity", "DocId", typeof(System.String), true, false, false, false,  (int)TechnicalDocumentFieldIndex.DocId, 12, 0, 0);
			// FileData is a nullable byte array whose maximum length is 2147483647, which is
			// int.MaxValue, so its size is bounded only by that value. The separate FileSize and
			// FileType fields are stored alongside it.
			base.AddElementFieldInfo("TechnicalDocumentEntity", "FileData", typeof(System.Byte[]), false, false, false, true,  (int)TechnicalDocumentFieldIndex.FileData, 2147483647, 0, 0);
			base.AddElementFieldInfo("TechnicalDocumentEntity", "FileSize", typeof(Nullable<System.Int32>), false, false, false, true,  (int)TechnicalDocumentFieldIndex.FileSize, 0, 0, 10);
			base.AddElementFieldInfo("TechnicalDocumentEntity", "FileType", typeof(System.String), false, false, false, true,  (int)TechnicalDocumentFieldIndex.FileType, 10, 0, 0);
			// OrderNo is required, 12 characters long, and has no foreign-key flag.
			base.AddElementFieldInfo("TechnicalDocumentEntity", "OrderNo", typeof(System.String), false, false, false, false,  (int)TechnicalDocumentFieldIndex.OrderNo, 12, 0, 0);
			base.AddElementFieldInfo("TechnicalDocumentEntity", "ReplicateToVessel", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)TechnicalDocumentFieldIndex.ReplicateToVessel, 0, 0, 0);
			base.AddElementFieldInfo("TechnicalDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)TechnicalDocumentFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("TechnicalDocumentEntity", "Source", typeof(System.String), false, false, false, true,  (int)TechnicalDocumentFieldIndex.Source, 20, 0, 0);
			// SourceId and TdcId are nullable foreign keys. TdcId matches the primary-key name of
			// TechnicalDocumentCategoryEntity registered next.
			base.AddElementFieldInfo("TechnicalDocumentEntity", "SourceId", typeof(System.String), false, true, false, true,  (int)TechnicalDocumentFieldIndex.SourceId, 12, 0, 0);
			base.AddElementFieldInfo("TechnicalDocumentEntity", "TdcId", typeof(System.String), false, true, false, true,  (int)TechnicalDocumentFieldIndex.TdcId, 12, 0, 0);
			// Title is required and allows up to 250 characters.
			base.AddElementFieldInfo("TechnicalDocumentEntity", "Title", typeof(System.String), false, false, false, false,  (int)TechnicalDocumentFieldIndex.Title, 250, 0, 0);
			// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn are all nullable here, unlike the
			// required audit fields of most other entities in this file.
			base.AddElementFieldInfo("TechnicalDocumentEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)TechnicalDocumentFieldIndex.UpdatedBy, 50, 0, 0);
			base.AddElementFieldInfo("TechnicalDocumentEntity", "UpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)TechnicalDocumentFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>initializes the hashtables</summary>
		private void InitTechnicalDocumentCategoryEntityInfos()
		{
			// Keyed by "TechnicalDocumentCategoryEntity".
			base.AddFieldIndexEnumForElementName(typeof(TechnicalDocumentCategoryFieldIndex), "TechnicalDocumentCategoryEntity");

			base.AddElementFieldInfo("TechnicalDocumentCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)TechnicalDocumentCategoryFieldIndex.Rowguid, 0, 0, 0);
			// TdcCategoryDesc is required and allows up to 60 characters.
			base.AddElementFieldInfo("TechnicalDocumentCategoryEntity", "TdcCategoryDesc", typeof(System.String), false, false, false, false,  (int)TechnicalDocumentCategoryFieldIndex.TdcCategoryDesc, 60, 0, 0);
			// TdcCreatedBy is required but limited to 12 characters, against the 20 used by
			// updater names in several other entities.
			base.AddElementFieldInfo("TechnicalDocumentCategoryEntity", "TdcCreatedBy", typeof(System.String), false, false, false, false,  (int)TechnicalDocumentCategoryFieldIndex.TdcCreatedBy, 12, 0, 0);
			// TdcCreatedOn, like TdcUpdatedOn, is registered as a String of at most 12 characters,
			// not as a date type. Any code that reads or sets it must handle text.
			base.AddElementFieldInfo("TechnicalDocumentCategoryEntity", "TdcCreatedOn", typeof(System.String), false, false, false, true,  (int)TechnicalDocumentCategoryFieldIndex.TdcCreatedOn, 12, 0, 0);
			// TdcId is the primary key.
			base.AddElementFieldInfo("TechnicalDocumentCategoryEntity", "TdcId", typeof(System.String), true, false, false, false,  (int)TechnicalDocumentCategoryFieldIndex.TdcId, 12, 0, 0);
			base.AddElementFieldInfo("TechnicalDocumentCategoryEntity", "TdcUpdatedBy", typeof(System.String), false, false, false, false,  (int)TechnicalDocumentCategoryFieldIndex.TdcUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("TechnicalDocumentCategoryEntity", "TdcUpdatedOn", typeof(System.String), false, false, false, true,  (int)TechnicalDocumentCategoryFieldIndex.TdcUpdatedOn, 12, 0, 0);
		}

		/// <summary>initializes the hashtables</summary>
		private void InitTransportModeEntityInfos()
		{
			// Keyed by "TransportModeEntity". It has four fields and no audit columns.
			base.AddFieldIndexEnumForElementName(typeof(TransportModeFieldIndex), "TransportModeEntity");

			base.AddElementFieldInfo("TransportModeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)TransportModeFieldIndex.Rowguid, 0, 0, 0);
			// TmdDeleted is a required Boolean, so every row carries an explicit true or false.
			base.AddElementFieldInfo("TransportModeEntity", "TmdDeleted", typeof(System.Boolean), false, false, false, false,  (int)TransportModeFieldIndex.TmdDeleted, 0, 0, 0);
			base.AddElementFieldInfo("TransportModeEntity", "TmdDescription", typeof(System.String), false, false, false, true,  (int)TransportModeFieldIndex.TmdDescription, 255, 0, 0);
			// TmdId is the primary key, 12 characters long.
			base.AddElementFieldInfo("TransportModeEntity", "TmdId", typeof(System.String), true, false, false, false,  (int)TransportModeFieldIndex.TmdId, 12, 0, 0);
		}

		/// <summary>initializes the hashtables</summary>
		private void InitVesselGroupAccountEntityInfos()
		{
			// Keyed by "VesselGroupAccountEntity".
			base.AddFieldIndexEnumForElementName(typeof(VesselGroupAccountFieldIndex), "VesselGroupAccountEntity");

			// AccId is a required foreign key, while PgrId on the next line is optional and has no
			// foreign-key flag.
			base.AddElementFieldInfo("VesselGroupAccountEntity", "AccId", typeof(System.String), false, true, false, false,  (int)VesselGroupAccountFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("VesselGroupAccountEntity", "PgrId", typeof(System.String), false, false, false, true,  (int)VesselGroupAccountFieldIndex.PgrId, 12, 0, 0);
			base.AddElementFieldInfo("VesselGroupAccountEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselGroupAccountFieldIndex.Rowguid, 0, 0, 0);
			// VgaId is the primary key.
			base.AddElementFieldInfo("VesselGroupAccountEntity", "VgaId", typeof(System.String), true, false, false, false,  (int)VesselGroupAccountFieldIndex.VgaId, 12, 0, 0);
			// VgaType is an optional string of up to 20 characters.
			base.AddElementFieldInfo("VesselGroupAccountEntity", "VgaType", typeof(System.String), false, false, false, true,  (int)VesselGroupAccountFieldIndex.VgaType, 20, 0, 0);
			base.AddElementFieldInfo("VesselGroupAccountEntity", "VgaUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesselGroupAccountFieldIndex.VgaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesselGroupAccountEntity", "VgaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesselGroupAccountFieldIndex.VgaUpdatedOn, 0, 0, 0);
		}

		/// <summary>initializes the hashtables</summary>
		private void InitWebUserIdEntityInfos()
		{
			// Keyed by "WebUserIdEntity".
			base.AddFieldIndexEnumForElementName(typeof(WebUserIdFieldIndex), "WebUserIdEntity");

			// PortEnabled and UsrDeleted are required Booleans. The Use* flags that follow are
			// nullable Booleans.
			base.AddElementFieldInfo("WebUserIdEntity", "PortEnabled", typeof(System.Boolean), false, false, false, false,  (int)WebUserIdFieldIndex.PortEnabled, 0, 0, 0);
			base.AddElementFieldInfo("WebUserIdEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WebUserIdFieldIndex.Rowguid, 0, 0, 0);
			// Each of UseCatering, UseConfirm, UseFreight, UseInvoice and UseQuotes may be null as
			// well as true or false.
			base.AddElementFieldInfo("WebUserIdEntity", "UseCatering", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WebUserIdFieldIndex.UseCatering, 0, 0, 0);
			base.AddElementFieldInfo("WebUserIdEntity", "UseConfirm", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WebUserIdFieldIndex.UseConfirm, 0, 0, 0);
			base.AddElementFieldInfo("WebUserIdEntity", "UseFreight", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WebUserIdFieldIndex.UseFreight, 0, 0, 0);
			base.AddElementFieldInfo("WebUserIdEntity", "UseInvoice", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WebUserIdFieldIndex.UseInvoice, 0, 0, 0);
			base.AddElementFieldInfo("WebUserIdEntity", "UseQuotes", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WebUserIdFieldIndex.UseQuotes, 0, 0, 0);
			base.AddElementFieldInfo("WebUserIdEntity", "UsrDeleted", typeof(System.Boolean), false, false, false, false,  (int)WebUserIdFieldIndex.UsrDeleted, 0, 0, 0);
			base.AddElementFieldInfo("WebUserIdEntity", "UsrDisplayName", typeof(System.String), false, false, false, true,  (int)WebUserIdFieldIndex.UsrDisplayName, 100, 0, 0);
			base.AddElementFieldInfo("WebUserIdEntity", "UsrEmail", typeof(System.String), false, false, false, true,  (int)WebUserIdFieldIndex.UsrEmail, 100, 0, 0);
			// UsrId is the primary key and allows 100 characters, longer than the 12-character
			// keys of the other entities here.
			base.AddElementFieldInfo("WebUserIdEntity", "UsrId", typeof(System.String), true, false, false, false,  (int)WebUserIdFieldIndex.UsrId, 100, 0, 0);
			// UsrLoggedOn is a nullable DateTime, so a row can exist with no value in it.
			base.AddElementFieldInfo("WebUserIdEntity", "UsrLoggedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)WebUserIdFieldIndex.UsrLoggedOn, 0, 0, 0);
			base.AddElementFieldInfo("WebUserIdEntity", "UsrLoginid", typeof(System.String), false, false, false, true,  (int)WebUserIdFieldIndex.UsrLoginid, 20, 0, 0);
			// UsrOffice is the only field of this entity flagged as a foreign key, and it is
			// nullable.
			base.AddElementFieldInfo("WebUserIdEntity", "UsrOffice", typeof(System.String), false, true, false, true,  (int)WebUserIdFieldIndex.UsrOffice, 12, 0, 0);
			base.AddElementFieldInfo("WebUserIdEntity", "UsrPassword", typeof(System.String), false, false, false, true,  (int)WebUserIdFieldIndex.UsrPassword, 20, 0, 0);
			// UsrProfType is limited to 5 characters.
			base.AddElementFieldInfo("WebUserIdEntity", "UsrProfType", typeof(System.String), false, false, false, true,  (int)WebUserIdFieldIndex.UsrProfType, 5, 0, 0);
			// UsrUpdatedBy and UsrUpdatedOn are required audit fields.
			base.AddElementFieldInfo("WebUserIdEntity", "UsrUpdatedBy", typeof(System.String), false, false, false, false,  (int)WebUserIdFieldIndex.UsrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("WebUserIdEntity", "UsrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)WebUserIdFieldIndex.UsrUpdatedOn, 0, 0, 0);
		}

		/// <summary>initializes the hashtables</summary>
		private void InitNavigationContextVariableEntityInfos()
		{
			// Keyed by "NavigationContextVariableEntity".
			base.AddFieldIndexEnumForElementName(typeof(NavigationContextVariableFieldIndex), "NavigationContextVariableEntity");

			// CreatedBy and UpdatedBy allow 12 characters. All four audit fields of this entity
			// are required.
			base.AddElementFieldInfo("NavigationContextVariableEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)NavigationContextVariableFieldIndex.CreatedBy, 12, 0, 0);
			base.AddElementFieldInfo("NavigationContextVariableEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)NavigationContextVariableFieldIndex.CreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("NavigationContextVariableEntity", "Description", typeof(System.String), false, false, false, true,  (int)NavigationContextVariableFieldIndex.Description, 60, 0, 0);
			// NcvId is the primary key.
			base.AddElementFieldInfo("NavigationContextVariableEntity", "NcvId", typeof(System.String), true, false, false, false,  (int)NavigationContextVariableFieldIndex.NcvId, 12, 0, 0);
			base.AddElementFieldInfo("NavigationContextVariableEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)NavigationContextVariableFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("NavigationContextVariableEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)NavigationContextVariableFieldIndex.UpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("NavigationContextVariableEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)NavigationContextVariableFieldIndex.UpdatedOn, 0, 0, 0);
			// VariableName is required and allows up to 250 characters.
			base.AddElementFieldInfo("NavigationContextVariableEntity", "VariableName", typeof(System.String), false, false, false, false,  (int)NavigationContextVariableFieldIndex.VariableName, 250, 0, 0);
		}

		/// <summary>initializes the hashtables</summary>
		private void InitParameterDataFilterImplementationEntityInfos()
		{
			// Keyed by "ParameterDataFilterImplementationEntity". Its shape mirrors the
			// data-source entity that follows, with a Pdf prefix instead of Pds.
			base.AddFieldIndexEnumForElementName(typeof(ParameterDataFilterImplementationFieldIndex), "ParameterDataFilterImplementationEntity");

			// Description allows 500 characters, the implementation string 250 and the title 50,
			// and all three are optional.
			base.AddElementFieldInfo("ParameterDataFilterImplementationEntity", "PdfDescription", typeof(System.String), false, false, false, true,  (int)ParameterDataFilterImplementationFieldIndex.PdfDescription, 500, 0, 0);
			base.AddElementFieldInfo("ParameterDataFilterImplementationEntity", "PdfFilterImplementation", typeof(System.String), false, false, false, true,  (int)ParameterDataFilterImplementationFieldIndex.PdfFilterImplementation, 250, 0, 0);
			// PdfId is the primary key.
			base.AddElementFieldInfo("ParameterDataFilterImplementationEntity", "PdfId", typeof(System.String), true, false, false, false,  (int)ParameterDataFilterImplementationFieldIndex.PdfId, 12, 0, 0);
			base.AddElementFieldInfo("ParameterDataFilterImplementationEntity", "PdfTitle", typeof(System.String), false, false, false, true,  (int)ParameterDataFilterImplementationFieldIndex.PdfTitle, 50, 0, 0);
			base.AddElementFieldInfo("ParameterDataFilterImplementationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ParameterDataFilterImplementationFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initializes the hashtables</summary>
		private void InitParameterDataSourceImplementationEntityInfos()
		{
			// Keyed by "ParameterDataSourceImplementationEntity".
			base.AddFieldIndexEnumForElementName(typeof(ParameterDataSourceImplementationFieldIndex), "ParameterDataSourceImplementationEntity");

			base.AddElementFieldInfo("ParameterDataSourceImplementationEntity", "PdsDescription", typeof(System.String), false, false, false, true,  (int)ParameterDataSourceImplementationFieldIndex.PdsDescription, 500, 0, 0);
			// PdsFetchImplementation is an optional string of up to 250 characters.
			base.AddElementFieldInfo("ParameterDataSourceImplementationEntity", "PdsFetchImplementation", typeof(System.String), false, false, false, true,  (int)ParameterDataSourceImplementationFieldIndex.PdsFetchImplementation, 250, 0, 0);
			// PdsId is the primary key.
			base.AddElementFieldInfo("ParameterDataSourceImplementationEntity", "PdsId", typeof(System.String), true, false, false, false,  (int)ParameterDataSourceImplementationFieldIndex.PdsId, 12, 0, 0);
			base.AddElementFieldInfo("ParameterDataSourceImplementationEntity", "PdsTitle", typeof(System.String), false, false, false, true,  (int)ParameterDataSourceImplementationFieldIndex.PdsTitle, 50, 0, 0);
			base.AddElementFieldInfo("ParameterDataSourceImplementationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ParameterDataSourceImplementationFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initializes the hashtables</summary>
		private void InitParameterInputControlTypeEntityInfos()
		{
			// Keyed by "ParameterInputControlTypeEntity". It has three fields: description, key
			// and row GUID.
			base.AddFieldIndexEnumForElementName(typeof(ParameterInputControlTypeFieldIndex), "ParameterInputControlTypeEntity");

			base.AddElementFieldInfo("ParameterInputControlTypeEntity", "IctDescription", typeof(System.String), false, false, false, true,  (int)ParameterInputControlTypeFieldIndex.IctDescription, 50, 0, 0);
			// IctId is the primary key.
			base.AddElementFieldInfo("ParameterInputControlTypeEntity", "IctId", typeof(System.String), true, false, false, false,  (int)ParameterInputControlTypeFieldIndex.IctId, 12, 0, 0);
			base.AddElementFieldInfo("ParameterInputControlTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ParameterInputControlTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initializes the hashtables</summary>
		private void InitParameterStandardControlEntityInfos()
		{
			// Keyed by "ParameterStandardControlEntity".
			base.AddFieldIndexEnumForElementName(typeof(ParameterStandardControlFieldIndex), "ParameterStandardControlEntity");

			base.AddElementFieldInfo("ParameterStandardControlEntity", "PscDescription", typeof(System.String), false, false, false, true,  (int)ParameterStandardControlFieldIndex.PscDescription, 500, 0, 0);
			// PscFetchImplementationRequired is a nullable Boolean, so it can be true, false or
			// null.
			base.AddElementFieldInfo("ParameterStandardControlEntity", "PscFetchImplementationRequired", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)ParameterStandardControlFieldIndex.PscFetchImplementationRequired, 0, 0, 0);
			// PscId is the primary key.
			base.AddElementFieldInfo("ParameterStandardControlEntity", "PscId", typeof(System.String), true, false, false, false,  (int)ParameterStandardControlFieldIndex.PscId, 12, 0, 0);
			base.AddElementFieldInfo("ParameterStandardControlEntity", "PscTitle", typeof(System.String), false, false, false, true,  (int)ParameterStandardControlFieldIndex.PscTitle, 50, 0, 0);
			base.AddElementFieldInfo("ParameterStandardControlEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ParameterStandardControlFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initializes the hashtables</summary>
		private void InitParameterValueSetModeEntityInfos()
		{
			// Keyed by "ParameterValueSetModeEntity". It has the same three-field shape as the
			// input control type entity.
			base.AddFieldIndexEnumForElementName(typeof(ParameterValueSetModeFieldIndex), "ParameterValueSetModeEntity");

			base.AddElementFieldInfo("ParameterValueSetModeEntity", "PvmDescription", typeof(System.String), false, false, false, true,  (int)ParameterValueSetModeFieldIndex.PvmDescription, 50, 0, 0);
			// PvmId is the primary key.
			base.AddElementFieldInfo("ParameterValueSetModeEntity", "PvmId", typeof(System.String), true, false, false, false,  (int)ParameterValueSetModeFieldIndex.PvmId, 12, 0, 0);
			base.AddElementFieldInfo("ParameterValueSetModeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ParameterValueSetModeFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>initializes the hashtables</summary>
		private void InitReportEntityInfos()
		{
			// Keyed by "ReportEntity", with fields indexed by ReportFieldIndex.
			base.AddFieldIndexEnumForElementName(typeof(ReportFieldIndex), "ReportEntity");

			// CrcId and RatId are optional 12-character strings without the foreign-key flag.
			// RetId is also optional but is flagged as a foreign key.
			base.AddElementFieldInfo("ReportEntity", "CrcId", typeof(System.String), false, false, false, true,  (int)ReportFieldIndex.CrcId, 12, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "NavigationModuleName", typeof(System.String), false, false, false, true,  (int)ReportFieldIndex.NavigationModuleName, 255, 0, 0);
			// NavigationParameterJson is an optional string whose maximum length is int.MaxValue
			// (2147483647), the same bound FileData uses for bytes.
			base.AddElementFieldInfo("ReportEntity", "NavigationParameterJson", typeof(System.String), false, false, false, true,  (int)ReportFieldIndex.NavigationParameterJson, 2147483647, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "NavigationViewName", typeof(System.String), false, false, false, true,  (int)ReportFieldIndex.NavigationViewName, 255, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "RatId", typeof(System.String), false, false, false, true,  (int)ReportFieldIndex.RatId, 12, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "RetId", typeof(System.String), false, true, false, true,  (int)ReportFieldIndex.RetId, 12, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ReportFieldIndex.Rowguid, 0, 0, 0);
			// RpgId and RtyId are the required foreign keys of ReportEntity. Both are 12-character
			// strings.
			base.AddElementFieldInfo("ReportEntity", "RpgId", typeof(System.String), false, true, false, false,  (int)ReportFieldIndex.RpgId, 12, 0, 0);
			// RptAttribute is a nullable Int32 with precision 10.
			base.AddElementFieldInfo("ReportEntity", "RptAttribute", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ReportFieldIndex.RptAttribute, 0, 0, 10);
			// RptComponent, RptContextual, RptContract, RptDeleted and RptForceParamDisplay are
			// required Booleans with no null state.
			base.AddElementFieldInfo("ReportEntity", "RptComponent", typeof(System.Boolean), false, false, false, false,  (int)ReportFieldIndex.RptComponent, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "RptContextual", typeof(System.Boolean), false, false, false, false,  (int)ReportFieldIndex.RptContextual, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "RptContract", typeof(System.Boolean), false, false, false, false,  (int)ReportFieldIndex.RptContract, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "RptDeleted", typeof(System.Boolean), false, false, false, false,  (int)ReportFieldIndex.RptDeleted, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "RptDescription", typeof(System.String), false, false, false, true,  (int)ReportFieldIndex.RptDescription, 255, 0, 0);
			// RptDisplayProfile is a required Int32, unlike the nullable RptAttribute.
			base.AddElementFieldInfo("ReportEntity", "RptDisplayProfile", typeof(System.Int32), false, false, false, false,  (int)ReportFieldIndex.RptDisplayProfile, 0, 0, 10);
			// RptFileName is required and allows up to 255 characters.
			base.AddElementFieldInfo("ReportEntity", "RptFileName", typeof(System.String), false, false, false, false,  (int)ReportFieldIndex.RptFileName, 255, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "RptForceParamDisplay", typeof(System.Boolean), false, false, false, false,  (int)ReportFieldIndex.RptForceParamDisplay, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "RptFriendlyId", typeof(System.String), false, false, false, true,  (int)ReportFieldIndex.RptFriendlyId, 20, 0, 0);
			// RptId is the primary key. RptFriendlyId, the optional 20-character field before it,
			// carries no key flag.
			base.AddElementFieldInfo("ReportEntity", "RptId", typeof(System.String), true, false, false, false,  (int)ReportFieldIndex.RptId, 12, 0, 0);
			// RptName is required and allows up to 50 characters. RptSpname is optional and allows
			// 100.
			base.AddElementFieldInfo("ReportEntity", "RptName", typeof(System.String), false, false, false, false,  (int)ReportFieldIndex.RptName, 50, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "RptSpname", typeof(System.String), false, false, false, true,  (int)ReportFieldIndex.RptSpname, 100, 0, 0);
			// RptUpdatedBy and RptUpdatedOn are required audit fields.
			base.AddElementFieldInfo("ReportEntity", "RptUpdatedBy", typeof(System.String), false, false, false, false,  (int)ReportFieldIndex.RptUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "RptUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ReportFieldIndex.RptUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "RtyId", typeof(System.String), false, true, false, false,  (int)ReportFieldIndex.RtyId, 12, 0, 0);
			// Tags is an optional string of up to 255 characters and is the last field registered
			// for ReportEntity.
			base.AddElementFieldInfo("ReportEntity", "Tags", typeof(System.String), false, false, false, true,  (int)ReportFieldIndex.Tags, 255, 0, 0);
		}

	}
}
