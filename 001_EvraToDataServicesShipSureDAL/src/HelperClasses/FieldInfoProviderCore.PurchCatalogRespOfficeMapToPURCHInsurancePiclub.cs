/*
 * Registers runtime field metadata for nine entities with the LLBLGen Pro field info provider
 * base, one private method per entity. Each method first links an entity name to its field index
 * enum, then adds one descriptor per field. A descriptor holds the .NET type; the primary key,
 * foreign key, read-only and nullable flags; the field's slot taken from that enum; and the
 * maximum length, scale and precision. Every call in a method passes the same element name string,
 * and that string ties the enum and the descriptors to one entity. PddId is the primary key of one
 * entity here and a foreign key of another, with the same 12-character string shape in both.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>This class is used to provide metadata at runtime for fields contained in the data source the related project connects to.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits PurchCatalogRespOfficeMapEntity's FieldInfo objects</summary>
		private void InitPurchCatalogRespOfficeMapEntityInfos()
		{
			// Ties the name "PurchCatalogRespOfficeMapEntity" to its field index enum. In every
			// method of this class the enum is registered before any field of the entity is added.
			AddFieldIndexEnumForElementName(typeof(PurchCatalogRespOfficeMapFieldIndex), "PurchCatalogRespOfficeMapEntity");
			// The arguments after the type are, in order: primary key, foreign key, read-only,
			// nullable, field index, maximum length, scale and precision. For CmpId this reads as
			// not a key, not read-only, nullable, a string of at most 12 characters, with scale
			// and precision unused (0). Unlike CmpId in the other entities here, this one is not
			// flagged as a foreign key.
			AddElementFieldInfo("PurchCatalogRespOfficeMapEntity", "CmpId", typeof(System.String), false, false, false, true,  (int)PurchCatalogRespOfficeMapFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("PurchCatalogRespOfficeMapEntity", "CroCreatedBy", typeof(System.String), false, false, false, false,  (int)PurchCatalogRespOfficeMapFieldIndex.CroCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PurchCatalogRespOfficeMapEntity", "CroCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PurchCatalogRespOfficeMapFieldIndex.CroCreatedOn, 0, 0, 0);
			// CroDeleted is a nullable Boolean, so it can hold true, false or no value. The
			// deletion flags of the other entities in this class are plain non-nullable Booleans.
			AddElementFieldInfo("PurchCatalogRespOfficeMapEntity", "CroDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PurchCatalogRespOfficeMapFieldIndex.CroDeleted, 0, 0, 0);
			// CroId is the only field of this entity whose primary-key flag is true, so the key is
			// a single 12-character string. Every entity in this class has exactly one such key,
			// and each is a 12-character string.
			AddElementFieldInfo("PurchCatalogRespOfficeMapEntity", "CroId", typeof(System.String), true, false, false, false,  (int)PurchCatalogRespOfficeMapFieldIndex.CroId, 12, 0, 0);
			AddElementFieldInfo("PurchCatalogRespOfficeMapEntity", "CroUpdatedBy", typeof(System.String), false, false, false, false,  (int)PurchCatalogRespOfficeMapFieldIndex.CroUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PurchCatalogRespOfficeMapEntity", "CroUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PurchCatalogRespOfficeMapFieldIndex.CroUpdatedOn, 0, 0, 0);
			// CsId is also a 12-character string, but it is registered as neither a key nor
			// nullable. A value is therefore expected on every row, and the length limit is the
			// only size rule recorded.
			AddElementFieldInfo("PurchCatalogRespOfficeMapEntity", "CsId", typeof(System.String), false, false, false, false,  (int)PurchCatalogRespOfficeMapFieldIndex.CsId, 12, 0, 0);
			// Each entity in this class ends with a non-nullable Guid Rowguid that is not the
			// primary key. Length, scale and precision are all 0 because none of them applies to a
			// Guid.
			AddElementFieldInfo("PurchCatalogRespOfficeMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PurchCatalogRespOfficeMapFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits PurchCompanyComplianceDetailEntity's FieldInfo objects</summary>
		private void InitPurchCompanyComplianceDetailEntityInfos()
		{
			// The calls follow the alphabetical order of the field names, not the order of the
			// enum. Each field's position comes from the cast enum value passed as the index
			// argument, so reordering the calls does not move any field.
			AddFieldIndexEnumForElementName(typeof(PurchCompanyComplianceDetailFieldIndex), "PurchCompanyComplianceDetailEntity");
			// CmpId is flagged as a foreign key here (fifth argument true) but is not nullable.
			// Every compliance detail row must therefore reference a 12-character company key.
			AddElementFieldInfo("PurchCompanyComplianceDetailEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)PurchCompanyComplianceDetailFieldIndex.CmpId, 12, 0, 0);
			// PcrComment allows up to 500 characters and may be null. It is the only free-text
			// field of this entity.
			AddElementFieldInfo("PurchCompanyComplianceDetailEntity", "PcrComment", typeof(System.String), false, false, false, true,  (int)PurchCompanyComplianceDetailFieldIndex.PcrComment, 500, 0, 0);
			AddElementFieldInfo("PurchCompanyComplianceDetailEntity", "PcrCreatedBy", typeof(System.String), false, false, false, false,  (int)PurchCompanyComplianceDetailFieldIndex.PcrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PurchCompanyComplianceDetailEntity", "PcrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PurchCompanyComplianceDetailFieldIndex.PcrCreatedOn, 0, 0, 0);
			// PcrFromDate and PcrToDate are nullable DateTime values, so a row may leave either
			// bound empty. The audit timestamps, by contrast, are plain non-nullable DateTime.
			AddElementFieldInfo("PurchCompanyComplianceDetailEntity", "PcrFromDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PurchCompanyComplianceDetailFieldIndex.PcrFromDate, 0, 0, 0);
			// PcrId is the single primary key of this entity. The other two 12-character strings,
			// CmpId and PtmId, are both flagged as foreign keys.
			AddElementFieldInfo("PurchCompanyComplianceDetailEntity", "PcrId", typeof(System.String), true, false, false, false,  (int)PurchCompanyComplianceDetailFieldIndex.PcrId, 12, 0, 0);
			AddElementFieldInfo("PurchCompanyComplianceDetailEntity", "PcrIsApplicable", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PurchCompanyComplianceDetailFieldIndex.PcrIsApplicable, 0, 0, 0);
			AddElementFieldInfo("PurchCompanyComplianceDetailEntity", "PcrToDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PurchCompanyComplianceDetailFieldIndex.PcrToDate, 0, 0, 0);
			AddElementFieldInfo("PurchCompanyComplianceDetailEntity", "PcrUpdatedBy", typeof(System.String), false, false, false, false,  (int)PurchCompanyComplianceDetailFieldIndex.PcrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PurchCompanyComplianceDetailEntity", "PcrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PurchCompanyComplianceDetailFieldIndex.PcrUpdatedOn, 0, 0, 0);
			// PtmId is the second non-nullable foreign key of this entity. Both of its foreign
			// keys must be present on every row.
			AddElementFieldInfo("PurchCompanyComplianceDetailEntity", "PtmId", typeof(System.String), false, true, false, false,  (int)PurchCompanyComplianceDetailFieldIndex.PtmId, 12, 0, 0);
			AddElementFieldInfo("PurchCompanyComplianceDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PurchCompanyComplianceDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits PurchCompanyComplianceQuestionEntity's FieldInfo objects</summary>
		private void InitPurchCompanyComplianceQuestionEntityInfos()
		{
			// The compliance question entity registers no foreign key. Of its seven fields, PcqId
			// is the only key.
			AddFieldIndexEnumForElementName(typeof(PurchCompanyComplianceQuestionFieldIndex), "PurchCompanyComplianceQuestionEntity");
			AddElementFieldInfo("PurchCompanyComplianceQuestionEntity", "PcqCreatedBy", typeof(System.String), false, false, false, false,  (int)PurchCompanyComplianceQuestionFieldIndex.PcqCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PurchCompanyComplianceQuestionEntity", "PcqCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PurchCompanyComplianceQuestionFieldIndex.PcqCreatedOn, 0, 0, 0);
			// PcqDescription allows up to 500 characters and, unlike the comment on the detail
			// entity, is not nullable. A question must therefore carry a description.
			AddElementFieldInfo("PurchCompanyComplianceQuestionEntity", "PcqDescription", typeof(System.String), false, false, false, false,  (int)PurchCompanyComplianceQuestionFieldIndex.PcqDescription, 500, 0, 0);
			AddElementFieldInfo("PurchCompanyComplianceQuestionEntity", "PcqId", typeof(System.String), true, false, false, false,  (int)PurchCompanyComplianceQuestionFieldIndex.PcqId, 12, 0, 0);
			AddElementFieldInfo("PurchCompanyComplianceQuestionEntity", "PcqUpdatedBy", typeof(System.String), false, false, false, false,  (int)PurchCompanyComplianceQuestionFieldIndex.PcqUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PurchCompanyComplianceQuestionEntity", "PcqUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PurchCompanyComplianceQuestionFieldIndex.PcqUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PurchCompanyComplianceQuestionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PurchCompanyComplianceQuestionFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits PURCHCompanyCreditDaysDiscountEntity's FieldInfo objects</summary>
		private void InitPURCHCompanyCreditDaysDiscountEntityInfos()
		{
			// This entity's primary key PddId reappears as a non-nullable foreign key in the
			// office link entity registered next. Both use the same 12-character string shape.
			AddFieldIndexEnumForElementName(typeof(PURCHCompanyCreditDaysDiscountFieldIndex), "PURCHCompanyCreditDaysDiscountEntity");
			AddElementFieldInfo("PURCHCompanyCreditDaysDiscountEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)PURCHCompanyCreditDaysDiscountFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("PURCHCompanyCreditDaysDiscountEntity", "PddCreatedBy", typeof(System.String), false, false, false, false,  (int)PURCHCompanyCreditDaysDiscountFieldIndex.PddCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PURCHCompanyCreditDaysDiscountEntity", "PddCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PURCHCompanyCreditDaysDiscountFieldIndex.PddCreatedOn, 0, 0, 0);
			// PddDays is an Int32 with precision 10 and scale 0. Ten digits cover the largest
			// Int32, 2147483647, so the precision matches the full range of the type.
			AddElementFieldInfo("PURCHCompanyCreditDaysDiscountEntity", "PddDays", typeof(System.Int32), false, false, false, false,  (int)PURCHCompanyCreditDaysDiscountFieldIndex.PddDays, 0, 0, 10);
			// PddDiscount is a non-nullable decimal with precision 18 and scale 2. That leaves 16
			// digits before the point and 2 after, so the largest value is 9999999999999999.99. It
			// is one digit narrower than the precision-19 amounts in the insurance entities.
			AddElementFieldInfo("PURCHCompanyCreditDaysDiscountEntity", "PddDiscount", typeof(System.Decimal), false, false, false, false,  (int)PURCHCompanyCreditDaysDiscountFieldIndex.PddDiscount, 0, 2, 18);
			AddElementFieldInfo("PURCHCompanyCreditDaysDiscountEntity", "PddId", typeof(System.String), true, false, false, false,  (int)PURCHCompanyCreditDaysDiscountFieldIndex.PddId, 12, 0, 0);
			// PddIsDeleted is a non-nullable Boolean, so a row is always either deleted or not.
			// There is no third, unset state as there is for CroDeleted.
			AddElementFieldInfo("PURCHCompanyCreditDaysDiscountEntity", "PddIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)PURCHCompanyCreditDaysDiscountFieldIndex.PddIsDeleted, 0, 0, 0);
			AddElementFieldInfo("PURCHCompanyCreditDaysDiscountEntity", "PddUpdatedBy", typeof(System.String), false, false, false, false,  (int)PURCHCompanyCreditDaysDiscountFieldIndex.PddUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PURCHCompanyCreditDaysDiscountEntity", "PddUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PURCHCompanyCreditDaysDiscountFieldIndex.PddUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PURCHCompanyCreditDaysDiscountEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PURCHCompanyCreditDaysDiscountFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits PURCHCompanyDiscountOfficeLinkEntity's FieldInfo objects</summary>
		private void InitPURCHCompanyDiscountOfficeLinkEntityInfos()
		{
			// Registers the office link entity, which has two company-related fields. Only PddId
			// among them is marked as a foreign key.
			AddFieldIndexEnumForElementName(typeof(PURCHCompanyDiscountOfficeLinkFieldIndex), "PURCHCompanyDiscountOfficeLinkEntity");
			// CmpIdOffice is a nullable 12-character string that is not flagged as a foreign key.
			// Rows may therefore omit it.
			AddElementFieldInfo("PURCHCompanyDiscountOfficeLinkEntity", "CmpIdOffice", typeof(System.String), false, false, false, true,  (int)PURCHCompanyDiscountOfficeLinkFieldIndex.CmpIdOffice, 12, 0, 0);
			// PddId is a required foreign key with the same 12-character length as the PddId
			// primary key registered in the credit-days discount method. A value longer than 12
			// characters cannot fit the limit on either side.
			AddElementFieldInfo("PURCHCompanyDiscountOfficeLinkEntity", "PddId", typeof(System.String), false, true, false, false,  (int)PURCHCompanyDiscountOfficeLinkFieldIndex.PddId, 12, 0, 0);
			AddElementFieldInfo("PURCHCompanyDiscountOfficeLinkEntity", "PdoCreatedBy", typeof(System.String), false, false, false, false,  (int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PURCHCompanyDiscountOfficeLinkEntity", "PdoCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PURCHCompanyDiscountOfficeLinkEntity", "PdoId", typeof(System.String), true, false, false, false,  (int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoId, 12, 0, 0);
			AddElementFieldInfo("PURCHCompanyDiscountOfficeLinkEntity", "PdoIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoIsDeleted, 0, 0, 0);
			AddElementFieldInfo("PURCHCompanyDiscountOfficeLinkEntity", "PdoUpdatedBy", typeof(System.String), false, false, false, false,  (int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PURCHCompanyDiscountOfficeLinkEntity", "PdoUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PURCHCompanyDiscountOfficeLinkEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PURCHCompanyDiscountOfficeLinkFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits PURCHDisputeInvoiceReasonEntity's FieldInfo objects</summary>
		private void InitPURCHDisputeInvoiceReasonEntityInfos()
		{
			// This entity's only foreign key is numeric, SciId. Every other key registered in this
			// class is a string.
			AddFieldIndexEnumForElementName(typeof(PURCHDisputeInvoiceReasonFieldIndex), "PURCHDisputeInvoiceReasonEntity");
			// DirActive is a required Boolean, so every row states whether the reason is active.
			AddElementFieldInfo("PURCHDisputeInvoiceReasonEntity", "DirActive", typeof(System.Boolean), false, false, false, false,  (int)PURCHDisputeInvoiceReasonFieldIndex.DirActive, 0, 0, 0);
			AddElementFieldInfo("PURCHDisputeInvoiceReasonEntity", "DirCreatedBy", typeof(System.String), false, false, false, false,  (int)PURCHDisputeInvoiceReasonFieldIndex.DirCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PURCHDisputeInvoiceReasonEntity", "DirCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PURCHDisputeInvoiceReasonFieldIndex.DirCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PURCHDisputeInvoiceReasonEntity", "DirDescription", typeof(System.String), false, false, false, true,  (int)PURCHDisputeInvoiceReasonFieldIndex.DirDescription, 100, 0, 0);
			AddElementFieldInfo("PURCHDisputeInvoiceReasonEntity", "DirId", typeof(System.String), true, false, false, false,  (int)PURCHDisputeInvoiceReasonFieldIndex.DirId, 12, 0, 0);
			AddElementFieldInfo("PURCHDisputeInvoiceReasonEntity", "DirUpdatedBy", typeof(System.String), false, false, false, false,  (int)PURCHDisputeInvoiceReasonFieldIndex.DirUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PURCHDisputeInvoiceReasonEntity", "DirUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PURCHDisputeInvoiceReasonFieldIndex.DirUpdatedOn, 0, 0, 0);
			// DirUsedBy is a nullable string with a maximum length of 1. It is the narrowest
			// string field registered in this class.
			AddElementFieldInfo("PURCHDisputeInvoiceReasonEntity", "DirUsedBy", typeof(System.String), false, false, false, true,  (int)PURCHDisputeInvoiceReasonFieldIndex.DirUsedBy, 1, 0, 0);
			AddElementFieldInfo("PURCHDisputeInvoiceReasonEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PURCHDisputeInvoiceReasonFieldIndex.Rowguid, 0, 0, 0);
			// SciId is an Int16 foreign key with precision 5. Five digits cover the largest Int16,
			// 32767, so precision 5 spans the type's whole range.
			AddElementFieldInfo("PURCHDisputeInvoiceReasonEntity", "SciId", typeof(System.Int16), false, true, false, false,  (int)PURCHDisputeInvoiceReasonFieldIndex.SciId, 0, 0, 5);
		}
		
		/// <summary>Inits PURCHIncoTermEntity's FieldInfo objects</summary>
		private void InitPURCHIncoTermEntityInfos()
		{
			// Registers the incoterm entity, which has no foreign key. Its three descriptive texts
			// have different limits: code 5, name 100 and description 2000.
			AddFieldIndexEnumForElementName(typeof(PURCHIncoTermFieldIndex), "PURCHIncoTermEntity");
			AddElementFieldInfo("PURCHIncoTermEntity", "ItsActive", typeof(System.Boolean), false, false, false, false,  (int)PURCHIncoTermFieldIndex.ItsActive, 0, 0, 0);
			// ItsCode is required and limited to 5 characters. ItsName is also required, but
			// allows up to 100 characters.
			AddElementFieldInfo("PURCHIncoTermEntity", "ItsCode", typeof(System.String), false, false, false, false,  (int)PURCHIncoTermFieldIndex.ItsCode, 5, 0, 0);
			AddElementFieldInfo("PURCHIncoTermEntity", "ItsCreatedBy", typeof(System.String), false, false, false, false,  (int)PURCHIncoTermFieldIndex.ItsCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PURCHIncoTermEntity", "ItsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PURCHIncoTermFieldIndex.ItsCreatedOn, 0, 0, 0);
			// ItsDescription may be null and allows up to 2000 characters. That is the longest
			// maximum length registered in this class.
			AddElementFieldInfo("PURCHIncoTermEntity", "ItsDescription", typeof(System.String), false, false, false, true,  (int)PURCHIncoTermFieldIndex.ItsDescription, 2000, 0, 0);
			AddElementFieldInfo("PURCHIncoTermEntity", "ItsId", typeof(System.String), true, false, false, false,  (int)PURCHIncoTermFieldIndex.ItsId, 12, 0, 0);
			AddElementFieldInfo("PURCHIncoTermEntity", "ItsName", typeof(System.String), false, false, false, false,  (int)PURCHIncoTermFieldIndex.ItsName, 100, 0, 0);
			AddElementFieldInfo("PURCHIncoTermEntity", "ItsUpdatedBy", typeof(System.String), false, false, false, false,  (int)PURCHIncoTermFieldIndex.ItsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PURCHIncoTermEntity", "ItsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PURCHIncoTermFieldIndex.ItsUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PURCHIncoTermEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PURCHIncoTermFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits PURCHInsuranceHullMachineryEntity's FieldInfo objects</summary>
		private void InitPURCHInsuranceHullMachineryEntityInfos()
		{
			// Registers the hull and machinery entity, the largest in this class with 38 fields.
			// Most of these are nullable monetary amounts that share one decimal shape.
			AddFieldIndexEnumForElementName(typeof(PURCHInsuranceHullMachineryFieldIndex), "PURCHInsuranceHullMachineryEntity");
			// The five CmpId-prefixed fields are foreign keys that are also nullable. A row can
			// therefore leave any of those company references empty.
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "CmpIdHmlead", typeof(System.String), false, true, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.CmpIdHmlead, 12, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "CmpIdIvlead", typeof(System.String), false, true, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.CmpIdIvlead, 12, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "CmpIdLoHlead", typeof(System.String), false, true, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.CmpIdLoHlead, 12, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "CmpIdReInsured", typeof(System.String), false, true, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.CmpIdReInsured, 12, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "CmpIdWarLead", typeof(System.String), false, true, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.CmpIdWarLead, 12, 0, 0);
			// CurId is a required string of at most 3 characters. It is registered as a plain
			// field, not as a foreign key.
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "CurId", typeof(System.String), false, false, false, false,  (int)PURCHInsuranceHullMachineryFieldIndex.CurId, 3, 0, 0);
			// Every nullable decimal amount in this entity uses scale 2 and precision 19. That
			// allows 17 digits before the point, so the largest value is 99999999999999999.99.
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmAmd", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmAmd, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmCollisionDeductible", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmCollisionDeductible, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmCreatedBy", typeof(System.String), false, false, false, false,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmEndDate, 0, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmHmamount", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmHmamount, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmHmamount2", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmHmamount2, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmHmdeductible", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmHmdeductible, 0, 2, 19);
			// PhmHmriskNo and PhmLoHriskNo are nullable strings of up to 50 characters. They are
			// registered as plain fields, not keys.
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmHmriskNo", typeof(System.String), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmHmriskNo, 50, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmIceDamageDeductible", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmIceDamageDeductible, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmIceDamagePremium", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmIceDamagePremium, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmIceDamagePremium2", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmIceDamagePremium2, 0, 2, 19);
			// PhmId is the single 12-character primary key of this entity.
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmId", typeof(System.String), true, false, false, false,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmId, 12, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmIsDeleted, 0, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmIvamount", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmIvamount, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmIvamount2", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmIvamount2, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmIvpremium", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmIvpremium, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmIvpremium2", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmIvpremium2, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmLoHbasis", typeof(System.String), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmLoHbasis, 50, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmLoHdailyAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmLoHdailyAmount, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmLoHpremium", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmLoHpremium, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmLoHriskNo", typeof(System.String), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmLoHriskNo, 50, 0, 0);
			// PhmPrimaryContact allows up to 512 characters and may be null. The same length is
			// used for PaiPrimaryContact in the next method.
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmPrimaryContact", typeof(System.String), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmPrimaryContact, 512, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmStartDate, 0, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmUpdatedBy", typeof(System.String), false, false, false, false,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmWarAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmWarAmount, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmWarAmount2", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmWarAmount2, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmWarPremium", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmWarPremium, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PhmWarPremium2", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsuranceHullMachineryFieldIndex.PhmWarPremium2, 0, 2, 19);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "PviId", typeof(System.String), false, true, false, false,  (int)PURCHInsuranceHullMachineryFieldIndex.PviId, 12, 0, 0);
			AddElementFieldInfo("PURCHInsuranceHullMachineryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PURCHInsuranceHullMachineryFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits PURCHInsurancePiclubEntity's FieldInfo objects</summary>
		private void InitPURCHInsurancePiclubEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(PURCHInsurancePiclubFieldIndex), "PURCHInsurancePiclubEntity");
			// CmpIdFdclub and CmpIdPilead are foreign keys that are also nullable. Either company
			// reference may be left empty.
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "CmpIdFdclub", typeof(System.String), false, true, false, true,  (int)PURCHInsurancePiclubFieldIndex.CmpIdFdclub, 12, 0, 0);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "CmpIdPilead", typeof(System.String), false, true, false, true,  (int)PURCHInsurancePiclubFieldIndex.CmpIdPilead, 12, 0, 0);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "CurId", typeof(System.String), false, false, false, false,  (int)PURCHInsurancePiclubFieldIndex.CurId, 3, 0, 0);
			// Every decimal registered in this method has scale 2 and precision 19, so each holds
			// at most 17 integer digits plus 2 decimal places.
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiAllOthers", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiAllOthers, 0, 2, 19);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiCargo", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiCargo, 0, 2, 19);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiCreatedBy", typeof(System.String), false, false, false, false,  (int)PURCHInsurancePiclubFieldIndex.PaiCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PURCHInsurancePiclubFieldIndex.PaiCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiCrew", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiCrew, 0, 2, 19);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiEndDate, 0, 0, 0);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiFdd", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiFdd, 0, 2, 19);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiFddpremium", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiFddpremium, 0, 2, 19);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiFfo", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiFfo, 0, 2, 19);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiGa", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiGa, 0, 2, 19);
			// PaiId is this entity's single primary key, in the same 12-character shape as the
			// keys of the other eight entities.
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiId", typeof(System.String), true, false, false, false,  (int)PURCHInsurancePiclubFieldIndex.PaiId, 12, 0, 0);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)PURCHInsurancePiclubFieldIndex.PaiIsDeleted, 0, 0, 0);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiPassengers", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiPassengers, 0, 2, 19);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiPipremium", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiPipremium, 0, 2, 19);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiPiriskNo", typeof(System.String), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiPiriskNo, 50, 0, 0);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiPollution", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiPollution, 0, 2, 19);
			// PaiPrimaryContact uses the same nullable 512-character limit as PhmPrimaryContact.
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiPrimaryContact", typeof(System.String), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiPrimaryContact, 512, 0, 0);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiProperty", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiProperty, 0, 2, 19);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiRdc", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiRdc, 0, 2, 19);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiStartDate, 0, 0, 0);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiStowawaysDiversion", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiStowawaysDiversion, 0, 2, 19);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiStsoperations", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiStsoperations, 0, 2, 19);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiUpdatedBy", typeof(System.String), false, false, false, false,  (int)PURCHInsurancePiclubFieldIndex.PaiUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PURCHInsurancePiclubFieldIndex.PaiUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PaiUslj", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PURCHInsurancePiclubFieldIndex.PaiUslj, 0, 2, 19);
			// PviId is a required 12-character foreign key, just as in the hull and machinery
			// entity.
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "PviId", typeof(System.String), false, true, false, false,  (int)PURCHInsurancePiclubFieldIndex.PviId, 12, 0, 0);
			// Rowguid ends the last method, and no field in this class is registered as read-only.
			// The third Boolean argument is false in every call.
			AddElementFieldInfo("PURCHInsurancePiclubEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PURCHInsurancePiclubFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
