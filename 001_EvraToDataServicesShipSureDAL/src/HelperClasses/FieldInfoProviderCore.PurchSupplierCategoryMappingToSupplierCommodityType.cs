/*
 * Registers column metadata with the LLBLGen Pro field-info provider for twelve entities, one
 * private initializer each, all inside the partial class FieldInfoProviderCore, so they can only
 * be called from within that class. Each initializer first binds the entity's element name to its
 * FieldIndex enum through AddFieldIndexEnumForElementName. It then makes one AddElementFieldInfo
 * call per field. Each of those calls passes the .NET type, the key and nullability flags, the
 * enum index and the size limits. The calls share no state of their own; everything they register
 * goes into the dictionaries held by the FieldInfoProviderBase base class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Fills the dictionary with the FieldInfo objects for the entity with the type specified</summary>
		private void InitPurchSupplierCategoryMappingEntityInfos()
		{
			// Binds the element name "PurchSupplierCategoryMappingEntity" to
			// PurchSupplierCategoryMappingFieldIndex. Every AddElementFieldInfo call below repeats
			// that exact literal as its first argument, because the element name is the key that
			// joins the enum to the field infos.
			base.AddFieldIndexEnumForElementName(typeof(PurchSupplierCategoryMappingFieldIndex), "PurchSupplierCategoryMappingEntity");

			// The positional arguments are: element name, field name, .NET type, isPrimaryKey,
			// isForeignKey, isReadOnly, isNullable, field index, max length, scale and precision.
			// Traced for CmpId, that gives a string that is not a primary key, is a foreign key,
			// is writable and is not nullable, with at most 12 characters. The index comes from
			// the enum member rather than from where the call sits, so the alphabetical order of
			// the calls does not set the positions.
			base.AddElementFieldInfo("PurchSupplierCategoryMappingEntity", "CmpId", typeof(System.String), false, true, false, false, (int)PurchSupplierCategoryMappingFieldIndex.CmpId, 12, 0, 0);
			// PucId is set up like CmpId but with isNullable true. Because System.String is
			// already a reference type, that flag is the only place its nullability is recorded.
			base.AddElementFieldInfo("PurchSupplierCategoryMappingEntity", "PucId", typeof(System.String), false, true, false, true, (int)PurchSupplierCategoryMappingFieldIndex.PucId, 12, 0, 0);
			// Rowguid is a fixed-size Guid, so max length, scale and precision are all 0. Here it
			// is neither a key nor nullable.
			base.AddElementFieldInfo("PurchSupplierCategoryMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PurchSupplierCategoryMappingFieldIndex.Rowguid, 0, 0, 0);
			// Audit names such as SumCreatedBy and SumUpdatedBy are capped at 20 characters, while
			// the id fields in this entity use 12.
			base.AddElementFieldInfo("PurchSupplierCategoryMappingEntity", "SumCreatedBy", typeof(System.String), false, false, false, false, (int)PurchSupplierCategoryMappingFieldIndex.SumCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PurchSupplierCategoryMappingEntity", "SumCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PurchSupplierCategoryMappingFieldIndex.SumCreatedOn, 0, 0, 0);
			// SumId is the only field in this entity whose isPrimaryKey flag is true, so the
			// entity has a single-column key.
			base.AddElementFieldInfo("PurchSupplierCategoryMappingEntity", "SumId", typeof(System.String), true, false, false, false, (int)PurchSupplierCategoryMappingFieldIndex.SumId, 12, 0, 0);
			base.AddElementFieldInfo("PurchSupplierCategoryMappingEntity", "SumIsDeleted", typeof(System.Boolean), false, false, false, false, (int)PurchSupplierCategoryMappingFieldIndex.SumIsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PurchSupplierCategoryMappingEntity", "SumUpdatedBy", typeof(System.String), false, false, false, false, (int)PurchSupplierCategoryMappingFieldIndex.SumUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PurchSupplierCategoryMappingEntity", "SumUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PurchSupplierCategoryMappingFieldIndex.SumUpdatedOn, 0, 0, 0);
		}
		/// <summary>Fills the dictionary with the FieldInfo objects for the entity with the type specified</summary>
		private void InitPurchTypeComplianceQuestionsMappingEntityInfos()
		{
			// Binds "PurchTypeComplianceQuestionsMappingEntity" to its FieldIndex enum before the
			// fields are added under the same literal.
			base.AddFieldIndexEnumForElementName(typeof(PurchTypeComplianceQuestionsMappingFieldIndex), "PurchTypeComplianceQuestionsMappingEntity");

			// PatId and PcqId, on the next line, are both non-nullable foreign keys of 12
			// characters. The primary key is PtmId, not either of them.
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PatId", typeof(System.String), false, true, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PatId, 12, 0, 0);
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PcqId", typeof(System.String), false, true, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PcqId, 12, 0, 0);
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PtmCreatedBy", typeof(System.String), false, false, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PtmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmCreatedOn, 0, 0, 0);
			// PtmDeleted and the flags that follow (PtmDocument, PtmFromToDate, PtmIsBoolean,
			// PtmIsFreeText) are plain System.Boolean with isNullable false. Each row must
			// therefore carry a definite true or false for every one of them.
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PtmDeleted", typeof(System.Boolean), false, false, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PtmDocument", typeof(System.Boolean), false, false, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmDocument, 0, 0, 0);
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PtmFromToDate", typeof(System.Boolean), false, false, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmFromToDate, 0, 0, 0);
			// PtmId is this entity's sole primary key. Like every key id in this file except the
			// Rowguid key of QuoteAuthorizationAuditLogEntity, it is a 12-character string.
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PtmId", typeof(System.String), true, false, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmId, 12, 0, 0);
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PtmIsBoolean", typeof(System.Boolean), false, false, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmIsBoolean, 0, 0, 0);
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PtmIsFreeText", typeof(System.Boolean), false, false, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmIsFreeText, 0, 0, 0);
			// PtmSortOrder is the only numeric field here. Its precision of 10 matches the digit
			// count of Int32.MaxValue, 2,147,483,647, and scale 0 means no fractional part.
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PtmSortOrder", typeof(System.Int32), false, false, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmSortOrder, 0, 0, 10);
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PtmUpdatedBy", typeof(System.String), false, false, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "PtmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.PtmUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PurchTypeComplianceQuestionsMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PurchTypeComplianceQuestionsMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Fills the dictionary with the FieldInfo objects for the entity with the type specified</summary>
		private void InitPURCHVesInsuranceAuditLogEntityInfos()
		{
			// Binds "PURCHVesInsuranceAuditLogEntity" to PURCHVesInsuranceAuditLogFieldIndex for
			// the field registrations that follow.
			base.AddFieldIndexEnumForElementName(typeof(PURCHVesInsuranceAuditLogFieldIndex), "PURCHVesInsuranceAuditLogEntity");

			// PviId, along with VieId further down, is flagged as a non-nullable foreign key. A
			// log row must therefore hold both values.
			base.AddElementFieldInfo("PURCHVesInsuranceAuditLogEntity", "PviId", typeof(System.String), false, true, false, false, (int)PURCHVesInsuranceAuditLogFieldIndex.PviId, 12, 0, 0);
			// RoleIdentifier is nullable and not flagged as a key, unlike the two foreign-key ids
			// around it.
			base.AddElementFieldInfo("PURCHVesInsuranceAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, true, (int)PURCHVesInsuranceAuditLogFieldIndex.RoleIdentifier, 12, 0, 0);
			base.AddElementFieldInfo("PURCHVesInsuranceAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PURCHVesInsuranceAuditLogFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PURCHVesInsuranceAuditLogEntity", "VieId", typeof(System.String), false, true, false, false, (int)PURCHVesInsuranceAuditLogFieldIndex.VieId, 12, 0, 0);
			base.AddElementFieldInfo("PURCHVesInsuranceAuditLogEntity", "VilCreatedBy", typeof(System.String), false, false, false, false, (int)PURCHVesInsuranceAuditLogFieldIndex.VilCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PURCHVesInsuranceAuditLogEntity", "VilCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PURCHVesInsuranceAuditLogFieldIndex.VilCreatedOn, 0, 0, 0);
			// VilEventDesc allows up to 200 characters, the longest text field in this entity.
			base.AddElementFieldInfo("PURCHVesInsuranceAuditLogEntity", "VilEventDesc", typeof(System.String), false, false, false, false, (int)PURCHVesInsuranceAuditLogFieldIndex.VilEventDesc, 200, 0, 0);
			// VilId is the single primary key. PviId and VieId are only foreign keys.
			base.AddElementFieldInfo("PURCHVesInsuranceAuditLogEntity", "VilId", typeof(System.String), true, false, false, false, (int)PURCHVesInsuranceAuditLogFieldIndex.VilId, 12, 0, 0);
			base.AddElementFieldInfo("PURCHVesInsuranceAuditLogEntity", "VilUpdatedBy", typeof(System.String), false, false, false, false, (int)PURCHVesInsuranceAuditLogFieldIndex.VilUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PURCHVesInsuranceAuditLogEntity", "VilUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PURCHVesInsuranceAuditLogFieldIndex.VilUpdatedOn, 0, 0, 0);
			// VilUpdatedOnUtc is typed Nullable<DateTime> with isNullable true, while VilUpdatedOn
			// above it is a plain, required DateTime. Code that reads both has to handle a missing
			// UTC value.
			base.AddElementFieldInfo("PURCHVesInsuranceAuditLogEntity", "VilUpdatedOnUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PURCHVesInsuranceAuditLogFieldIndex.VilUpdatedOnUtc, 0, 0, 0);
		}
		/// <summary>Fills the dictionary with the FieldInfo objects for the entity with the type specified</summary>
		private void InitPURCHVesInsuranceEventTypeEntityInfos()
		{
			// Binds "PURCHVesInsuranceEventTypeEntity" to PURCHVesInsuranceEventTypeFieldIndex.
			base.AddFieldIndexEnumForElementName(typeof(PURCHVesInsuranceEventTypeFieldIndex), "PURCHVesInsuranceEventTypeEntity");

			base.AddElementFieldInfo("PURCHVesInsuranceEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PURCHVesInsuranceEventTypeFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PURCHVesInsuranceEventTypeEntity", "VieCreatedBy", typeof(System.String), false, false, false, false, (int)PURCHVesInsuranceEventTypeFieldIndex.VieCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PURCHVesInsuranceEventTypeEntity", "VieCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PURCHVesInsuranceEventTypeFieldIndex.VieCreatedOn, 0, 0, 0);
			// VieId is the primary key here and has the same name as the VieId foreign-key field
			// registered for PURCHVesInsuranceAuditLogEntity.
			base.AddElementFieldInfo("PURCHVesInsuranceEventTypeEntity", "VieId", typeof(System.String), true, false, false, false, (int)PURCHVesInsuranceEventTypeFieldIndex.VieId, 12, 0, 0);
			// VieName is required, with at most 50 characters.
			base.AddElementFieldInfo("PURCHVesInsuranceEventTypeEntity", "VieName", typeof(System.String), false, false, false, false, (int)PURCHVesInsuranceEventTypeFieldIndex.VieName, 50, 0, 0);
			base.AddElementFieldInfo("PURCHVesInsuranceEventTypeEntity", "VieUpdatedBy", typeof(System.String), false, false, false, false, (int)PURCHVesInsuranceEventTypeFieldIndex.VieUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PURCHVesInsuranceEventTypeEntity", "VieUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PURCHVesInsuranceEventTypeFieldIndex.VieUpdatedOn, 0, 0, 0);
		}
		/// <summary>Fills the dictionary with the FieldInfo objects for the entity with the type specified</summary>
		private void InitPURCHVesselInsuranceEntityInfos()
		{
			// Binds "PURCHVesselInsuranceEntity" to PURCHVesselInsuranceFieldIndex.
			base.AddFieldIndexEnumForElementName(typeof(PURCHVesselInsuranceFieldIndex), "PURCHVesselInsuranceEntity");

			// CmpIdBroker and PviClientCmpId are both foreign keys that are also nullable. A row
			// may leave either one empty, unlike the required foreign key VesId at the end.
			base.AddElementFieldInfo("PURCHVesselInsuranceEntity", "CmpIdBroker", typeof(System.String), false, true, false, true, (int)PURCHVesselInsuranceFieldIndex.CmpIdBroker, 12, 0, 0);
			base.AddElementFieldInfo("PURCHVesselInsuranceEntity", "PviClientCmpId", typeof(System.String), false, true, false, true, (int)PURCHVesselInsuranceFieldIndex.PviClientCmpId, 12, 0, 0);
			base.AddElementFieldInfo("PURCHVesselInsuranceEntity", "PviCreatedBy", typeof(System.String), false, false, false, false, (int)PURCHVesselInsuranceFieldIndex.PviCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PURCHVesselInsuranceEntity", "PviCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PURCHVesselInsuranceFieldIndex.PviCreatedOn, 0, 0, 0);
			// PviId is the single primary key and has the same name as the foreign key PviId in
			// PURCHVesInsuranceAuditLogEntity.
			base.AddElementFieldInfo("PURCHVesselInsuranceEntity", "PviId", typeof(System.String), true, false, false, false, (int)PURCHVesselInsuranceFieldIndex.PviId, 12, 0, 0);
			// PviInsBy holds exactly one character at most (max length 1) and is required.
			base.AddElementFieldInfo("PURCHVesselInsuranceEntity", "PviInsBy", typeof(System.String), false, false, false, false, (int)PURCHVesselInsuranceFieldIndex.PviInsBy, 1, 0, 0);
			base.AddElementFieldInfo("PURCHVesselInsuranceEntity", "PviIsDeleted", typeof(System.Boolean), false, false, false, false, (int)PURCHVesselInsuranceFieldIndex.PviIsDeleted, 0, 0, 0);
			// PviManager is an optional text field of up to 50 characters and is not a key.
			base.AddElementFieldInfo("PURCHVesselInsuranceEntity", "PviManager", typeof(System.String), false, false, false, true, (int)PURCHVesselInsuranceFieldIndex.PviManager, 50, 0, 0);
			base.AddElementFieldInfo("PURCHVesselInsuranceEntity", "PviUpdatedBy", typeof(System.String), false, false, false, false, (int)PURCHVesselInsuranceFieldIndex.PviUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PURCHVesselInsuranceEntity", "PviUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PURCHVesselInsuranceFieldIndex.PviUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PURCHVesselInsuranceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PURCHVesselInsuranceFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a required 12-character foreign key.
			base.AddElementFieldInfo("PURCHVesselInsuranceEntity", "VesId", typeof(System.String), false, true, false, false, (int)PURCHVesselInsuranceFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Fills the dictionary with the FieldInfo objects for the entity with the type specified</summary>
		private void InitQuoteAuthorizationAuditLogEntityInfos()
		{
			// Binds "QuoteAuthorizationAuditLogEntity" to QuoteAuthorizationAuditLogFieldIndex.
			// None of the fields registered below has its isForeignKey flag set.
			base.AddFieldIndexEnumForElementName(typeof(QuoteAuthorizationAuditLogFieldIndex), "QuoteAuthorizationAuditLogEntity");

			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "AccId", typeof(System.String), false, false, false, false, (int)QuoteAuthorizationAuditLogFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "CmpChosen", typeof(System.String), false, false, false, false, (int)QuoteAuthorizationAuditLogFieldIndex.CmpChosen, 12, 0, 0);
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "CmpRejected", typeof(System.String), false, false, false, false, (int)QuoteAuthorizationAuditLogFieldIndex.CmpRejected, 12, 0, 0);
			// Comments accepts up to 7000 characters, by far the largest max length registered in
			// this file.
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "Comments", typeof(System.String), false, false, false, false, (int)QuoteAuthorizationAuditLogFieldIndex.Comments, 7000, 0, 0);
			// CoyId is limited to 4 characters.
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "CoyId", typeof(System.String), false, false, false, false, (int)QuoteAuthorizationAuditLogFieldIndex.CoyId, 4, 0, 0);
			// CreatedBy here is capped at 12 characters, not the 20 used by the other created-by
			// and updated-by fields in this file.
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)QuoteAuthorizationAuditLogFieldIndex.CreatedBy, 12, 0, 0);
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)QuoteAuthorizationAuditLogFieldIndex.CreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "Office", typeof(System.String), false, false, false, false, (int)QuoteAuthorizationAuditLogFieldIndex.Office, 12, 0, 0);
			// OrderDesc (250 characters) and RspId below it are the only nullable fields in this
			// entity.
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "OrderDesc", typeof(System.String), false, false, false, true, (int)QuoteAuthorizationAuditLogFieldIndex.OrderDesc, 250, 0, 0);
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "OrdOrderNo", typeof(System.String), false, false, false, false, (int)QuoteAuthorizationAuditLogFieldIndex.OrdOrderNo, 20, 0, 0);
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "ReasonDesc", typeof(System.String), false, false, false, false, (int)QuoteAuthorizationAuditLogFieldIndex.ReasonDesc, 100, 0, 0);
			// Rowguid is this entity's primary key, so rows are identified by a Guid rather than
			// by a string id.
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "Rowguid", typeof(System.Guid), true, false, false, false, (int)QuoteAuthorizationAuditLogFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "RspId", typeof(System.String), false, false, false, true, (int)QuoteAuthorizationAuditLogFieldIndex.RspId, 12, 0, 0);
			base.AddElementFieldInfo("QuoteAuthorizationAuditLogEntity", "Vessel", typeof(System.String), false, false, false, false, (int)QuoteAuthorizationAuditLogFieldIndex.Vessel, 12, 0, 0);
		}
		/// <summary>Fills the dictionary with the FieldInfo objects for the entity with the type specified</summary>
		private void InitSparePartTypeEntityInfos()
		{
			// Binds "SparePartTypeEntity" to SparePartTypeFieldIndex.
			base.AddFieldIndexEnumForElementName(typeof(SparePartTypeFieldIndex), "SparePartTypeEntity");

			base.AddElementFieldInfo("SparePartTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SparePartTypeFieldIndex.Rowguid, 0, 0, 0);
			// SptCode is required and limited to 6 characters.
			base.AddElementFieldInfo("SparePartTypeEntity", "SptCode", typeof(System.String), false, false, false, false, (int)SparePartTypeFieldIndex.SptCode, 6, 0, 0);
			// SptDescription (255 characters) and SptName (100 characters) are both nullable, so a
			// spare-part type can exist with only its code and id filled in.
			base.AddElementFieldInfo("SparePartTypeEntity", "SptDescription", typeof(System.String), false, false, false, true, (int)SparePartTypeFieldIndex.SptDescription, 255, 0, 0);
			// SptId is the single primary key.
			base.AddElementFieldInfo("SparePartTypeEntity", "SptId", typeof(System.String), true, false, false, false, (int)SparePartTypeFieldIndex.SptId, 12, 0, 0);
			base.AddElementFieldInfo("SparePartTypeEntity", "SptName", typeof(System.String), false, false, false, true, (int)SparePartTypeFieldIndex.SptName, 100, 0, 0);
			// SptUpdatedBy is nullable, but SptUpdatedOn below is a required DateTime. A row can
			// therefore carry an update time with no updater name.
			base.AddElementFieldInfo("SparePartTypeEntity", "SptUpdatedBy", typeof(System.String), false, false, false, true, (int)SparePartTypeFieldIndex.SptUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("SparePartTypeEntity", "SptUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SparePartTypeFieldIndex.SptUpdatedOn, 0, 0, 0);
		}
		/// <summary>Fills the dictionary with the FieldInfo objects for the entity with the type specified</summary>
		private void InitSupOrderLineEntityInfos()
		{
			// Binds "SupOrderLineEntity" to SupOrderLineFieldIndex. This is the largest entity in
			// this file, with 23 fields registered.
			base.AddFieldIndexEnumForElementName(typeof(SupOrderLineFieldIndex), "SupOrderLineEntity");

			// CmpId, CurId (3 characters) and DglId are nullable and not flagged as keys.
			base.AddElementFieldInfo("SupOrderLineEntity", "CmpId", typeof(System.String), false, false, false, true, (int)SupOrderLineFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("SupOrderLineEntity", "CurId", typeof(System.String), false, false, false, true, (int)SupOrderLineFieldIndex.CurId, 3, 0, 0);
			base.AddElementFieldInfo("SupOrderLineEntity", "DglId", typeof(System.String), false, false, false, true, (int)SupOrderLineFieldIndex.DglId, 12, 0, 0);
			// McaOrder is a Nullable<Int32> with precision 10, the digit count of Int32.MaxValue.
			base.AddElementFieldInfo("SupOrderLineEntity", "McaOrder", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupOrderLineFieldIndex.McaOrder, 0, 0, 10);
			base.AddElementFieldInfo("SupOrderLineEntity", "McaPartDesc", typeof(System.String), false, false, false, true, (int)SupOrderLineFieldIndex.McaPartDesc, 100, 0, 0);
			base.AddElementFieldInfo("SupOrderLineEntity", "McaPartId", typeof(System.String), false, false, false, true, (int)SupOrderLineFieldIndex.McaPartId, 12, 0, 0);
			// MunId is a nullable foreign key of up to 6 characters, so an order line may have no
			// value in it.
			base.AddElementFieldInfo("SupOrderLineEntity", "MunId", typeof(System.String), false, true, false, true, (int)SupOrderLineFieldIndex.MunId, 6, 0, 0);
			// RodDiscount is a Nullable<Decimal> with scale 2 and precision 18. That allows 16
			// digits before the decimal point and 2 after, so 12.5 fits, while 12.345 has one
			// decimal place too many.
			base.AddElementFieldInfo("SupOrderLineEntity", "RodDiscount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SupOrderLineFieldIndex.RodDiscount, 0, 2, 18);
			// RodId and RspId are required foreign keys, while the line's own primary key is
			// SolId.
			base.AddElementFieldInfo("SupOrderLineEntity", "RodId", typeof(System.String), false, true, false, false, (int)SupOrderLineFieldIndex.RodId, 12, 0, 0);
			base.AddElementFieldInfo("SupOrderLineEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SupOrderLineFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("SupOrderLineEntity", "RspId", typeof(System.String), false, true, false, false, (int)SupOrderLineFieldIndex.RspId, 12, 0, 0);
			// SolCannotSupply is stored as a Nullable<Int32> rather than a Boolean. SolExWorks and
			// SolMinSpend follow the same pattern, so callers read numbers here, not flags.
			base.AddElementFieldInfo("SupOrderLineEntity", "SolCannotSupply", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupOrderLineFieldIndex.SolCannotSupply, 0, 0, 10);
			// SolDangerousGoods is a Nullable<Boolean>, which allows three states: true, false and
			// no value.
			base.AddElementFieldInfo("SupOrderLineEntity", "SolDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SupOrderLineFieldIndex.SolDangerousGoods, 0, 0, 0);
			base.AddElementFieldInfo("SupOrderLineEntity", "SolExWorks", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupOrderLineFieldIndex.SolExWorks, 0, 0, 10);
			base.AddElementFieldInfo("SupOrderLineEntity", "SolHarmonizedNumber", typeof(System.String), false, false, false, true, (int)SupOrderLineFieldIndex.SolHarmonizedNumber, 20, 0, 0);
			base.AddElementFieldInfo("SupOrderLineEntity", "SolId", typeof(System.String), true, false, false, false, (int)SupOrderLineFieldIndex.SolId, 12, 0, 0);
			base.AddElementFieldInfo("SupOrderLineEntity", "SolMinSpend", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupOrderLineFieldIndex.SolMinSpend, 0, 0, 10);
			// SolNotes accepts up to 2000 characters and may be null.
			base.AddElementFieldInfo("SupOrderLineEntity", "SolNotes", typeof(System.String), false, false, false, true, (int)SupOrderLineFieldIndex.SolNotes, 2000, 0, 0);
			base.AddElementFieldInfo("SupOrderLineEntity", "SolPackSize", typeof(System.String), false, false, false, true, (int)SupOrderLineFieldIndex.SolPackSize, 50, 0, 0);
			// SolUnitPrice is a Nullable<Decimal> with scale 4 and precision 19, so it allows up
			// to 15 integer digits and 4 decimal places. For example, 123.4567 fits, while
			// 123.45678 needs a fifth decimal place.
			base.AddElementFieldInfo("SupOrderLineEntity", "SolUnitPrice", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SupOrderLineFieldIndex.SolUnitPrice, 0, 4, 19);
			base.AddElementFieldInfo("SupOrderLineEntity", "SolUnits", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupOrderLineFieldIndex.SolUnits, 0, 0, 10);
			// SolUpdatedBy and SolUpdatedOn are required even though most other fields on the line
			// are optional.
			base.AddElementFieldInfo("SupOrderLineEntity", "SolUpdatedBy", typeof(System.String), false, false, false, false, (int)SupOrderLineFieldIndex.SolUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("SupOrderLineEntity", "SolUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SupOrderLineFieldIndex.SolUpdatedOn, 0, 0, 0);
		}
		/// <summary>Fills the dictionary with the FieldInfo objects for the entity with the type specified</summary>
		private void InitSupplierEntityInfos()
		{
			// Binds "SupplierEntity" to SupplierFieldIndex.
			base.AddFieldIndexEnumForElementName(typeof(SupplierFieldIndex), "SupplierEntity");

			// CmpId is flagged as both primary key and foreign key. Together with PsuId two lines
			// down, it forms a two-field key, so lookups need both values.
			base.AddElementFieldInfo("SupplierEntity", "CmpId", typeof(System.String), true, true, false, false, (int)SupplierFieldIndex.CmpId, 12, 0, 0);
			// PsuAs400Code is an optional code of at most 5 characters.
			base.AddElementFieldInfo("SupplierEntity", "PsuAs400Code", typeof(System.String), false, false, false, true, (int)SupplierFieldIndex.PsuAs400Code, 5, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "PsuId", typeof(System.String), true, false, false, false, (int)SupplierFieldIndex.PsuId, 12, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "PsuUpdatedBy", typeof(System.String), false, false, false, false, (int)SupplierFieldIndex.PsuUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "PsuUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SupplierFieldIndex.PsuUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SupplierFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Fills the dictionary with the FieldInfo objects for the entity with the type specified</summary>
		private void InitSupplierAssessmentEntityInfos()
		{
			// Binds "SupplierAssessmentEntity" to SupplierAssessmentFieldIndex.
			base.AddFieldIndexEnumForElementName(typeof(SupplierAssessmentFieldIndex), "SupplierAssessmentEntity");

			// AsmId is one half of a two-field primary key. The other half is CmpId, which is also
			// a foreign key.
			base.AddElementFieldInfo("SupplierAssessmentEntity", "AsmId", typeof(System.String), true, false, false, false, (int)SupplierAssessmentFieldIndex.AsmId, 12, 0, 0);
			// AvRating is exposed as a Nullable of the SupplierRating enumeration from the shared
			// enumerations namespace, with a max length of 1.
			base.AddElementFieldInfo("SupplierAssessmentEntity", "AvRating", typeof(System.Nullable<EvraTo.DataServices.Shared.Enumerations.Common.SupplierRating>), false, false, false, true, (int)SupplierAssessmentFieldIndex.AvRating, 1, 0, 0);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "CmpId", typeof(System.String), true, true, false, false, (int)SupplierAssessmentFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "CmpName", typeof(System.String), false, false, false, false, (int)SupplierAssessmentFieldIndex.CmpName, 100, 0, 0);
			// DateFrom and DateTo are both required DateTime values, so every assessment carries a
			// period.
			base.AddElementFieldInfo("SupplierAssessmentEntity", "DateFrom", typeof(System.DateTime), false, false, false, false, (int)SupplierAssessmentFieldIndex.DateFrom, 0, 0, 0);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "DateTo", typeof(System.DateTime), false, false, false, false, (int)SupplierAssessmentFieldIndex.DateTo, 0, 0, 0);
			// The grade fields (DelGrade, QualGrade, RespGrade) are each one nullable character.
			// Each is followed by four Nullable<Int32> counters with precision 10.
			base.AddElementFieldInfo("SupplierAssessmentEntity", "DelGrade", typeof(System.String), false, false, false, true, (int)SupplierAssessmentFieldIndex.DelGrade, 1, 0, 0);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "DelNoAs", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupplierAssessmentFieldIndex.DelNoAs, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "DelNoBs", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupplierAssessmentFieldIndex.DelNoBs, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "DelNoCs", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupplierAssessmentFieldIndex.DelNoCs, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "DelNoDs", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupplierAssessmentFieldIndex.DelNoDs, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "QualGrade", typeof(System.String), false, false, false, true, (int)SupplierAssessmentFieldIndex.QualGrade, 1, 0, 0);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "QualNoAs", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupplierAssessmentFieldIndex.QualNoAs, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "QualNoBs", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupplierAssessmentFieldIndex.QualNoBs, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "QualNoCs", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupplierAssessmentFieldIndex.QualNoCs, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "QualNoDs", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupplierAssessmentFieldIndex.QualNoDs, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "RespGrade", typeof(System.String), false, false, false, true, (int)SupplierAssessmentFieldIndex.RespGrade, 1, 0, 0);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "RespNoAs", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupplierAssessmentFieldIndex.RespNoAs, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "RespNoBs", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupplierAssessmentFieldIndex.RespNoBs, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "RespNoCs", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupplierAssessmentFieldIndex.RespNoCs, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "RespNoDs", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SupplierAssessmentFieldIndex.RespNoDs, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SupplierAssessmentFieldIndex.Rowguid, 0, 0, 0);
			// UpdatedBy is limited to 12 characters. Together with the nullable UpdatedOn below,
			// it means an assessment may have no update audit at all.
			base.AddElementFieldInfo("SupplierAssessmentEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)SupplierAssessmentFieldIndex.UpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("SupplierAssessmentEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SupplierAssessmentFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Fills the dictionary with the FieldInfo objects for the entity with the type specified</summary>
		private void InitSupplierCommodityEntityInfos()
		{
			// Binds "SupplierCommodityEntity" to SupplierCommodityFieldIndex.
			base.AddFieldIndexEnumForElementName(typeof(SupplierCommodityFieldIndex), "SupplierCommodityEntity");

			// CmpId and SctId are both required foreign keys. The row's own key is ScId.
			base.AddElementFieldInfo("SupplierCommodityEntity", "CmpId", typeof(System.String), false, true, false, false, (int)SupplierCommodityFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("SupplierCommodityEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SupplierCommodityFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("SupplierCommodityEntity", "ScId", typeof(System.String), true, false, false, false, (int)SupplierCommodityFieldIndex.ScId, 12, 0, 0);
			// SctId has the same name as the primary key of SupplierCommodityTypeEntity registered
			// below.
			base.AddElementFieldInfo("SupplierCommodityEntity", "SctId", typeof(System.String), false, true, false, false, (int)SupplierCommodityFieldIndex.SctId, 12, 0, 0);
			// The field names ScUpdatedby and ScUpdatedon use lowercase "by" and "on". They must
			// be referenced with exactly this spelling. ScUpdatedby allows 50 characters and may
			// be null.
			base.AddElementFieldInfo("SupplierCommodityEntity", "ScUpdatedby", typeof(System.String), false, false, false, true, (int)SupplierCommodityFieldIndex.ScUpdatedby, 50, 0, 0);
			base.AddElementFieldInfo("SupplierCommodityEntity", "ScUpdatedon", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SupplierCommodityFieldIndex.ScUpdatedon, 0, 0, 0);
		}
		/// <summary>Fills the dictionary with the FieldInfo objects for the entity with the type specified</summary>
		private void InitSupplierCommodityTypeEntityInfos()
		{
			// Binds "SupplierCommodityTypeEntity" to SupplierCommodityTypeFieldIndex for the last
			// group of registrations.
			base.AddFieldIndexEnumForElementName(typeof(SupplierCommodityTypeFieldIndex), "SupplierCommodityTypeEntity");

			base.AddElementFieldInfo("SupplierCommodityTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SupplierCommodityTypeFieldIndex.Rowguid, 0, 0, 0);
			// SctDeleted is a required Boolean, so every commodity type row states explicitly
			// whether it is deleted.
			base.AddElementFieldInfo("SupplierCommodityTypeEntity", "SctDeleted", typeof(System.Boolean), false, false, false, false, (int)SupplierCommodityTypeFieldIndex.SctDeleted, 0, 0, 0);
			// SctDescription is required, with up to 100 characters.
			base.AddElementFieldInfo("SupplierCommodityTypeEntity", "SctDescription", typeof(System.String), false, false, false, false, (int)SupplierCommodityTypeFieldIndex.SctDescription, 100, 0, 0);
			base.AddElementFieldInfo("SupplierCommodityTypeEntity", "SctId", typeof(System.String), true, false, false, false, (int)SupplierCommodityTypeFieldIndex.SctId, 12, 0, 0);
			// SctShowOrder is a required Int32 with precision 10, matching the ten digits of
			// Int32.MaxValue.
			base.AddElementFieldInfo("SupplierCommodityTypeEntity", "SctShowOrder", typeof(System.Int32), false, false, false, false, (int)SupplierCommodityTypeFieldIndex.SctShowOrder, 0, 0, 10);
			// SctUpdatedBy and SctUpdatedOn are both nullable, so a commodity type may have no
			// update audit values.
			base.AddElementFieldInfo("SupplierCommodityTypeEntity", "SctUpdatedBy", typeof(System.String), false, false, false, true, (int)SupplierCommodityTypeFieldIndex.SctUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("SupplierCommodityTypeEntity", "SctUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SupplierCommodityTypeFieldIndex.SctUpdatedOn, 0, 0, 0);
		}

	}
}
