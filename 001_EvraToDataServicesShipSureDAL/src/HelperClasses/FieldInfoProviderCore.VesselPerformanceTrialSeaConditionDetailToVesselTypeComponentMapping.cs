/*
 * Registers LLBLGen field metadata for thirteen entities, with one private initializer per entity
 * in this part of the partial FieldInfoProviderCore. Each initializer first ties the entity's
 * FieldIndex enum to its element name. It then adds one description per field through
 * AddElementFieldInfo, whose positional arguments are element name, field name, .NET type, primary
 * key, foreign key, read-only, nullable, field index, maximum length, scale and precision. The
 * index cast from the enum decides where each description sits in the entity's field set, so the
 * enum members and these calls must stay matched one to one. No field in this file is flagged
 * read-only.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Actual implementation of the FieldInfoProvider. Methods are redirected to this object from the general FieldInfoProvider.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Init Class Definitions
		/// <summary>Inits VesselPerformanceTrialSeaConditionDetailEntity's FieldInfo objects</summary>
		private void InitVesselPerformanceTrialSeaConditionDetailEntityInfos()
		{
			// Every initializer here registers the enum before adding any field, and each
			// following call casts a member of this same enum. Adding a field therefore needs a
			// matching enum member, or the cast index would point at the wrong slot.
			this.AddFieldIndexEnumForElementName(typeof(VesselPerformanceTrialSeaConditionDetailFieldIndex),"VesselPerformanceTrialSeaConditionDetailEntity");
			// LpdId is a foreign key (fifth argument true) that may be null. String fields carry
			// their column length in the ninth argument, here 12, while scale and precision stay 0
			// because the value is not numeric.
			AddElementFieldInfo("VesselPerformanceTrialSeaConditionDetailEntity", "LpdId", typeof(string), false, true, false, true, (int)VesselPerformanceTrialSeaConditionDetailFieldIndex.LpdId, 12, 0, 0);
			// Rowguid is a non-null Guid with no key flags and length 0, since a Guid has a fixed
			// size. Every entity in this file declares Rowguid with exactly these arguments.
			AddElementFieldInfo("VesselPerformanceTrialSeaConditionDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselPerformanceTrialSeaConditionDetailFieldIndex.Rowguid, 0, 0, 0);
			// Unlike TalIdSeaConditionName on the next line, this field has no foreign-key flag,
			// so it is not described as part of a relation even though it shares the TalId prefix.
			AddElementFieldInfo("VesselPerformanceTrialSeaConditionDetailEntity", "TalIdSeaConditionLookup", typeof(string), false, false, false, true, (int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TalIdSeaConditionLookup, 12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialSeaConditionDetailEntity", "TalIdSeaConditionName", typeof(string), false, true, false, true, (int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TalIdSeaConditionName, 12, 0, 0);
			// Nullable<Boolean> together with the nullable flag true lets the deleted marker be
			// left unset. Entities further down use a plain non-null Boolean for the same kind of
			// field.
			AddElementFieldInfo("VesselPerformanceTrialSeaConditionDetailEntity", "TscDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscDeleted, 0, 0, 0);
			// TscId is the only primary key of this entity: the fourth argument is true and the
			// nullable flag is false, because a key column has to hold a value.
			AddElementFieldInfo("VesselPerformanceTrialSeaConditionDetailEntity", "TscId", typeof(string), true, false, false, false, (int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscId, 12, 0, 0);
			// Decimals give scale 2 and precision 18, which allows at most 16 digits before the
			// point and 2 after. For example, 1234567890123456.78 fits, while a 17-digit whole
			// part does not. The length stays 0 because precision sets the size.
			AddElementFieldInfo("VesselPerformanceTrialSeaConditionDetailEntity", "TscSeaConditionValue", typeof(Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscSeaConditionValue, 0, 2, 18);
			// Here both audit fields are nullable, with the string capped at 12 characters.
			// Several later entities make them required, so the fields cannot be handled alike
			// across entities.
			AddElementFieldInfo("VesselPerformanceTrialSeaConditionDetailEntity", "TscUpdatedBy", typeof(string), false, false, false, true, (int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscUpdatedBy, 12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialSeaConditionDetailEntity", "TscUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Inits VesselPurchaseEntity's FieldInfo objects</summary>
		private void InitVesselPurchaseEntityInfos()
		{
			// VesselPurchase has a single-column key (VpuId) and one foreign key, VesId.
			this.AddFieldIndexEnumForElementName(typeof(VesselPurchaseFieldIndex),"VesselPurchaseEntity");
			AddElementFieldInfo("VesselPurchaseEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselPurchaseFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a nullable foreign key of length 12, the same length used for VesId in the
			// tank entities below.
			AddElementFieldInfo("VesselPurchaseEntity", "VesId", typeof(string), false, true, false, true, (int)VesselPurchaseFieldIndex.VesId, 12, 0, 0);
			// This is a required string of at most 3 characters, the shortest field in the entity.
			// The nullable flag false means a row must supply it.
			AddElementFieldInfo("VesselPurchaseEntity", "VpuAmosdcoyId", typeof(string), false, false, false, false, (int)VesselPurchaseFieldIndex.VpuAmosdcoyId, 3, 0, 0);
			// Byte fields get precision 3, the digit count of the largest byte value 255.
			// VpuCategorise may be null, while VpuChase on the next line is a plain Byte and must
			// hold a value.
			AddElementFieldInfo("VesselPurchaseEntity", "VpuCategorise", typeof(Nullable<System.Byte>), false, false, false, true, (int)VesselPurchaseFieldIndex.VpuCategorise, 0, 0, 3);
			AddElementFieldInfo("VesselPurchaseEntity", "VpuChase", typeof(System.Byte), false, false, false, false, (int)VesselPurchaseFieldIndex.VpuChase, 0, 0, 3);
			AddElementFieldInfo("VesselPurchaseEntity", "VpuExpDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesselPurchaseFieldIndex.VpuExpDate, 0, 0, 0);
			AddElementFieldInfo("VesselPurchaseEntity", "VpuExpNo", typeof(string), false, false, false, true, (int)VesselPurchaseFieldIndex.VpuExpNo, 12, 0, 0);
			// VpuId is the primary key, non-null and 12 characters long, which is the usual length
			// for the Id fields in this file.
			AddElementFieldInfo("VesselPurchaseEntity", "VpuId", typeof(string), true, false, false, false, (int)VesselPurchaseFieldIndex.VpuId, 12, 0, 0);
			AddElementFieldInfo("VesselPurchaseEntity", "VpuImpDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesselPurchaseFieldIndex.VpuImpDate, 0, 0, 0);
			AddElementFieldInfo("VesselPurchaseEntity", "VpuImpNo", typeof(string), false, false, false, true, (int)VesselPurchaseFieldIndex.VpuImpNo, 12, 0, 0);
			// At 50 characters, this is the longest string in the purchase entity. Most other text
			// fields here are 12 or 20.
			AddElementFieldInfo("VesselPurchaseEntity", "VpuImportProgram", typeof(string), false, false, false, true, (int)VesselPurchaseFieldIndex.VpuImportProgram, 50, 0, 0);
			AddElementFieldInfo("VesselPurchaseEntity", "VpuPaper", typeof(Nullable<System.Byte>), false, false, false, true, (int)VesselPurchaseFieldIndex.VpuPaper, 0, 0, 3);
			AddElementFieldInfo("VesselPurchaseEntity", "VpuShipCode", typeof(string), false, false, false, true, (int)VesselPurchaseFieldIndex.VpuShipCode, 12, 0, 0);
			AddElementFieldInfo("VesselPurchaseEntity", "VpuShipNo", typeof(string), false, false, false, true, (int)VesselPurchaseFieldIndex.VpuShipNo, 12, 0, 0);
			// The audit pair in this entity is required: VpuUpdatedBy is non-null with length 20,
			// and VpuUpdatedOn below is a plain DateTime.
			AddElementFieldInfo("VesselPurchaseEntity", "VpuUpdatedBy", typeof(string), false, false, false, false, (int)VesselPurchaseFieldIndex.VpuUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselPurchaseEntity", "VpuUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselPurchaseFieldIndex.VpuUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Inits VesselResponsibilityServiceEntity's FieldInfo objects</summary>
		private void InitVesselResponsibilityServiceEntityInfos()
		{
			// This entity has two foreign keys among its nullable fields, UsrId and WelnerenId, and one
			// required foreign key, VrtId. VrtId is the last field added in this method.
			this.AddFieldIndexEnumForElementName(typeof(VesselResponsibilityServiceFieldIndex),"VesselResponsibilityServiceEntity");
			// RoleIdentifier is a nullable string of length 20 with no key flags, so it is plain
			// data rather than a relation.
			AddElementFieldInfo("VesselResponsibilityServiceEntity", "RoleIdentifier", typeof(string), false, false, false, true, (int)VesselResponsibilityServiceFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("VesselResponsibilityServiceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselResponsibilityServiceFieldIndex.Rowguid, 0, 0, 0);
			// UsrId allows 20 characters, while WelnerenId on the next line allows 12, so the two
			// foreign keys differ in width.
			AddElementFieldInfo("VesselResponsibilityServiceEntity", "UsrId", typeof(string), false, true, false, true, (int)VesselResponsibilityServiceFieldIndex.UsrId, 20, 0, 0);
			AddElementFieldInfo("VesselResponsibilityServiceEntity", "WelnerenId", typeof(string), false, true, false, true, (int)VesselResponsibilityServiceFieldIndex.WelnerenId, 12, 0, 0);
			AddElementFieldInfo("VesselResponsibilityServiceEntity", "VrsDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselResponsibilityServiceFieldIndex.VrsDeleted, 0, 0, 0);
			// VrsId alone is the primary key; none of the three foreign keys in this entity is
			// part of it.
			AddElementFieldInfo("VesselResponsibilityServiceEntity", "VrsId", typeof(string), true, false, false, false, (int)VesselResponsibilityServiceFieldIndex.VrsId, 12, 0, 0);
			// VrsKeyContact is a nullable Boolean. VesselResponsibilityTypeEntity declares
			// VrtKeyContact the same way.
			AddElementFieldInfo("VesselResponsibilityServiceEntity", "VrsKeyContact", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselResponsibilityServiceFieldIndex.VrsKeyContact, 0, 0, 0);
			AddElementFieldInfo("VesselResponsibilityServiceEntity", "VrsUpdatedBy", typeof(string), false, false, false, false, (int)VesselResponsibilityServiceFieldIndex.VrsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselResponsibilityServiceEntity", "VrsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselResponsibilityServiceFieldIndex.VrsUpdatedOn, 0, 0, 0);
			// VrsValidFrom and VrsValidTo are both nullable dates, so a row may have an open
			// start, an open end or both. The metadata does not check that one date comes before
			// the other.
			AddElementFieldInfo("VesselResponsibilityServiceEntity", "VrsValidFrom", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesselResponsibilityServiceFieldIndex.VrsValidFrom, 0, 0, 0);
			AddElementFieldInfo("VesselResponsibilityServiceEntity", "VrsValidTo", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesselResponsibilityServiceFieldIndex.VrsValidTo, 0, 0, 0);
			// Its length of 12 matches the VrtId primary key declared in
			// InitVesselResponsibilityTypeEntityInfos.
			AddElementFieldInfo("VesselResponsibilityServiceEntity", "VrtId", typeof(string), false, true, false, false, (int)VesselResponsibilityServiceFieldIndex.VrtId, 12, 0, 0);
		}
		
		/// <summary>Inits VesselResponsibilityTypeEntity's FieldInfo objects</summary>
		private void InitVesselResponsibilityTypeEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(VesselResponsibilityTypeFieldIndex),"VesselResponsibilityTypeEntity");
			// DepId is a nullable foreign key only 6 characters wide, narrower than the
			// 12-character Id fields elsewhere.
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "DepId", typeof(string), false, true, false, true, (int)VesselResponsibilityTypeFieldIndex.DepId, 6, 0, 0);
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselResponsibilityTypeFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "VrtDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselResponsibilityTypeFieldIndex.VrtDeleted, 0, 0, 0);
			// VrtDesc is required and allows up to 255 characters, so an empty description is
			// possible only if the value is a non-null string.
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "VrtDesc", typeof(string), false, false, false, false, (int)VesselResponsibilityTypeFieldIndex.VrtDesc, 255, 0, 0);
			// VrtId is the single primary key. Its name and 12-character length are shared by the
			// required foreign key in VesselResponsibilityServiceEntity.
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "VrtId", typeof(string), true, false, false, false, (int)VesselResponsibilityTypeFieldIndex.VrtId, 12, 0, 0);
			// Three nullable Boolean inclusion flags follow. With no default given here, an unset
			// flag is stored as null rather than false.
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "VrtIncludeInPlanningApproval", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselResponsibilityTypeFieldIndex.VrtIncludeInPlanningApproval, 0, 0, 0);
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "VrtIncludeInVlink", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselResponsibilityTypeFieldIndex.VrtIncludeInVlink, 0, 0, 0);
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "VrtIncludeinVlinkvcg", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselResponsibilityTypeFieldIndex.VrtIncludeinVlinkvcg, 0, 0, 0);
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "VrtKeyContact", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselResponsibilityTypeFieldIndex.VrtKeyContact, 0, 0, 0);
			// At 1000 characters, VrtParam1 is the widest string field in this file.
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "VrtParam1", typeof(string), false, false, false, true, (int)VesselResponsibilityTypeFieldIndex.VrtParam1, 1000, 0, 0);
			// A nullable int gets precision 10, the digit count of Int32's maximum value
			// 2147483647. Scale 0 means whole numbers only.
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "VrtSequence", typeof(Nullable<int>), false, false, false, true, (int)VesselResponsibilityTypeFieldIndex.VrtSequence, 0, 0, 10);
			// The field name string and the enum member are both written as VrtUpdateBy, so any
			// rename must change them together.
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "VrtUpdateBy", typeof(string), false, false, false, false, (int)VesselResponsibilityTypeFieldIndex.VrtUpdateBy, 20, 0, 0);
			AddElementFieldInfo("VesselResponsibilityTypeEntity", "VrtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselResponsibilityTypeFieldIndex.VrtUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Inits VesselTankBallEntity's FieldInfo objects</summary>
		private void InitVesselTankBallEntityInfos()
		{
			// VesselTankBall is one of two entities in this file, along with VesselTankLubeOil,
			// whose primary key spans two fields.
			this.AddFieldIndexEnumForElementName(typeof(VesselTankBallFieldIndex),"VesselTankBallEntity");
			AddElementFieldInfo("VesselTankBallEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselTankBallFieldIndex.Rowguid, 0, 0, 0);
			// VctId is a nullable foreign key with length 12. The same name and length appear in
			// the cargo, lube oil and cargo type entities.
			AddElementFieldInfo("VesselTankBallEntity", "VctId", typeof(string), false, true, false, true, (int)VesselTankBallFieldIndex.VctId, 12, 0, 0);
			// VesId has both the primary-key and the foreign-key flag set. Together with VtbId
			// below it forms a two-field key, so a row is identified only by the pair, for example
			// the same VtbId may repeat under different VesId values.
			AddElementFieldInfo("VesselTankBallEntity", "VesId", typeof(string), true, true, false, false, (int)VesselTankBallFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("VesselTankBallEntity", "VtbCompart", typeof(string), false, false, false, true, (int)VesselTankBallFieldIndex.VtbCompart, 20, 0, 0);
			AddElementFieldInfo("VesselTankBallEntity", "VtbDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselTankBallFieldIndex.VtbDeleted, 0, 0, 0);
			// VtbId is the second half of the composite key and carries no foreign-key flag.
			AddElementFieldInfo("VesselTankBallEntity", "VtbId", typeof(string), true, false, false, false, (int)VesselTankBallFieldIndex.VtbId, 12, 0, 0);
			// Remarks are capped at 200 characters, the same cap used in the bilge, cargo and
			// sludge entities.
			AddElementFieldInfo("VesselTankBallEntity", "VtbRemarks", typeof(string), false, false, false, true, (int)VesselTankBallFieldIndex.VtbRemarks, 200, 0, 0);
			// Single fields get precision 24, which is the significand bit count of an IEEE 754
			// single-precision float and not a count of decimal digits. The volume and weight
			// fields below use the same value.
			AddElementFieldInfo("VesselTankBallEntity", "VtbSg", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankBallFieldIndex.VtbSg, 0, 0, 24);
			AddElementFieldInfo("VesselTankBallEntity", "VtbUpdatedBy", typeof(string), false, false, false, true, (int)VesselTankBallFieldIndex.VtbUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselTankBallEntity", "VtbUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesselTankBallFieldIndex.VtbUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("VesselTankBallEntity", "VtbVolume", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankBallFieldIndex.VtbVolume, 0, 0, 24);
			AddElementFieldInfo("VesselTankBallEntity", "VtbWeight", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankBallFieldIndex.VtbWeight, 0, 0, 24);
		}
		
		/// <summary>Inits VesselTankBilgeEntity's FieldInfo objects</summary>
		private void InitVesselTankBilgeEntityInfos()
		{
			// The bilge entity has the same shape as the ball tank entity, but its key is TbgId
			// alone and VesId is only a nullable foreign key.
			this.AddFieldIndexEnumForElementName(typeof(VesselTankBilgeFieldIndex),"VesselTankBilgeEntity");
			AddElementFieldInfo("VesselTankBilgeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselTankBilgeFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("VesselTankBilgeEntity", "TbgCompart", typeof(string), false, false, false, true, (int)VesselTankBilgeFieldIndex.TbgCompart, 20, 0, 0);
			AddElementFieldInfo("VesselTankBilgeEntity", "TbgDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselTankBilgeFieldIndex.TbgDeleted, 0, 0, 0);
			// Unlike VesselTankBall, the primary key here is this single field, so VesId does not
			// take part in row identity.
			AddElementFieldInfo("VesselTankBilgeEntity", "TbgId", typeof(string), true, false, false, false, (int)VesselTankBilgeFieldIndex.TbgId, 12, 0, 0);
			// TbgIsIoppTank is a nullable Boolean. The sludge oil entity declares a matching
			// TslIsIoppTank.
			AddElementFieldInfo("VesselTankBilgeEntity", "TbgIsIoppTank", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselTankBilgeFieldIndex.TbgIsIoppTank, 0, 0, 0);
			AddElementFieldInfo("VesselTankBilgeEntity", "TbgRemarks", typeof(string), false, false, false, true, (int)VesselTankBilgeFieldIndex.TbgRemarks, 200, 0, 0);
			AddElementFieldInfo("VesselTankBilgeEntity", "TbgSg", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankBilgeFieldIndex.TbgSg, 0, 0, 24);
			AddElementFieldInfo("VesselTankBilgeEntity", "TbgUpdatedBy", typeof(string), false, false, false, true, (int)VesselTankBilgeFieldIndex.TbgUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselTankBilgeEntity", "TbgUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesselTankBilgeFieldIndex.TbgUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("VesselTankBilgeEntity", "TbgVolume", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankBilgeFieldIndex.TbgVolume, 0, 0, 24);
			AddElementFieldInfo("VesselTankBilgeEntity", "TbgWeight", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankBilgeFieldIndex.TbgWeight, 0, 0, 24);
			// Here VesId is nullable, so a bilge row can exist without a vessel value. In
			// VesselTankCargoEntity the same field is required.
			AddElementFieldInfo("VesselTankBilgeEntity", "VesId", typeof(string), false, true, false, true, (int)VesselTankBilgeFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>Inits VesselTankCargoEntity's FieldInfo objects</summary>
		private void InitVesselTankCargoEntityInfos()
		{
			// The cargo tank entity has four foreign keys, of which only VesId is required, and a
			// single-field key, VtaId.
			this.AddFieldIndexEnumForElementName(typeof(VesselTankCargoFieldIndex),"VesselTankCargoEntity");
			AddElementFieldInfo("VesselTankCargoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselTankCargoFieldIndex.Rowguid, 0, 0, 0);
			// ThtId is only 2 characters long, the same width as the ThtId primary key in
			// InitVesselTankHeatTypeEntityInfos.
			AddElementFieldInfo("VesselTankCargoEntity", "ThtId", typeof(string), false, true, false, true, (int)VesselTankCargoFieldIndex.ThtId, 2, 0, 0);
			AddElementFieldInfo("VesselTankCargoEntity", "VctId", typeof(string), false, true, false, true, (int)VesselTankCargoFieldIndex.VctId, 12, 0, 0);
			// VesId is a required foreign key (the nullable flag is false) but is not part of the
			// primary key.
			AddElementFieldInfo("VesselTankCargoEntity", "VesId", typeof(string), false, true, false, false, (int)VesselTankCargoFieldIndex.VesId, 12, 0, 0);
			// This is a fourth foreign key, nullable and 12 characters, for the tank location.
			AddElementFieldInfo("VesselTankCargoEntity", "VloIdTankLocation", typeof(string), false, true, false, true, (int)VesselTankCargoFieldIndex.VloIdTankLocation, 12, 0, 0);
			AddElementFieldInfo("VesselTankCargoEntity", "VtaBallast", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselTankCargoFieldIndex.VtaBallast, 0, 0, 0);
			// VtaBarrels uses the same scale 2 and precision 18 as the other decimals, unlike the
			// Single-typed volume and weight fields below.
			AddElementFieldInfo("VesselTankCargoEntity", "VtaBarrels", typeof(Nullable<System.Decimal>), false, false, false, true, (int)VesselTankCargoFieldIndex.VtaBarrels, 0, 2, 18);
			AddElementFieldInfo("VesselTankCargoEntity", "VtaCompart", typeof(string), false, false, false, true, (int)VesselTankCargoFieldIndex.VtaCompart, 20, 0, 0);
			AddElementFieldInfo("VesselTankCargoEntity", "VtaDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselTankCargoFieldIndex.VtaDeleted, 0, 0, 0);
			AddElementFieldInfo("VesselTankCargoEntity", "VtaId", typeof(string), true, false, false, false, (int)VesselTankCargoFieldIndex.VtaId, 12, 0, 0);
			AddElementFieldInfo("VesselTankCargoEntity", "VtaPropulsion", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselTankCargoFieldIndex.VtaPropulsion, 0, 0, 0);
			AddElementFieldInfo("VesselTankCargoEntity", "VtaRemark", typeof(string), false, false, false, true, (int)VesselTankCargoFieldIndex.VtaRemark, 200, 0, 0);
			AddElementFieldInfo("VesselTankCargoEntity", "VtaSg", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankCargoFieldIndex.VtaSg, 0, 0, 24);
			// VtaSlop is a non-null Byte with precision 3, so it must hold a value from 0 to 255.
			AddElementFieldInfo("VesselTankCargoEntity", "VtaSlop", typeof(System.Byte), false, false, false, false, (int)VesselTankCargoFieldIndex.VtaSlop, 0, 0, 3);
			AddElementFieldInfo("VesselTankCargoEntity", "VtaUpdatedBy", typeof(string), false, false, false, true, (int)VesselTankCargoFieldIndex.VtaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselTankCargoEntity", "VtaUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesselTankCargoFieldIndex.VtaUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("VesselTankCargoEntity", "VtaVolume", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankCargoFieldIndex.VtaVolume, 0, 0, 24);
			// VtaWeight is the last field added here. The field order in this method does not set
			// its position, because the cast enum index does that.
			AddElementFieldInfo("VesselTankCargoEntity", "VtaWeight", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankCargoFieldIndex.VtaWeight, 0, 0, 24);
		}
		
		/// <summary>Inits VesselTankCargoCraneEntity's FieldInfo objects</summary>
		private void InitVesselTankCargoCraneEntityInfos()
		{
			// The crane entity has six foreign keys. VesId is the only one that is required.
			this.AddFieldIndexEnumForElementName(typeof(VesselTankCargoCraneFieldIndex),"VesselTankCargoCraneEntity");
			// CmpId, EdtId and PptId on the following lines are all nullable foreign keys of
			// length 12.
			AddElementFieldInfo("VesselTankCargoCraneEntity", "CmpId", typeof(string), false, true, false, true, (int)VesselTankCargoCraneFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("VesselTankCargoCraneEntity", "EdtId", typeof(string), false, true, false, true, (int)VesselTankCargoCraneFieldIndex.EdtId, 12, 0, 0);
			AddElementFieldInfo("VesselTankCargoCraneEntity", "PptId", typeof(string), false, true, false, true, (int)VesselTankCargoCraneFieldIndex.PptId, 12, 0, 0);
			AddElementFieldInfo("VesselTankCargoCraneEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselTankCargoCraneFieldIndex.Rowguid, 0, 0, 0);
			// The created and updated audit fields here are all non-null, so each row needs both
			// user names (20 characters each) and both timestamps.
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VccCreatedBy", typeof(string), false, false, false, false, (int)VesselTankCargoCraneFieldIndex.VccCreatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VccCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselTankCargoCraneFieldIndex.VccCreatedOn, 0, 0, 0);
			// VccDeleted is a plain non-null Boolean, unlike the nullable deleted flags of the
			// older tank entities, so it always holds true or false.
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VccDeleted", typeof(System.Boolean), false, false, false, false, (int)VesselTankCargoCraneFieldIndex.VccDeleted, 0, 0, 0);
			// The description and name fields below each allow 250 characters and may be null.
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VccDescription", typeof(string), false, false, false, true, (int)VesselTankCargoCraneFieldIndex.VccDescription, 250, 0, 0);
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VccId", typeof(string), true, false, false, false, (int)VesselTankCargoCraneFieldIndex.VccId, 12, 0, 0);
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VccName", typeof(string), false, false, false, true, (int)VesselTankCargoCraneFieldIndex.VccName, 250, 0, 0);
			// Both safe working load fields are nullable decimals with scale 2 and precision 18,
			// so the largest value with two decimals is 9999999999999999.99.
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VccSafeWorkingLoadPerCrane", typeof(Nullable<System.Decimal>), false, false, false, true, (int)VesselTankCargoCraneFieldIndex.VccSafeWorkingLoadPerCrane, 0, 2, 18);
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VccSafeWorkingLoadPerGrab", typeof(Nullable<System.Decimal>), false, false, false, true, (int)VesselTankCargoCraneFieldIndex.VccSafeWorkingLoadPerGrab, 0, 2, 18);
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VccUpdatedBy", typeof(string), false, false, false, false, (int)VesselTankCargoCraneFieldIndex.VccUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VccUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselTankCargoCraneFieldIndex.VccUpdatedOn, 0, 0, 0);
			// There are two nullable foreign keys, one for each discharge hold, so a row may
			// reference zero, one or two holds independently.
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VchIdDischargeHold1", typeof(string), false, true, false, true, (int)VesselTankCargoCraneFieldIndex.VchIdDischargeHold1, 12, 0, 0);
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VchIdDischargeHold2", typeof(string), false, true, false, true, (int)VesselTankCargoCraneFieldIndex.VchIdDischargeHold2, 12, 0, 0);
			// VesId is a required foreign key here, as it is in the cargo tank entity.
			AddElementFieldInfo("VesselTankCargoCraneEntity", "VesId", typeof(string), false, true, false, false, (int)VesselTankCargoCraneFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>Inits VesselTankCargoTypeEntity's FieldInfo objects</summary>
		private void InitVesselTankCargoTypeEntityInfos()
		{
			// VesselTankCargoType has the fewest fields in this file: a key, a description and the
			// required audit pair.
			this.AddFieldIndexEnumForElementName(typeof(VesselTankCargoTypeFieldIndex),"VesselTankCargoTypeEntity");
			AddElementFieldInfo("VesselTankCargoTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselTankCargoTypeFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("VesselTankCargoTypeEntity", "VctDesc", typeof(string), false, false, false, true, (int)VesselTankCargoTypeFieldIndex.VctDesc, 100, 0, 0);
			// VctId is the only primary key. The VctId foreign-key fields in the ball, cargo and
			// lube oil entities share its name and 12-character length.
			AddElementFieldInfo("VesselTankCargoTypeEntity", "VctId", typeof(string), true, false, false, false, (int)VesselTankCargoTypeFieldIndex.VctId, 12, 0, 0);
			// The audit pair is required here, whereas in the heat type entity below both fields
			// are nullable.
			AddElementFieldInfo("VesselTankCargoTypeEntity", "VctUpdatedBy", typeof(string), false, false, false, false, (int)VesselTankCargoTypeFieldIndex.VctUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselTankCargoTypeEntity", "VctUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselTankCargoTypeFieldIndex.VctUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Inits VesselTankHeatTypeEntity's FieldInfo objects</summary>
		private void InitVesselTankHeatTypeEntityInfos()
		{
			// The heat type entity is keyed by a 2-character ThtId, the narrowest key in this
			// file.
			this.AddFieldIndexEnumForElementName(typeof(VesselTankHeatTypeFieldIndex),"VesselTankHeatTypeEntity");
			AddElementFieldInfo("VesselTankHeatTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselTankHeatTypeFieldIndex.Rowguid, 0, 0, 0);
			// The length of 2 must agree with the ThtId foreign-key field in
			// VesselTankCargoEntity, which also declares length 2.
			AddElementFieldInfo("VesselTankHeatTypeEntity", "ThtId", typeof(string), true, false, false, false, (int)VesselTankHeatTypeFieldIndex.ThtId, 2, 0, 0);
			// ThtType is a nullable string of up to 30 characters.
			AddElementFieldInfo("VesselTankHeatTypeEntity", "ThtType", typeof(string), false, false, false, true, (int)VesselTankHeatTypeFieldIndex.ThtType, 30, 0, 0);
			AddElementFieldInfo("VesselTankHeatTypeEntity", "ThtUpdatedBy", typeof(string), false, false, false, true, (int)VesselTankHeatTypeFieldIndex.ThtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselTankHeatTypeEntity", "ThtUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesselTankHeatTypeFieldIndex.ThtUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Inits VesselTankLubeOilEntity's FieldInfo objects</summary>
		private void InitVesselTankLubeOilEntityInfos()
		{
			// The lube oil entity, like the ball tank entity, uses a two-field primary key made of
			// TloId and VesId.
			this.AddFieldIndexEnumForElementName(typeof(VesselTankLubeOilFieldIndex),"VesselTankLubeOilEntity");
			// GrdId is a nullable foreign key with length 12.
			AddElementFieldInfo("VesselTankLubeOilEntity", "GrdId", typeof(string), false, true, false, true, (int)VesselTankLubeOilFieldIndex.GrdId, 12, 0, 0);
			AddElementFieldInfo("VesselTankLubeOilEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselTankLubeOilFieldIndex.Rowguid, 0, 0, 0);
			// The capacity, SG and weight fields are all nullable Singles with precision 24.
			AddElementFieldInfo("VesselTankLubeOilEntity", "TloCapacity", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankLubeOilFieldIndex.TloCapacity, 0, 0, 24);
			AddElementFieldInfo("VesselTankLubeOilEntity", "TloDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselTankLubeOilFieldIndex.TloDeleted, 0, 0, 0);
			AddElementFieldInfo("VesselTankLubeOilEntity", "TloId", typeof(string), true, false, false, false, (int)VesselTankLubeOilFieldIndex.TloId, 12, 0, 0);
			// The name and service fields are each limited to 30 characters and may be null.
			AddElementFieldInfo("VesselTankLubeOilEntity", "TloName", typeof(string), false, false, false, true, (int)VesselTankLubeOilFieldIndex.TloName, 30, 0, 0);
			AddElementFieldInfo("VesselTankLubeOilEntity", "TloService", typeof(string), false, false, false, true, (int)VesselTankLubeOilFieldIndex.TloService, 30, 0, 0);
			AddElementFieldInfo("VesselTankLubeOilEntity", "TloSg", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankLubeOilFieldIndex.TloSg, 0, 0, 24);
			AddElementFieldInfo("VesselTankLubeOilEntity", "TloUpdatedBy", typeof(string), false, false, false, true, (int)VesselTankLubeOilFieldIndex.TloUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselTankLubeOilEntity", "TloUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesselTankLubeOilFieldIndex.TloUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("VesselTankLubeOilEntity", "TloWeight", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankLubeOilFieldIndex.TloWeight, 0, 0, 24);
			AddElementFieldInfo("VesselTankLubeOilEntity", "VctId", typeof(string), false, true, false, true, (int)VesselTankLubeOilFieldIndex.VctId, 12, 0, 0);
			// VesId is both a key field and a foreign key, so it must be non-null. A lube oil tank
			// row is identified only by the pair of VesId and TloId.
			AddElementFieldInfo("VesselTankLubeOilEntity", "VesId", typeof(string), true, true, false, false, (int)VesselTankLubeOilFieldIndex.VesId, 12, 0, 0);
			// VlkIdLubOiltype is a further nullable foreign key, which makes four foreign keys in
			// this entity counting VesId.
			AddElementFieldInfo("VesselTankLubeOilEntity", "VlkIdLubOiltype", typeof(string), false, true, false, true, (int)VesselTankLubeOilFieldIndex.VlkIdLubOiltype, 12, 0, 0);
		}
		
		/// <summary>Inits VesselTankSludgeOilEntity's FieldInfo objects</summary>
		private void InitVesselTankSludgeOilEntityInfos()
		{
			// The sludge oil entity repeats the bilge layout field for field, with a Tsl prefix
			// instead of Tbg.
			this.AddFieldIndexEnumForElementName(typeof(VesselTankSludgeOilFieldIndex),"VesselTankSludgeOilEntity");
			AddElementFieldInfo("VesselTankSludgeOilEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselTankSludgeOilFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("VesselTankSludgeOilEntity", "TslCompart", typeof(string), false, false, false, true, (int)VesselTankSludgeOilFieldIndex.TslCompart, 20, 0, 0);
			AddElementFieldInfo("VesselTankSludgeOilEntity", "TslDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselTankSludgeOilFieldIndex.TslDeleted, 0, 0, 0);
			// TslId is the only primary key, just as TbgId is in the bilge entity.
			AddElementFieldInfo("VesselTankSludgeOilEntity", "TslId", typeof(string), true, false, false, false, (int)VesselTankSludgeOilFieldIndex.TslId, 12, 0, 0);
			AddElementFieldInfo("VesselTankSludgeOilEntity", "TslIsIoppTank", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesselTankSludgeOilFieldIndex.TslIsIoppTank, 0, 0, 0);
			AddElementFieldInfo("VesselTankSludgeOilEntity", "TslRemarks", typeof(string), false, false, false, true, (int)VesselTankSludgeOilFieldIndex.TslRemarks, 200, 0, 0);
			// SG, volume and weight are nullable Singles. Precision 24 refers to float bits, not
			// digits.
			AddElementFieldInfo("VesselTankSludgeOilEntity", "TslSg", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankSludgeOilFieldIndex.TslSg, 0, 0, 24);
			AddElementFieldInfo("VesselTankSludgeOilEntity", "TslUpdatedBy", typeof(string), false, false, false, true, (int)VesselTankSludgeOilFieldIndex.TslUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselTankSludgeOilEntity", "TslUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesselTankSludgeOilFieldIndex.TslUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("VesselTankSludgeOilEntity", "TslVolume", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankSludgeOilFieldIndex.TslVolume, 0, 0, 24);
			AddElementFieldInfo("VesselTankSludgeOilEntity", "TslWeight", typeof(Nullable<System.Single>), false, false, false, true, (int)VesselTankSludgeOilFieldIndex.TslWeight, 0, 0, 24);
			// VesId is a nullable foreign key and not part of the key, matching the bilge entity.
			AddElementFieldInfo("VesselTankSludgeOilEntity", "VesId", typeof(string), false, true, false, true, (int)VesselTankSludgeOilFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>Inits VesselTypeComponentMappingEntity's FieldInfo objects</summary>
		private void InitVesselTypeComponentMappingEntityInfos()
		{
			// The mapping entity links two foreign keys, PtrId and VgtId, and is keyed by its own
			// TcmId.
			this.AddFieldIndexEnumForElementName(typeof(VesselTypeComponentMappingFieldIndex),"VesselTypeComponentMappingEntity");
			// PtrId is optional, so a mapping row can exist with only VgtId set.
			AddElementFieldInfo("VesselTypeComponentMappingEntity", "PtrId", typeof(string), false, true, false, true, (int)VesselTypeComponentMappingFieldIndex.PtrId, 12, 0, 0);
			AddElementFieldInfo("VesselTypeComponentMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselTypeComponentMappingFieldIndex.Rowguid, 0, 0, 0);
			// The four audit fields below are all non-null, as in the crane entity.
			AddElementFieldInfo("VesselTypeComponentMappingEntity", "TcmCreatedBy", typeof(string), false, false, false, false, (int)VesselTypeComponentMappingFieldIndex.TcmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselTypeComponentMappingEntity", "TcmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselTypeComponentMappingFieldIndex.TcmCreatedOn, 0, 0, 0);
			// TcmDeleted is a plain non-null Boolean, so deletion is a required true or false
			// value rather than a nullable one.
			AddElementFieldInfo("VesselTypeComponentMappingEntity", "TcmDeleted", typeof(System.Boolean), false, false, false, false, (int)VesselTypeComponentMappingFieldIndex.TcmDeleted, 0, 0, 0);
			// TcmId is the single primary key and is 12 characters long.
			AddElementFieldInfo("VesselTypeComponentMappingEntity", "TcmId", typeof(string), true, false, false, false, (int)VesselTypeComponentMappingFieldIndex.TcmId, 12, 0, 0);
			AddElementFieldInfo("VesselTypeComponentMappingEntity", "TcmUpdatedBy", typeof(string), false, false, false, false, (int)VesselTypeComponentMappingFieldIndex.TcmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselTypeComponentMappingEntity", "TcmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselTypeComponentMappingFieldIndex.TcmUpdatedOn, 0, 0, 0);
			// VgtId is a required foreign key only 2 characters wide. Every mapping row must
			// reference it, unlike PtrId.
			AddElementFieldInfo("VesselTypeComponentMappingEntity", "VgtId", typeof(string), false, true, false, false, (int)VesselTypeComponentMappingFieldIndex.VgtId, 2, 0, 0);
		}
		#endregion
	}
}
