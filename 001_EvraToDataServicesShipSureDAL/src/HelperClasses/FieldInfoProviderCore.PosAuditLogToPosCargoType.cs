/*
 * Registers the LLBLGen Pro field metadata for seven entities in this partial
 * FieldInfoProviderCore: PosAuditLogEntity, PosAuditLogEventTypeEntity, PosbarmovementEntity,
 * PosBunkerEntity, POSBunkerTankDetailEntity, PoscargoEntity and PosCargoTypeEntity. Each private
 * Init method first registers a field-index enum under an element name with
 * AddFieldIndexEnumForElementName. It then calls AddElementFieldInfo once per field, passing that
 * same element name. Each call passes, in order: the field name, its .NET type, the primary-key,
 * foreign-key, read-only and nullable flags, the field index cast from the enum, then maximum
 * length, scale and precision. The methods share no state except the provider they add entries to,
 * and none calls another.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Hierarchy class which contains all metadata for all elements in the root namespace in which this class resides in.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary> private method for initializing a specific EntityFieldInfoObject</summary>
		private void InitPosAuditLogEntityInfos()
		{
			// Every call in this method passes the same "PosAuditLogEntity" string, which pairs
			// each field entry with the enum registered here. A misspelt name would file the field
			// under a different element. The single primary key is PolId. The fields flagged as
			// foreign keys are PlkId, PoeId and VesId, and all three are marked non-nullable.
			this.AddFieldIndexEnumForElementName(typeof(PosAuditLogFieldIndex), "PosAuditLogEntity");
			// CrwId and CrwIdTp are plain nullable strings, neither key nor foreign key. Their
			// maximum length of 12 is the length this file gives to almost every identifier-style
			// column.
			this.AddElementFieldInfo("PosAuditLogEntity", "CrwId", typeof(System.String), false, false, false, true,  (int)PosAuditLogFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEntity", "CrwIdTp", typeof(System.String), false, false, false, true,  (int)PosAuditLogFieldIndex.CrwIdTp, 12, 0, 0);
			// The second flag being true marks PlkId as a foreign key. Because its nullable flag
			// is false, the metadata describes it as a required reference, unlike the nullable Crw
			// fields above.
			this.AddElementFieldInfo("PosAuditLogEntity", "PlkId", typeof(System.String), false, true, false, false,  (int)PosAuditLogFieldIndex.PlkId, 12, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEntity", "PoeId", typeof(System.String), false, true, false, false,  (int)PosAuditLogFieldIndex.PoeId, 12, 0, 0);
			// The audit columns for who created or updated a row carry a maximum length of 20 and
			// are marked non-nullable. This differs from several other entities below, where the
			// UpdatedBy fields are nullable.
			this.AddElementFieldInfo("PosAuditLogEntity", "PolCreatedBy", typeof(System.String), false, false, false, false,  (int)PosAuditLogFieldIndex.PolCreatedBy, 20, 0, 0);
			// For DateTime, Guid and Boolean fields the last three arguments are all zero. Only
			// string fields get a maximum length here, and only Decimal, Single and integer fields
			// get a scale or precision.
			this.AddElementFieldInfo("PosAuditLogEntity", "PolCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PosAuditLogFieldIndex.PolCreatedOn, 0, 0, 0);
			// PolDescription allows up to 1000 characters. It is the only bounded long text in
			// this entity; the old and new value columns below take the unbounded length instead.
			this.AddElementFieldInfo("PosAuditLogEntity", "PolDescription", typeof(System.String), false, false, false, false,  (int)PosAuditLogFieldIndex.PolDescription, 1000, 0, 0);
			// The first flag true makes PolId the primary key of this entity. It is not a foreign
			// key and not nullable, as a key column requires.
			this.AddElementFieldInfo("PosAuditLogEntity", "PolId", typeof(System.String), true, false, false, false,  (int)PosAuditLogFieldIndex.PolId, 12, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEntity", "PolNewId", typeof(System.String), false, false, false, true,  (int)PosAuditLogFieldIndex.PolNewId, 12, 0, 0);
			// 2147483647 is int.MaxValue, the largest value the maximum-length argument can hold.
			// It puts no practical bound on PolNewValue, and likewise on PolOldValue and PolParam1
			// below.
			this.AddElementFieldInfo("PosAuditLogEntity", "PolNewValue", typeof(System.String), false, false, false, true,  (int)PosAuditLogFieldIndex.PolNewValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEntity", "PolOldId", typeof(System.String), false, false, false, true,  (int)PosAuditLogFieldIndex.PolOldId, 12, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEntity", "PolOldValue", typeof(System.String), false, false, false, true,  (int)PosAuditLogFieldIndex.PolOldValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEntity", "PolParam1", typeof(System.String), false, false, false, true,  (int)PosAuditLogFieldIndex.PolParam1, 2147483647, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEntity", "PolUpdatedBy", typeof(System.String), false, false, false, false,  (int)PosAuditLogFieldIndex.PolUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEntity", "PolUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PosAuditLogFieldIndex.PolUpdatedOn, 0, 0, 0);
			// PolUpdatedUtc is a non-nullable DateTime registered in the same way as PolUpdatedOn,
			// with no length, scale or precision.
			this.AddElementFieldInfo("PosAuditLogEntity", "PolUpdatedUtc", typeof(System.DateTime), false, false, false, false,  (int)PosAuditLogFieldIndex.PolUpdatedUtc, 0, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEntity", "RecId", typeof(System.String), false, false, false, false,  (int)PosAuditLogFieldIndex.RecId, 12, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEntity", "RnkId", typeof(System.String), false, false, false, true,  (int)PosAuditLogFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false,  (int)PosAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			// Each of the seven entities in this file registers a Rowguid field. It is a
			// non-nullable Guid everywhere except PosCargoTypeEntity, where the type is
			// Nullable<Guid> and the field is flagged nullable.
			this.AddElementFieldInfo("PosAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PosAuditLogFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a non-nullable foreign key of length 12. The same field name is a foreign
			// key in every entity here that has it, and part of the primary key in PosBunkerEntity
			// and PoscargoEntity.
			this.AddElementFieldInfo("PosAuditLogEntity", "VesId", typeof(System.String), false, true, false, false,  (int)PosAuditLogFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary> private method for initializing a specific EntityFieldInfoObject</summary>
		private void InitPosAuditLogEventTypeEntityInfos()
		{
			// The event-type entity has a single primary key, PoeId, and no foreign keys. Every
			// one of its seven fields is marked non-nullable.
			this.AddFieldIndexEnumForElementName(typeof(PosAuditLogEventTypeFieldIndex), "PosAuditLogEventTypeEntity");
			this.AddElementFieldInfo("PosAuditLogEventTypeEntity", "PoeCreatedBy", typeof(System.String), false, false, false, false,  (int)PosAuditLogEventTypeFieldIndex.PoeCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEventTypeEntity", "PoeCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PosAuditLogEventTypeFieldIndex.PoeCreatedOn, 0, 0, 0);
			// PoeId is the primary key of this entity. The audit log above registers a field of
			// the same name and length as a foreign key.
			this.AddElementFieldInfo("PosAuditLogEventTypeEntity", "PoeId", typeof(System.String), true, false, false, false,  (int)PosAuditLogEventTypeFieldIndex.PoeId, 12, 0, 0);
			// PoeName allows up to 100 characters, the longest bounded string in this entity.
			this.AddElementFieldInfo("PosAuditLogEventTypeEntity", "PoeName", typeof(System.String), false, false, false, false,  (int)PosAuditLogEventTypeFieldIndex.PoeName, 100, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEventTypeEntity", "PoeUpdatedBy", typeof(System.String), false, false, false, false,  (int)PosAuditLogEventTypeFieldIndex.PoeUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEventTypeEntity", "PoeUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PosAuditLogEventTypeFieldIndex.PoeUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PosAuditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PosAuditLogEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary> private method for initializing a specific EntityFieldInfoObject</summary>
		private void InitPosbarmovementEntityInfos()
		{
			// The bar-movement entity has the primary key PbmId and no foreign keys. PbmValue is
			// the only field flagged nullable.
			this.AddFieldIndexEnumForElementName(typeof(PosbarmovementFieldIndex), "PosbarmovementEntity");
			this.AddElementFieldInfo("PosbarmovementEntity", "PbmCreatedBy", typeof(System.String), false, false, false, false,  (int)PosbarmovementFieldIndex.PbmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PosbarmovementEntity", "PbmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PosbarmovementFieldIndex.PbmCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PosbarmovementEntity", "PbmId", typeof(System.String), true, false, false, false,  (int)PosbarmovementFieldIndex.PbmId, 12, 0, 0);
			// PbmIsDeleted is a plain non-nullable Boolean, so the metadata allows only true or
			// false and never a missing value.
			this.AddElementFieldInfo("PosbarmovementEntity", "PbmIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)PosbarmovementFieldIndex.PbmIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PosbarmovementEntity", "PbmUpdatedBy", typeof(System.String), false, false, false, false,  (int)PosbarmovementFieldIndex.PbmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PosbarmovementEntity", "PbmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PosbarmovementFieldIndex.PbmUpdatedOn, 0, 0, 0);
			// PbmValue is stored as a string of at most 50 characters rather than as a numeric
			// type.
			this.AddElementFieldInfo("PosbarmovementEntity", "PbmValue", typeof(System.String), false, false, false, true,  (int)PosbarmovementFieldIndex.PbmValue, 50, 0, 0);
			this.AddElementFieldInfo("PosbarmovementEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PosbarmovementFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary> private method for initializing a specific EntityFieldInfoObject</summary>
		private void InitPosBunkerEntityInfos()
		{
			// Three fields in the bunker entity carry the primary-key flag: PbnId, PosId and
			// VesId, so its key is composite. PosId and VesId are also foreign keys. Apart from
			// those three key fields and Rowguid, every field here is flagged nullable, including
			// the foreign keys EalIdStatus, GrdId, LsdId, PbnAgentDetail and
			// PlkIdBunkerActivtyType.
			this.AddFieldIndexEnumForElementName(typeof(PosBunkerFieldIndex), "PosBunkerEntity");
			this.AddElementFieldInfo("PosBunkerEntity", "EalIdStatus", typeof(System.String), false, true, false, true,  (int)PosBunkerFieldIndex.EalIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "GrdId", typeof(System.String), false, true, false, true,  (int)PosBunkerFieldIndex.GrdId, 12, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "LsdId", typeof(System.String), false, true, false, true,  (int)PosBunkerFieldIndex.LsdId, 12, 0, 0);
			// PbnAgentDetail is registered as a length-12 foreign key, the same shape as the other
			// reference fields, even though its name does not follow their Id pattern.
			this.AddElementFieldInfo("PosBunkerEntity", "PbnAgentDetail", typeof(System.String), false, true, false, true,  (int)PosBunkerFieldIndex.PbnAgentDetail, 12, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnBarge", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnBarge, 50, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnBoker", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnBoker, 50, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnComments", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnComments, 250, 0, 0);
			// A Decimal with scale 4 and precision 19 keeps 4 digits after the point and 19 − 4 =
			// 15 before it. The largest value is therefore 999999999999999.9999. PbnPrice below
			// has the same shape.
			this.AddElementFieldInfo("PosBunkerEntity", "PbnCost", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnCost, 0, 4, 19);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnCourDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnCourDate, 0, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnCourier", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnCourier, 50, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnDeleted, 0, 0, 0);
			// Single-typed fields get precision 24, the significand width in bits of a
			// single-precision float, with scale 0. The same pattern holds for PbnPercSulphurBdm,
			// PbnQuantity and the Single fields of the cargo entity.
			this.AddElementFieldInfo("PosBunkerEntity", "PbnDensity", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnDensity, 0, 0, 24);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnEnd, 0, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnId", typeof(System.String), true, false, false, false,  (int)PosBunkerFieldIndex.PbnId, 12, 0, 0);
			// Scale 4 and precision 18 leave 14 integer digits, so values run up to
			// 99999999999999.9999. PbnViscosity below uses the same shape.
			this.AddElementFieldInfo("PosBunkerEntity", "PbnLcv", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnLcv, 0, 4, 18);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnMarpolNo", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnMarpolNo, 30, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnMethaneNumberBdn", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnMethaneNumberBdn, 100, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnNonCourDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnNonCourDate, 0, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnNonCourier", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnNonCourier, 50, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnOilGradeType", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnOilGradeType, 30, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnOther", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnOther, 50, 0, 0);
			// The sulphur percentage appears in two shapes: the Bdm figure as a Single here, and
			// the Lab figure as a Decimal on the next line. PbnSulfur further down is a third
			// form, a string of up to 10 characters.
			this.AddElementFieldInfo("PosBunkerEntity", "PbnPercSulphurBdm", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnPercSulphurBdm, 0, 0, 24);
			// Scale 2 and precision 6 allow 6 − 2 = 4 integer digits, so the largest value is
			// 9999.99.
			this.AddElementFieldInfo("PosBunkerEntity", "PbnPercSulphurLab", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnPercSulphurLab, 0, 2, 6);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnPier", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnPier, 50, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnPrice", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnPrice, 0, 4, 19);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnQuantity", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnQuantity, 0, 0, 24);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnReportDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnReportDate, 0, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnShipSampleNo", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnShipSampleNo, 30, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnStart", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnStart, 0, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnSulfur", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnSulfur, 10, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnSupAddress", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnSupAddress, 250, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnSupplier", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnSupplier, 50, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnSupplierOrBargeSampleNo", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnSupplierOrBargeSampleNo, 30, 0, 0);
			// Scale 2 and precision 10 give 8 integer digits, so the largest supplier quantity is
			// 99999999.99. PbnQuantity, by contrast, is a Single.
			this.AddElementFieldInfo("PosBunkerEntity", "PbnSupplierQuantity", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnSupplierQuantity, 0, 2, 10);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnSupTel", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnSupTel, 30, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnTestingSampleNo", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnTestingSampleNo, 30, 0, 0);
			// PbnUpdatedBy and PbnUpdatedOn are flagged nullable here. The audit and event-type
			// entities above mark their equivalent fields non-nullable.
			this.AddElementFieldInfo("PosBunkerEntity", "PbnUpdatedBy", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PbnUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PbnViscosity", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PosBunkerFieldIndex.PbnViscosity, 0, 4, 18);
			// PlkIdBunkerActivtyType is used exactly as spelt. The field name string and the enum
			// member must match the names registered for this element.
			this.AddElementFieldInfo("PosBunkerEntity", "PlkIdBunkerActivtyType", typeof(System.String), false, true, false, true,  (int)PosBunkerFieldIndex.PlkIdBunkerActivtyType, 12, 0, 0);
			// PosId is both part of the primary key and a foreign key, and it is not nullable.
			// VesId below carries the same flags.
			this.AddElementFieldInfo("PosBunkerEntity", "PosId", typeof(System.String), true, true, false, false,  (int)PosBunkerFieldIndex.PosId, 12, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "PsfId", typeof(System.String), false, false, false, true,  (int)PosBunkerFieldIndex.PsfId, 12, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PosBunkerFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("PosBunkerEntity", "VesId", typeof(System.String), true, true, false, false,  (int)PosBunkerFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary> private method for initializing a specific EntityFieldInfoObject</summary>
		private void InitPOSBunkerTankDetailEntityInfos()
		{
			// The tank-detail entity has the single primary key PbtId. Its only foreign key is
			// VesId, so PbnId on the next line is a nullable plain string here, even though
			// PosBunkerEntity registers a key field with the same name.
			this.AddFieldIndexEnumForElementName(typeof(POSBunkerTankDetailFieldIndex), "POSBunkerTankDetailEntity");
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "PbnId", typeof(System.String), false, false, false, true,  (int)POSBunkerTankDetailFieldIndex.PbnId, 12, 0, 0);
			// The bunkered, initial and final quantities all use scale 4 and precision 18, with 14
			// integer digits. For example, 12345678901234.5678 fits and a fifteenth integer digit
			// does not.
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "PbtBunkeredQuantity", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)POSBunkerTankDetailFieldIndex.PbtBunkeredQuantity, 0, 4, 18);
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "PbtCreatedBy", typeof(System.String), false, false, false, false,  (int)POSBunkerTankDetailFieldIndex.PbtCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "PbtCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSBunkerTankDetailFieldIndex.PbtCreatedOn, 0, 0, 0);
			// PbtDeleted is a non-nullable Boolean. The bunker entity's PbnDeleted, by contrast,
			// is Nullable<Boolean>, so that flag can also be absent there.
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "PbtDeleted", typeof(System.Boolean), false, false, false, false,  (int)POSBunkerTankDetailFieldIndex.PbtDeleted, 0, 0, 0);
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "PbtFinalQuantity", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)POSBunkerTankDetailFieldIndex.PbtFinalQuantity, 0, 4, 18);
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "PbtId", typeof(System.String), true, false, false, false,  (int)POSBunkerTankDetailFieldIndex.PbtId, 12, 0, 0);
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "PbtInitialQuantity", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)POSBunkerTankDetailFieldIndex.PbtInitialQuantity, 0, 4, 18);
			// PbtTankType allows at most 10 characters, and TankId below is a nullable length-12
			// string without the foreign-key flag.
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "PbtTankType", typeof(System.String), false, false, false, true,  (int)POSBunkerTankDetailFieldIndex.PbtTankType, 10, 0, 0);
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "PbtUpdatedBy", typeof(System.String), false, false, false, false,  (int)POSBunkerTankDetailFieldIndex.PbtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "PbtUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSBunkerTankDetailFieldIndex.PbtUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)POSBunkerTankDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "TankId", typeof(System.String), false, false, false, true,  (int)POSBunkerTankDetailFieldIndex.TankId, 12, 0, 0);
			this.AddElementFieldInfo("POSBunkerTankDetailEntity", "VesId", typeof(System.String), false, true, false, false,  (int)POSBunkerTankDetailFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary> private method for initializing a specific EntityFieldInfoObject</summary>
		private void InitPoscargoEntityInfos()
		{
			// The cargo entity has a composite primary key of CrgId, PosId and VesId. Its foreign
			// keys are CmpIdCharterer, MunIdUnit, PosId, VchId and VesId. Of these, only PosId and
			// VesId are non-nullable. The only non-nullable fields outside the key are CrgSlop and
			// Rowguid.
			this.AddFieldIndexEnumForElementName(typeof(PoscargoFieldIndex), "PoscargoEntity");
			this.AddElementFieldInfo("PoscargoEntity", "CgtId", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CgtId, 12, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CmpIdCharterer", typeof(System.String), false, true, false, true,  (int)PoscargoFieldIndex.CmpIdCharterer, 12, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgApi", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgApi, 0, 0, 24);
			// CrgArrDep is limited to 2 characters. CrgListPs, CrgTempCf and CrgUllInn further
			// down are limited to 1 character, so they hold short codes rather than free text.
			this.AddElementFieldInfo("PoscargoEntity", "CrgArrDep", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgArrDep, 2, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgBerth", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgBerth, 30, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgBlcode", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgBlcode, 50, 0, 0);
			// The bill-of-lading gross and net quantities come in barrel, LT and MT variants, each
			// registered as a separate nullable Single with precision 24.
			this.AddElementFieldInfo("PoscargoEntity", "CrgBlgrBbls", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgBlgrBbls, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgBlgrLt", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgBlgrLt, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgBlgrMt", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgBlgrMt, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgBlnetBbls", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgBlnetBbls, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgBlnetLt", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgBlnetLt, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgBlnetMt", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgBlnetMt, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgCargoInspect", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgCargoInspect, 40, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgConsign", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgConsign, 60, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDate, 0, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgDefaultTank", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDefaultTank, 0, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDeleted, 0, 0, 0);
			// Scale 4 and precision 8 give CrgDensity 4 integer digits, so its range tops out at
			// 9999.9999.
			this.AddElementFieldInfo("PoscargoEntity", "CrgDensity", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDensity, 0, 4, 8);
			// CrgDiam1 through CrgDiam7 are seven separate nullable Single fields with identical
			// metadata, one per column, rather than a single list field.
			this.AddElementFieldInfo("PoscargoEntity", "CrgDiam1", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDiam1, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgDiam2", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDiam2, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgDiam3", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDiam3, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgDiam4", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDiam4, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgDiam5", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDiam5, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgDiam6", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDiam6, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgDiam7", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDiam7, 0, 0, 24);
			// Scale 2 and precision 5 allow 3 integer digits for the drafts, so the largest draft
			// is 999.99.
			this.AddElementFieldInfo("PoscargoEntity", "CrgDraftAft", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDraftAft, 0, 2, 5);
			this.AddElementFieldInfo("PoscargoEntity", "CrgDraftFwd", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PoscargoFieldIndex.CrgDraftFwd, 0, 2, 5);
			this.AddElementFieldInfo("PoscargoEntity", "CrgFreeWater", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgFreeWater, 0, 0, 24);
			// CrgHose is a nullable Int16 with precision 5, which matches its maximum of 32767, a
			// five-digit number.
			this.AddElementFieldInfo("PoscargoEntity", "CrgHose", typeof(System.Nullable<System.Int16>), false, false, false, true,  (int)PoscargoFieldIndex.CrgHose, 0, 0, 5);
			this.AddElementFieldInfo("PoscargoEntity", "CrgId", typeof(System.String), true, false, false, false,  (int)PoscargoFieldIndex.CrgId, 12, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgLetterOfProtest", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgLetterOfProtest, 255, 0, 0);
			// CrgList is a Decimal with scale 0 and precision 3, so it takes whole numbers of up
			// to three digits, at most 999 in magnitude.
			this.AddElementFieldInfo("PoscargoEntity", "CrgList", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PoscargoFieldIndex.CrgList, 0, 0, 3);
			this.AddElementFieldInfo("PoscargoEntity", "CrgListPs", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgListPs, 1, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgListTank", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgListTank, 80, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgName", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgName, 30, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgParcel", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgParcel, 20, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgPressAct", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgPressAct, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgPressPerm", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgPressPerm, 0, 0, 24);
			// Scale 3 and precision 18 keep three decimals and 15 integer digits, for example
			// 123456789012345.678.
			this.AddElementFieldInfo("PoscargoEntity", "CrgQuantity", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PoscargoFieldIndex.CrgQuantity, 0, 3, 18);
			this.AddElementFieldInfo("PoscargoEntity", "CrgRateAct", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgRateAct, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgRatePerm", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgRatePerm, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgReceiver", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgReceiver, 60, 0, 0);
			// CrgRemark uses the int.MaxValue length, the same unbounded marker as the audit log's
			// value columns.
			this.AddElementFieldInfo("PoscargoEntity", "CrgRemark", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgRemark, 2147483647, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgSfgLt", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgSfgLt, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgSfgrBbls", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgSfgrBbls, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgSfgrMt", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgSfgrMt, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgSfnetBbls", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgSfnetBbls, 0, 0, 24);
			// Unlike the Single-typed gross and barrel figures around it, the net LT and MT shore
			// figures are Decimals with scale 2 and precision 9. That gives 7 integer digits, up
			// to 9999999.99.
			this.AddElementFieldInfo("PoscargoEntity", "CrgSfnetLt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PoscargoFieldIndex.CrgSfnetLt, 0, 2, 9);
			this.AddElementFieldInfo("PoscargoEntity", "CrgSfnetMt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PoscargoFieldIndex.CrgSfnetMt, 0, 2, 9);
			this.AddElementFieldInfo("PoscargoEntity", "CrgShipper", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgShipper, 60, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgShoreFgrMt", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgShoreFgrMt, 0, 0, 24);
			// CrgSlop is a non-nullable Byte with precision 3, since the byte range 0 to 255 fits
			// in three digits.
			this.AddElementFieldInfo("PoscargoEntity", "CrgSlop", typeof(System.Byte), false, false, false, false,  (int)PoscargoFieldIndex.CrgSlop, 0, 0, 3);
			this.AddElementFieldInfo("PoscargoEntity", "CrgTemp", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PoscargoFieldIndex.CrgTemp, 0, 0, 24);
			this.AddElementFieldInfo("PoscargoEntity", "CrgTempCf", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgTempCf, 1, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgTermRepresent", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgTermRepresent, 40, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgTrim", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PoscargoFieldIndex.CrgTrim, 0, 2, 6);
			this.AddElementFieldInfo("PoscargoEntity", "CrgUllInn", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgUllInn, 1, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgUpdatedBy", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PoscargoFieldIndex.CrgUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "CrgWaterMeas", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.CrgWaterMeas, 4, 0, 0);
			// MunIdUnit is a nullable foreign key of at most 6 characters, shorter than the
			// length-12 identifiers used elsewhere.
			this.AddElementFieldInfo("PoscargoEntity", "MunIdUnit", typeof(System.String), false, true, false, true,  (int)PoscargoFieldIndex.MunIdUnit, 6, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "PosId", typeof(System.String), true, true, false, false,  (int)PoscargoFieldIndex.PosId, 12, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "PrtId", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.PrtId, 12, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PoscargoFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "VchId", typeof(System.String), false, true, false, true,  (int)PoscargoFieldIndex.VchId, 12, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "VesId", typeof(System.String), true, true, false, false,  (int)PoscargoFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("PoscargoEntity", "VtaId", typeof(System.String), false, false, false, true,  (int)PoscargoFieldIndex.VtaId, 12, 0, 0);
		}
		
		/// <summary> private method for initializing a specific EntityFieldInfoObject</summary>
		private void InitPosCargoTypeEntityInfos()
		{
			// The cargo-type entity has the single primary key CgtId and no foreign keys.
			this.AddFieldIndexEnumForElementName(typeof(PosCargoTypeFieldIndex), "PosCargoTypeEntity");
			// CgtDeleted is a non-nullable Boolean, whereas the cargo entity's CrgDeleted is
			// Nullable<Boolean>.
			this.AddElementFieldInfo("PosCargoTypeEntity", "CgtDeleted", typeof(System.Boolean), false, false, false, false,  (int)PosCargoTypeFieldIndex.CgtDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PosCargoTypeEntity", "CgtId", typeof(System.String), true, false, false, false,  (int)PosCargoTypeFieldIndex.CgtId, 12, 0, 0);
			this.AddElementFieldInfo("PosCargoTypeEntity", "CgtType", typeof(System.String), false, false, false, true,  (int)PosCargoTypeFieldIndex.CgtType, 30, 0, 0);
			this.AddElementFieldInfo("PosCargoTypeEntity", "CgtUpdatedBy", typeof(System.String), false, false, false, true,  (int)PosCargoTypeFieldIndex.CgtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PosCargoTypeEntity", "CgtUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PosCargoTypeFieldIndex.CgtUpdatedOn, 0, 0, 0);
			// Here Rowguid is typed Nullable<Guid> and flagged nullable, unlike the non-nullable
			// Guid Rowguid registered for every other entity in this file.
			this.AddElementFieldInfo("PosCargoTypeEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)PosCargoTypeFieldIndex.Rowguid, 0, 0, 0);
			// VgtId is a non-nullable string of at most 6 characters and is not flagged as a
			// foreign key.
			this.AddElementFieldInfo("PosCargoTypeEntity", "VgtId", typeof(System.String), false, false, false, false,  (int)PosCargoTypeFieldIndex.VgtId, 6, 0, 0);
		}
	}
}
