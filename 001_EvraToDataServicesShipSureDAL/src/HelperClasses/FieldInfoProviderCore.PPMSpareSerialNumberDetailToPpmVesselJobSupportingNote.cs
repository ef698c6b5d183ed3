/*
 * Registers LLBLGen field metadata for thirteen entities, one private method per entity, as part
 * of the partial FieldInfoProviderCore class. Each method first links the entity's field-index
 * enum to its element-name string, then describes every field with AddElementFieldInfo. The
 * arguments are, in order: element name, field name, .NET type, primary-key, foreign-key,
 * read-only and nullable flags, the enum index, maximum length, scale and precision. Each field's
 * slot comes from the explicit enum index, not from where the call sits, so the calls are in
 * field-name order. No field in this file is marked read-only.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info Provider core class which provides the field definitions for the non-catalog, non-schema specific fields per Entity.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits PPMSpareSerialNumberDetailEntity's FieldInfo objects</summary>
		private void InitPPMSpareSerialNumberDetailEntityInfos()
		{
			// The element-name string passed here is repeated as the first argument of every
			// AddElementFieldInfo call below; the base class links the enum and the field entries
			// through that shared name.
			this.AddFieldIndexEnumForElementName(typeof(PPMSpareSerialNumberDetailFieldIndex), "PPMSpareSerialNumberDetailEntity");
			// Reading the flags: not a primary key, a foreign key, not read-only, nullable. The 12
			// is the maximum string length, and scale and precision stay 0 because they only apply
			// to numeric columns.
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "CmpIdRentedFrom", typeof(System.String), false, true, false, true, (int)PPMSpareSerialNumberDetailFieldIndex.CmpIdRentedFrom, 12, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "MlaIdStatus", typeof(System.String), false, true, false, true, (int)PPMSpareSerialNumberDetailFieldIndex.MlaIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "MlaIdUisource", typeof(System.String), false, true, false, true, (int)PPMSpareSerialNumberDetailFieldIndex.MlaIdUisource, 12, 0, 0);
			// MunId is capped at 6 characters, half the 12 used by the other foreign-key columns
			// of this entity.
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "MunId", typeof(System.String), false, true, false, true, (int)PPMSpareSerialNumberDetailFieldIndex.MunId, 6, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "PilIdLocation", typeof(System.String), false, true, false, true, (int)PPMSpareSerialNumberDetailFieldIndex.PilIdLocation, 12, 0, 0);
			// Rowguid is neither key nor nullable. Its maximum length is 0 because a Guid has a
			// fixed size, and the same zero length is used for every Guid, Boolean and DateTime
			// field in this file.
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PPMSpareSerialNumberDetailFieldIndex.Rowguid, 0, 0, 0);
			// The Boolean flags here use plain System.Boolean with the nullable flag false, so a
			// row cannot store a missing value for them.
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "SsnCertificateReceieved", typeof(System.Boolean), false, false, false, false, (int)PPMSpareSerialNumberDetailFieldIndex.SsnCertificateReceieved, 0, 0, 0);
			// The created/updated audit columns of this entity are all required, with a
			// 20-character cap on the user-name strings.
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "SsnCreatedBy", typeof(System.String), false, false, false, false, (int)PPMSpareSerialNumberDetailFieldIndex.SsnCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "SsnCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMSpareSerialNumberDetailFieldIndex.SsnCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "SsnDeleted", typeof(System.Boolean), false, false, false, false, (int)PPMSpareSerialNumberDetailFieldIndex.SsnDeleted, 0, 0, 0);
			// SsnDescription, SsnManufacturer and SsnSerialNumber are the optional free-text
			// columns, capped at 2000, 1000 and 250 characters respectively.
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "SsnDescription", typeof(System.String), false, false, false, true, (int)PPMSpareSerialNumberDetailFieldIndex.SsnDescription, 2000, 0, 0);
			// SsnId is the only field of this entity whose primary-key flag is set. It is a
			// required 12-character string, the width used by most Id columns in this file.
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "SsnId", typeof(System.String), true, false, false, false, (int)PPMSpareSerialNumberDetailFieldIndex.SsnId, 12, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "SsnManufacturer", typeof(System.String), false, false, false, true, (int)PPMSpareSerialNumberDetailFieldIndex.SsnManufacturer, 1000, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "SsnRented", typeof(System.Boolean), false, false, false, false, (int)PPMSpareSerialNumberDetailFieldIndex.SsnRented, 0, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "SsnSerialNumber", typeof(System.String), false, false, false, true, (int)PPMSpareSerialNumberDetailFieldIndex.SsnSerialNumber, 250, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "SsnUpdatedBy", typeof(System.String), false, false, false, false, (int)PPMSpareSerialNumberDetailFieldIndex.SsnUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "SsnUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMSpareSerialNumberDetailFieldIndex.SsnUpdatedOn, 0, 0, 0);
			// Scale 2 with precision 15 means 15 significant digits, 2 of them after the point.
			// That leaves 13 integer digits, so the largest magnitude is 9999999999999.99, and the
			// nullable flag matches the Nullable<Decimal> type.
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "SsnVolume", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PPMSpareSerialNumberDetailFieldIndex.SsnVolume, 0, 2, 15);
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "VesId", typeof(System.String), false, true, false, true, (int)PPMSpareSerialNumberDetailFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberDetailEntity", "VivId", typeof(System.String), false, true, false, true, (int)PPMSpareSerialNumberDetailFieldIndex.VivId, 12, 0, 0);
		}

		/// <summary>Inits PPMSpareSerialNumberHistoryEntity's FieldInfo objects</summary>
		private void InitPPMSpareSerialNumberHistoryEntityInfos()
		{
			// The index cast in each call below must come from
			// PPMSpareSerialNumberHistoryFieldIndex, the enum registered here, because once cast
			// to int the compiler no longer checks which enum an index came from.
			this.AddFieldIndexEnumForElementName(typeof(PPMSpareSerialNumberHistoryFieldIndex), "PPMSpareSerialNumberHistoryEntity");
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "MlaIdReason", typeof(System.String), false, true, false, true, (int)PPMSpareSerialNumberHistoryFieldIndex.MlaIdReason, 12, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "MlaIdSource", typeof(System.String), false, true, false, true, (int)PPMSpareSerialNumberHistoryFieldIndex.MlaIdSource, 12, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "PwpId", typeof(System.String), false, true, false, true, (int)PPMSpareSerialNumberHistoryFieldIndex.PwpId, 12, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PPMSpareSerialNumberHistoryFieldIndex.Rowguid, 0, 0, 0);
			// SnhCreatedBy/On and SnhUpdatedBy/On are required audit columns, following the same
			// pattern as the detail entity.
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "SnhCreatedBy", typeof(System.String), false, false, false, false, (int)PPMSpareSerialNumberHistoryFieldIndex.SnhCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "SnhCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMSpareSerialNumberHistoryFieldIndex.SnhCreatedOn, 0, 0, 0);
			// SnhFinalRob, SnhInitialRob and SnhVolume share one numeric shape: nullable decimals
			// with scale 2 and precision 15, giving up to 13 digits before the point and 2 after.
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "SnhFinalRob", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PPMSpareSerialNumberHistoryFieldIndex.SnhFinalRob, 0, 2, 15);
			// SnhId is this entity's primary key. It is a required 12-character string.
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "SnhId", typeof(System.String), true, false, false, false, (int)PPMSpareSerialNumberHistoryFieldIndex.SnhId, 12, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "SnhInitialRob", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PPMSpareSerialNumberHistoryFieldIndex.SnhInitialRob, 0, 2, 15);
			// SnhRemark is optional free text of up to 2000 characters.
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "SnhRemark", typeof(System.String), false, false, false, true, (int)PPMSpareSerialNumberHistoryFieldIndex.SnhRemark, 2000, 0, 0);
			// SnhSourceId has the same 12-character width as the Id columns but its foreign-key
			// flag is false, unlike MlaIdSource and MlaIdReason above.
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "SnhSourceId", typeof(System.String), false, false, false, true, (int)PPMSpareSerialNumberHistoryFieldIndex.SnhSourceId, 12, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "SnhUpdatedBy", typeof(System.String), false, false, false, false, (int)PPMSpareSerialNumberHistoryFieldIndex.SnhUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "SnhUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMSpareSerialNumberHistoryFieldIndex.SnhUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "SnhVolume", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PPMSpareSerialNumberHistoryFieldIndex.SnhVolume, 0, 2, 15);
			// SsnId is flagged as a nullable foreign key here. It has the same name and
			// 12-character width as the primary key registered for
			// PPMSpareSerialNumberDetailEntity.
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "SsnId", typeof(System.String), false, true, false, true, (int)PPMSpareSerialNumberHistoryFieldIndex.SsnId, 12, 0, 0);
			// VesId is a nullable foreign key, as it is in the detail entity.
			this.AddElementFieldInfo("PPMSpareSerialNumberHistoryEntity", "VesId", typeof(System.String), false, true, false, true, (int)PPMSpareSerialNumberHistoryFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Inits PpmSystemAreaEntity's FieldInfo objects</summary>
		private void InitPpmSystemAreaEntityInfos()
		{
			// The system-area entity has one primary key, SyaId, and one foreign key, VctId. The
			// rest are descriptive, ordering and audit fields.
			this.AddFieldIndexEnumForElementName(typeof(PpmSystemAreaFieldIndex), "PpmSystemAreaEntity");
			this.AddElementFieldInfo("PpmSystemAreaEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmSystemAreaFieldIndex.Rowguid, 0, 0, 0);
			// SyaCode is optional with a 50-character cap, whereas SyaName below is required with
			// an 80-character cap.
			this.AddElementFieldInfo("PpmSystemAreaEntity", "SyaCode", typeof(System.String), false, false, false, true, (int)PpmSystemAreaFieldIndex.SyaCode, 50, 0, 0);
			// SyaDeleted is a required Boolean, so every row carries an explicit deleted state.
			this.AddElementFieldInfo("PpmSystemAreaEntity", "SyaDeleted", typeof(System.Boolean), false, false, false, false, (int)PpmSystemAreaFieldIndex.SyaDeleted, 0, 0, 0);
			// Integer columns are given precision 10 and scale 0. Ten digits covers Int32's
			// largest value, 2147483647, and an integer has no fractional part.
			this.AddElementFieldInfo("PpmSystemAreaEntity", "SyaFunctional", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmSystemAreaFieldIndex.SyaFunctional, 0, 0, 10);
			// SyaId is the primary key, a required 12-character string.
			this.AddElementFieldInfo("PpmSystemAreaEntity", "SyaId", typeof(System.String), true, false, false, false, (int)PpmSystemAreaFieldIndex.SyaId, 12, 0, 0);
			this.AddElementFieldInfo("PpmSystemAreaEntity", "SyaName", typeof(System.String), false, false, false, false, (int)PpmSystemAreaFieldIndex.SyaName, 80, 0, 0);
			// SyaSequence is a nullable integer with the same precision-10 shape as SyaFunctional.
			this.AddElementFieldInfo("PpmSystemAreaEntity", "SyaSequence", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmSystemAreaFieldIndex.SyaSequence, 0, 0, 10);
			this.AddElementFieldInfo("PpmSystemAreaEntity", "SyaUpdatedBy", typeof(System.String), false, false, false, false, (int)PpmSystemAreaFieldIndex.SyaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmSystemAreaEntity", "SyaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PpmSystemAreaFieldIndex.SyaUpdatedOn, 0, 0, 0);
			// VctId is a nullable foreign key, so a system area can be stored without it.
			this.AddElementFieldInfo("PpmSystemAreaEntity", "VctId", typeof(System.String), false, true, false, true, (int)PpmSystemAreaFieldIndex.VctId, 12, 0, 0);
		}

		/// <summary>Inits PpmSystemAreaRelationEntity's FieldInfo objects</summary>
		private void InitPpmSystemAreaRelationEntityInfos()
		{
			// This entity holds its own key SarId plus two nullable foreign keys, PgrId and SyaId,
			// along with a deleted flag and audit fields.
			this.AddFieldIndexEnumForElementName(typeof(PpmSystemAreaRelationFieldIndex), "PpmSystemAreaRelationEntity");
			// PgrId is flagged as a foreign key and is nullable.
			this.AddElementFieldInfo("PpmSystemAreaRelationEntity", "PgrId", typeof(System.String), false, true, false, true, (int)PpmSystemAreaRelationFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("PpmSystemAreaRelationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmSystemAreaRelationFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("PpmSystemAreaRelationEntity", "SarDeleted", typeof(System.Boolean), false, false, false, false, (int)PpmSystemAreaRelationFieldIndex.SarDeleted, 0, 0, 0);
			// SarId is the only primary-key field of this entity.
			this.AddElementFieldInfo("PpmSystemAreaRelationEntity", "SarId", typeof(System.String), true, false, false, false, (int)PpmSystemAreaRelationFieldIndex.SarId, 12, 0, 0);
			this.AddElementFieldInfo("PpmSystemAreaRelationEntity", "SarUpdatedBy", typeof(System.String), false, false, false, false, (int)PpmSystemAreaRelationFieldIndex.SarUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmSystemAreaRelationEntity", "SarUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PpmSystemAreaRelationFieldIndex.SarUpdatedOn, 0, 0, 0);
			// SyaId matches, in name and 12-character width, the primary key registered for
			// PpmSystemAreaEntity. Here it is a nullable foreign key.
			this.AddElementFieldInfo("PpmSystemAreaRelationEntity", "SyaId", typeof(System.String), false, true, false, true, (int)PpmSystemAreaRelationFieldIndex.SyaId, 12, 0, 0);
		}

		/// <summary>Inits PpmTaskCategoryEntity's FieldInfo objects</summary>
		private void InitPpmTaskCategoryEntityInfos()
		{
			// PtcId is this entity's primary key. None of its other Id fields has the foreign-key
			// flag set.
			this.AddFieldIndexEnumForElementName(typeof(PpmTaskCategoryFieldIndex), "PpmTaskCategoryEntity");
			// PctId is required, while PstId and PwoId below are nullable. All three are
			// 12-character strings.
			this.AddElementFieldInfo("PpmTaskCategoryEntity", "PctId", typeof(System.String), false, false, false, false, (int)PpmTaskCategoryFieldIndex.PctId, 12, 0, 0);
			this.AddElementFieldInfo("PpmTaskCategoryEntity", "PstId", typeof(System.String), false, false, false, true, (int)PpmTaskCategoryFieldIndex.PstId, 12, 0, 0);
			this.AddElementFieldInfo("PpmTaskCategoryEntity", "PtcId", typeof(System.String), true, false, false, false, (int)PpmTaskCategoryFieldIndex.PtcId, 12, 0, 0);
			// PtcUpdatedBy and PtcUpdatedOn are required audit fields. This entity has no created
			// or deleted columns.
			this.AddElementFieldInfo("PpmTaskCategoryEntity", "PtcUpdatedBy", typeof(System.String), false, false, false, false, (int)PpmTaskCategoryFieldIndex.PtcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmTaskCategoryEntity", "PtcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PpmTaskCategoryFieldIndex.PtcUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmTaskCategoryEntity", "PwoId", typeof(System.String), false, false, false, true, (int)PpmTaskCategoryFieldIndex.PwoId, 12, 0, 0);
			this.AddElementFieldInfo("PpmTaskCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmTaskCategoryFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits PpmTaskIntervalValueEntity's FieldInfo objects</summary>
		private void InitPpmTaskIntervalValueEntityInfos()
		{
			// The interval-value entity carries two nullable foreign keys, PjiId and PstId. Unlike
			// most entities here, its deleted flag and its audit columns may be null.
			this.AddFieldIndexEnumForElementName(typeof(PpmTaskIntervalValueFieldIndex), "PpmTaskIntervalValueEntity");
			this.AddElementFieldInfo("PpmTaskIntervalValueEntity", "PjiId", typeof(System.String), false, true, false, true, (int)PpmTaskIntervalValueFieldIndex.PjiId, 12, 0, 0);
			this.AddElementFieldInfo("PpmTaskIntervalValueEntity", "PstId", typeof(System.String), false, true, false, true, (int)PpmTaskIntervalValueFieldIndex.PstId, 12, 0, 0);
			// PtvDeleted is a Nullable<Boolean> with the nullable flag set, so it can hold true,
			// false or null. Most other deleted flags in this file are plain required Booleans.
			this.AddElementFieldInfo("PpmTaskIntervalValueEntity", "PtvDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PpmTaskIntervalValueFieldIndex.PtvDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PpmTaskIntervalValueEntity", "PtvDescription", typeof(System.String), false, false, false, true, (int)PpmTaskIntervalValueFieldIndex.PtvDescription, 255, 0, 0);
			// PtvId is the primary key, a required 12-character string.
			this.AddElementFieldInfo("PpmTaskIntervalValueEntity", "PtvId", typeof(System.String), true, false, false, false, (int)PpmTaskIntervalValueFieldIndex.PtvId, 12, 0, 0);
			// PtvIntervalToValue and PtvIntervalValue are both nullable integers with precision 10
			// and scale 0.
			this.AddElementFieldInfo("PpmTaskIntervalValueEntity", "PtvIntervalToValue", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmTaskIntervalValueFieldIndex.PtvIntervalToValue, 0, 0, 10);
			this.AddElementFieldInfo("PpmTaskIntervalValueEntity", "PtvIntervalValue", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmTaskIntervalValueFieldIndex.PtvIntervalValue, 0, 0, 10);
			// PtvUpdatedBy is nullable here, and PtvUpdatedOn below is a Nullable<DateTime>. Most
			// other entities in this file require both audit columns.
			this.AddElementFieldInfo("PpmTaskIntervalValueEntity", "PtvUpdatedBy", typeof(System.String), false, false, false, true, (int)PpmTaskIntervalValueFieldIndex.PtvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmTaskIntervalValueEntity", "PtvUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PpmTaskIntervalValueFieldIndex.PtvUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmTaskIntervalValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmTaskIntervalValueFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits PpmTaskMappedRankEntity's FieldInfo objects</summary>
		private void InitPpmTaskMappedRankEntityInfos()
		{
			// The mapped-rank entity has four nullable foreign keys (CurId, JalIdShoreStaffType,
			// PstId, RnkId) around its primary key TmrId, with cost, hour and remark fields.
			this.AddFieldIndexEnumForElementName(typeof(PpmTaskMappedRankFieldIndex), "PpmTaskMappedRankEntity");
			// CurId is capped at 3 characters, the narrowest key column in this file.
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "CurId", typeof(System.String), false, true, false, true, (int)PpmTaskMappedRankFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "JalIdShoreStaffType", typeof(System.String), false, true, false, true, (int)PpmTaskMappedRankFieldIndex.JalIdShoreStaffType, 12, 0, 0);
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "PstId", typeof(System.String), false, true, false, true, (int)PpmTaskMappedRankFieldIndex.PstId, 12, 0, 0);
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "RnkId", typeof(System.String), false, true, false, true, (int)PpmTaskMappedRankFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmTaskMappedRankFieldIndex.Rowguid, 0, 0, 0);
			// TmrCost uses scale 4 and precision 19, leaving 15 integer digits. Its largest
			// magnitude is therefore 999999999999999.9999, wider than the scale-2 decimals used
			// elsewhere.
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "TmrCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PpmTaskMappedRankFieldIndex.TmrCost, 0, 4, 19);
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "TmrDeleted", typeof(System.Boolean), false, false, false, false, (int)PpmTaskMappedRankFieldIndex.TmrDeleted, 0, 0, 0);
			// TmrId is the primary key, a required 12-character string.
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "TmrId", typeof(System.String), true, false, false, false, (int)PpmTaskMappedRankFieldIndex.TmrId, 12, 0, 0);
			// TmrManHours is a nullable whole-number count with precision 10.
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "TmrManHours", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmTaskMappedRankFieldIndex.TmrManHours, 0, 0, 10);
			// A maximum length of 2147483647, which is Int32.MaxValue, is the largest value the
			// int length parameter can hold. It is used here for text columns without a practical
			// cap.
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "TmrShoreStaffRemark", typeof(System.String), false, false, false, true, (int)PpmTaskMappedRankFieldIndex.TmrShoreStaffRemark, 2147483647, 0, 0);
			// TmrThirdPartyPosition is optional text limited to 500 characters.
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "TmrThirdPartyPosition", typeof(System.String), false, false, false, true, (int)PpmTaskMappedRankFieldIndex.TmrThirdPartyPosition, 500, 0, 0);
			// TmrUpdatedBy and TmrUpdatedOn are both nullable, like the audit columns of the
			// interval-value entity.
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "TmrUpdatedBy", typeof(System.String), false, false, false, true, (int)PpmTaskMappedRankFieldIndex.TmrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmTaskMappedRankEntity", "TmrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PpmTaskMappedRankFieldIndex.TmrUpdatedOn, 0, 0, 0);
		}

		/// <summary>Inits PpmVesDepartmentEntity's FieldInfo objects</summary>
		private void InitPpmVesDepartmentEntityInfos()
		{
			// The vessel-department entity has its primary key PvdId, one nullable foreign key
			// RnkId, and required name, short-code, deleted and audit fields.
			this.AddFieldIndexEnumForElementName(typeof(PpmVesDepartmentFieldIndex), "PpmVesDepartmentEntity");
			this.AddElementFieldInfo("PpmVesDepartmentEntity", "PvdDeleted", typeof(System.Boolean), false, false, false, false, (int)PpmVesDepartmentFieldIndex.PvdDeleted, 0, 0, 0);
			// PvdId is the primary key, a required 12-character string.
			this.AddElementFieldInfo("PpmVesDepartmentEntity", "PvdId", typeof(System.String), true, false, false, false, (int)PpmVesDepartmentFieldIndex.PvdId, 12, 0, 0);
			// PvdName is required and capped at 30 characters.
			this.AddElementFieldInfo("PpmVesDepartmentEntity", "PvdName", typeof(System.String), false, false, false, false, (int)PpmVesDepartmentFieldIndex.PvdName, 30, 0, 0);
			// PvdShortCode is required and capped at 3 characters.
			this.AddElementFieldInfo("PpmVesDepartmentEntity", "PvdShortCode", typeof(System.String), false, false, false, false, (int)PpmVesDepartmentFieldIndex.PvdShortCode, 3, 0, 0);
			this.AddElementFieldInfo("PpmVesDepartmentEntity", "PvdUpdatedBy", typeof(System.String), false, false, false, false, (int)PpmVesDepartmentFieldIndex.PvdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmVesDepartmentEntity", "PvdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PpmVesDepartmentFieldIndex.PvdUpdatedOn, 0, 0, 0);
			// RnkId is the only foreign key of this entity, and it is nullable.
			this.AddElementFieldInfo("PpmVesDepartmentEntity", "RnkId", typeof(System.String), false, true, false, true, (int)PpmVesDepartmentFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("PpmVesDepartmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmVesDepartmentFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits PpmVesParticRunTimeEntity's FieldInfo objects</summary>
		private void InitPpmVesParticRunTimeEntityInfos()
		{
			// The run-time entity mixes required integer counters (forecasted, last and start run
			// times) with nullable averages and meter readings. It also holds two nullable foreign
			// keys, PjiId and PtrId.
			this.AddFieldIndexEnumForElementName(typeof(PpmVesParticRunTimeFieldIndex), "PpmVesParticRunTimeEntity");
			// MigratedDataSrcReferenceId is optional text of up to 500 characters, and it is not
			// flagged as a key.
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "MigratedDataSrcReferenceId", typeof(System.String), false, false, false, true, (int)PpmVesParticRunTimeFieldIndex.MigratedDataSrcReferenceId, 500, 0, 0);
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PjiId", typeof(System.String), false, true, false, true, (int)PpmVesParticRunTimeFieldIndex.PjiId, 12, 0, 0);
			// PprActAverage is a nullable integer, while the run-time counters below are plain
			// Int32 with the nullable flag false.
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PprActAverage", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmVesParticRunTimeFieldIndex.PprActAverage, 0, 0, 10);
			// PprDeleted is a Nullable<Boolean>, so it can hold true, false or null, like
			// PtvDeleted.
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PprDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PpmVesParticRunTimeFieldIndex.PprDeleted, 0, 0, 0);
			// PprForecastedRunTime, PprLastRunTime and PprStartRunTime are required Int32 fields
			// with precision 10, so each row must supply all three.
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PprForecastedRunTime", typeof(System.Int32), false, false, false, false, (int)PpmVesParticRunTimeFieldIndex.PprForecastedRunTime, 0, 0, 10);
			// PprId is the primary key, a required 12-character string.
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PprId", typeof(System.String), true, false, false, false, (int)PpmVesParticRunTimeFieldIndex.PprId, 12, 0, 0);
			// PprLastDate and PprLastMeterReading are nullable, whereas PprStartDate is required.
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PprLastDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PpmVesParticRunTimeFieldIndex.PprLastDate, 0, 0, 0);
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PprLastMeterReading", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmVesParticRunTimeFieldIndex.PprLastMeterReading, 0, 0, 10);
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PprLastRunTime", typeof(System.Int32), false, false, false, false, (int)PpmVesParticRunTimeFieldIndex.PprLastRunTime, 0, 0, 10);
			// PprParentPprid is a required 12-character string with the foreign-key flag false.
			// Compare PvrParentPprid in the rotation entity, which is nullable.
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PprParentPprid", typeof(System.String), false, false, false, false, (int)PpmVesParticRunTimeFieldIndex.PprParentPprid, 12, 0, 0);
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PprStartDate", typeof(System.DateTime), false, false, false, false, (int)PpmVesParticRunTimeFieldIndex.PprStartDate, 0, 0, 0);
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PprStartRunTime", typeof(System.Int32), false, false, false, false, (int)PpmVesParticRunTimeFieldIndex.PprStartRunTime, 0, 0, 10);
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PprUpdatedBy", typeof(System.String), false, false, false, false, (int)PpmVesParticRunTimeFieldIndex.PprUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PprUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PpmVesParticRunTimeFieldIndex.PprUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "PtrId", typeof(System.String), false, true, false, true, (int)PpmVesParticRunTimeFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmVesParticRunTimeFieldIndex.Rowguid, 0, 0, 0);
			// VesId here is neither flagged as a foreign key nor nullable, unlike the VesId fields
			// of the serial-number entities.
			this.AddElementFieldInfo("PpmVesParticRunTimeEntity", "VesId", typeof(System.String), false, false, false, false, (int)PpmVesParticRunTimeFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Inits PpmVesParticRuntimeHistoryEntity's FieldInfo objects</summary>
		private void InitPpmVesParticRuntimeHistoryEntityInfos()
		{
			// Each history row records dated running-hour figures. PprId and PtrId are nullable
			// foreign keys, and MlaIdMeterCondition is a third.
			this.AddFieldIndexEnumForElementName(typeof(PpmVesParticRuntimeHistoryFieldIndex), "PpmVesParticRuntimeHistoryEntity");
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "MlaIdMeterCondition", typeof(System.String), false, true, false, true, (int)PpmVesParticRuntimeHistoryFieldIndex.MlaIdMeterCondition, 12, 0, 0);
			// PprId has the same name and 12-character width as the primary key registered for
			// PpmVesParticRunTimeEntity. Here it is a nullable foreign key.
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "PprId", typeof(System.String), false, true, false, true, (int)PpmVesParticRuntimeHistoryFieldIndex.PprId, 12, 0, 0);
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "PrhActAverage", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmVesParticRuntimeHistoryFieldIndex.PrhActAverage, 0, 0, 10);
			// PrhDate is a required DateTime, so every history row carries a date.
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "PrhDate", typeof(System.DateTime), false, false, false, false, (int)PpmVesParticRuntimeHistoryFieldIndex.PrhDate, 0, 0, 0);
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "PrhDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PpmVesParticRuntimeHistoryFieldIndex.PrhDeleted, 0, 0, 0);
			// PrhId is the primary key, a required 12-character string.
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "PrhId", typeof(System.String), true, false, false, false, (int)PpmVesParticRuntimeHistoryFieldIndex.PrhId, 12, 0, 0);
			// PrhRemarks is optional text capped at 1000 characters.
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "PrhRemarks", typeof(System.String), false, false, false, true, (int)PpmVesParticRuntimeHistoryFieldIndex.PrhRemarks, 1000, 0, 0);
			// PrhRunningHours and PrhTotalRunningHours are required Int32 values, while
			// PrhActAverage and PrhTotalMeterReading may be null.
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "PrhRunningHours", typeof(System.Int32), false, false, false, false, (int)PpmVesParticRuntimeHistoryFieldIndex.PrhRunningHours, 0, 0, 10);
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "PrhTotalMeterReading", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmVesParticRuntimeHistoryFieldIndex.PrhTotalMeterReading, 0, 0, 10);
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "PrhTotalRunningHours", typeof(System.Int32), false, false, false, false, (int)PpmVesParticRuntimeHistoryFieldIndex.PrhTotalRunningHours, 0, 0, 10);
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "PrhUpdatedBy", typeof(System.String), false, false, false, false, (int)PpmVesParticRuntimeHistoryFieldIndex.PrhUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "PrhUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PpmVesParticRuntimeHistoryFieldIndex.PrhUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "PtrId", typeof(System.String), false, true, false, true, (int)PpmVesParticRuntimeHistoryFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("PpmVesParticRuntimeHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmVesParticRuntimeHistoryFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits PpmVesParticularRotationEntity's FieldInfo objects</summary>
		private void InitPpmVesParticularRotationEntityInfos()
		{
			// The rotation entity has one primary key, PvrId, and no field flagged as a foreign
			// key. It records active and inactive Id strings, positions, run hours and a rotate
			// date, all required except PvrParentPprid.
			this.AddFieldIndexEnumForElementName(typeof(PpmVesParticularRotationFieldIndex), "PpmVesParticularRotationEntity");
			// PtrActiveId and PtrInactiveId are required 12-character strings, but their
			// foreign-key flag is false.
			this.AddElementFieldInfo("PpmVesParticularRotationEntity", "PtrActiveId", typeof(System.String), false, false, false, false, (int)PpmVesParticularRotationFieldIndex.PtrActiveId, 12, 0, 0);
			this.AddElementFieldInfo("PpmVesParticularRotationEntity", "PtrInactiveId", typeof(System.String), false, false, false, false, (int)PpmVesParticularRotationFieldIndex.PtrInactiveId, 12, 0, 0);
			// PvrActivePosition is required and capped at 10 characters.
			this.AddElementFieldInfo("PpmVesParticularRotationEntity", "PvrActivePosition", typeof(System.String), false, false, false, false, (int)PpmVesParticularRotationFieldIndex.PvrActivePosition, 10, 0, 0);
			// PvrActiveRunHours, PvrInactiveRunHours and PvrParentRunTime are required Int32
			// values with precision 10.
			this.AddElementFieldInfo("PpmVesParticularRotationEntity", "PvrActiveRunHours", typeof(System.Int32), false, false, false, false, (int)PpmVesParticularRotationFieldIndex.PvrActiveRunHours, 0, 0, 10);
			// PvrId is the primary key, a required 12-character string.
			this.AddElementFieldInfo("PpmVesParticularRotationEntity", "PvrId", typeof(System.String), true, false, false, false, (int)PpmVesParticularRotationFieldIndex.PvrId, 12, 0, 0);
			this.AddElementFieldInfo("PpmVesParticularRotationEntity", "PvrInactiveRunHours", typeof(System.Int32), false, false, false, false, (int)PpmVesParticularRotationFieldIndex.PvrInactiveRunHours, 0, 0, 10);
			// PvrParentPprid is the only nullable field of this entity.
			this.AddElementFieldInfo("PpmVesParticularRotationEntity", "PvrParentPprid", typeof(System.String), false, false, false, true, (int)PpmVesParticularRotationFieldIndex.PvrParentPprid, 12, 0, 0);
			this.AddElementFieldInfo("PpmVesParticularRotationEntity", "PvrParentRunTime", typeof(System.Int32), false, false, false, false, (int)PpmVesParticularRotationFieldIndex.PvrParentRunTime, 0, 0, 10);
			// PvrRotateDate is a required DateTime.
			this.AddElementFieldInfo("PpmVesParticularRotationEntity", "PvrRotateDate", typeof(System.DateTime), false, false, false, false, (int)PpmVesParticularRotationFieldIndex.PvrRotateDate, 0, 0, 0);
			this.AddElementFieldInfo("PpmVesParticularRotationEntity", "PvrUpdatedBy", typeof(System.String), false, false, false, false, (int)PpmVesParticularRotationFieldIndex.PvrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmVesParticularRotationEntity", "PvrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PpmVesParticularRotationFieldIndex.PvrUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmVesParticularRotationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmVesParticularRotationFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits PPMVesPMSRequestEntity's FieldInfo objects</summary>
		private void InitPPMVesPMSRequestEntityInfos()
		{
			// The PMS request entity has its primary key VprId and three foreign keys
			// (MlaIdSource, MlaIdStatus, VesId). It holds created, updated and closed audit pairs,
			// free-text fields and a decimal sort index.
			this.AddFieldIndexEnumForElementName(typeof(PPMVesPMSRequestFieldIndex), "PPMVesPMSRequestEntity");
			// Comments and VprRequestorComments are optional text, each capped at 500 characters.
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "Comments", typeof(System.String), false, false, false, true, (int)PPMVesPMSRequestFieldIndex.Comments, 500, 0, 0);
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "MlaIdSource", typeof(System.String), false, true, false, true, (int)PPMVesPMSRequestFieldIndex.MlaIdSource, 12, 0, 0);
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "MlaIdStatus", typeof(System.String), false, true, false, true, (int)PPMVesPMSRequestFieldIndex.MlaIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PPMVesPMSRequestFieldIndex.Rowguid, 0, 0, 0);
			// VesId has the foreign-key flag set but is not nullable, so a request row must
			// reference a value. The two MlaId foreign keys above are nullable.
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VesId", typeof(System.String), false, true, false, false, (int)PPMVesPMSRequestFieldIndex.VesId, 12, 0, 0);
			// VprClosedBy and VprClosedOn are nullable, while the created and updated pairs are
			// required, so a request can exist without close details.
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprClosedBy", typeof(System.String), false, false, false, true, (int)PPMVesPMSRequestFieldIndex.VprClosedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprClosedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PPMVesPMSRequestFieldIndex.VprClosedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprCreatedBy", typeof(System.String), false, false, false, false, (int)PPMVesPMSRequestFieldIndex.VprCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMVesPMSRequestFieldIndex.VprCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprDeleted", typeof(System.Boolean), false, false, false, false, (int)PPMVesPMSRequestFieldIndex.VprDeleted, 0, 0, 0);
			// VprId is the primary key, a required 12-character string.
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprId", typeof(System.String), true, false, false, false, (int)PPMVesPMSRequestFieldIndex.VprId, 12, 0, 0);
			// VprProposedJobDescription and VprRequestXml use the Int32.MaxValue length, so they
			// carry no practical length cap.
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprProposedJobDescription", typeof(System.String), false, false, false, true, (int)PPMVesPMSRequestFieldIndex.VprProposedJobDescription, 2147483647, 0, 0);
			// VprRequestNumber is optional and capped at 15 characters.
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprRequestNumber", typeof(System.String), false, false, false, true, (int)PPMVesPMSRequestFieldIndex.VprRequestNumber, 15, 0, 0);
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprRequestorComments", typeof(System.String), false, false, false, true, (int)PPMVesPMSRequestFieldIndex.VprRequestorComments, 500, 0, 0);
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprRequestXml", typeof(System.String), false, false, false, true, (int)PPMVesPMSRequestFieldIndex.VprRequestXml, 2147483647, 0, 0);
			// VprSortIndex uses scale 4 and precision 18, leaving 14 integer digits. Its largest
			// magnitude is therefore 99999999999999.9999, one integer digit fewer than TmrCost.
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprSortIndex", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PPMVesPMSRequestFieldIndex.VprSortIndex, 0, 4, 18);
			// VprSourceId is a 12-character optional string with the foreign-key flag false.
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprSourceId", typeof(System.String), false, false, false, true, (int)PPMVesPMSRequestFieldIndex.VprSourceId, 12, 0, 0);
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprUpdatedBy", typeof(System.String), false, false, false, false, (int)PPMVesPMSRequestFieldIndex.VprUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMVesPMSRequestEntity", "VprUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMVesPMSRequestFieldIndex.VprUpdatedOn, 0, 0, 0);
		}

		/// <summary>Inits PpmVesselJobSupportingNoteEntity's FieldInfo objects</summary>
		private void InitPpmVesselJobSupportingNoteEntityInfos()
		{
			// A supporting note is a required unbounded text belonging to a required foreign key,
			// PstId, with a deleted flag and audit fields.
			this.AddFieldIndexEnumForElementName(typeof(PpmVesselJobSupportingNoteFieldIndex), "PpmVesselJobSupportingNoteEntity");
			// PsnDeleted is a required Boolean, unlike the nullable deleted flags of the
			// interval-value and run-time entities.
			this.AddElementFieldInfo("PpmVesselJobSupportingNoteEntity", "PsnDeleted", typeof(System.Boolean), false, false, false, false, (int)PpmVesselJobSupportingNoteFieldIndex.PsnDeleted, 0, 0, 0);
			// PsnId is the primary key, a required 12-character string.
			this.AddElementFieldInfo("PpmVesselJobSupportingNoteEntity", "PsnId", typeof(System.String), true, false, false, false, (int)PpmVesselJobSupportingNoteFieldIndex.PsnId, 12, 0, 0);
			// PsnText uses the Int32.MaxValue length and is not nullable, so a note must hold text
			// but has no practical size limit.
			this.AddElementFieldInfo("PpmVesselJobSupportingNoteEntity", "PsnText", typeof(System.String), false, false, false, false, (int)PpmVesselJobSupportingNoteFieldIndex.PsnText, 2147483647, 0, 0);
			this.AddElementFieldInfo("PpmVesselJobSupportingNoteEntity", "PsnUpdatedBy", typeof(System.String), false, false, false, false, (int)PpmVesselJobSupportingNoteFieldIndex.PsnUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmVesselJobSupportingNoteEntity", "PsnUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PpmVesselJobSupportingNoteFieldIndex.PsnUpdatedOn, 0, 0, 0);
			// PstId has the foreign-key flag set but is not nullable, so every note must reference
			// a value.
			this.AddElementFieldInfo("PpmVesselJobSupportingNoteEntity", "PstId", typeof(System.String), false, true, false, false, (int)PpmVesselJobSupportingNoteFieldIndex.PstId, 12, 0, 0);
			this.AddElementFieldInfo("PpmVesselJobSupportingNoteEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmVesselJobSupportingNoteFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
