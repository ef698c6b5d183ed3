/*
 * Registers column metadata with the LLBLGen Pro field-info base class for twelve entities, one
 * Init method per entity. Each method first links a field-index enum to an entity name. It then
 * makes one AddElementFieldInfo call per field. The arguments are, in order: entity name, field
 * name, .NET type, primary key, foreign key, read-only, nullable, field index, max length, scale
 * and precision. Nothing is read back or returned; the base class collects what these calls pass
 * in. Lengths appear only on string fields. Scale appears only on decimals. Precision appears on
 * numeric fields.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class Member Declarations


		/// <summary>
		/// Describes CrwTPAControlEntity. TpaId is its primary key. CplIdMobilise, CplIdPlan and
		/// SitId are flagged as foreign keys. Only SitId of those three is required.
		/// </summary>
		private void InitCrwTPAControlEntityInfos()
		{
			// Links the enum to the entity name. Every AddElementFieldInfo call below must use
			// exactly this name, "CrwTPAControlEntity", so that its field is filed under the same
			// entity.
			AddFieldIndexEnumForElementName(typeof(CrwTPAControlFieldIndex), "CrwTPAControlEntity");
			// The calls run in alphabetical order of field name. Each field's slot comes from its
			// enum member cast to int, not from call position. So the enum and these calls must
			// name the same fields, but their order can differ.
			AddElementFieldInfo("CrwTPAControlEntity", "CplIdMobilise", typeof(System.String), false, true, false, true, (int)CrwTPAControlFieldIndex.CplIdMobilise, 12, 0, 0);
			AddElementFieldInfo("CrwTPAControlEntity", "CplIdPlan", typeof(System.String), false, true, false, true, (int)CrwTPAControlFieldIndex.CplIdPlan, 12, 0, 0);
			// In this entity, Rowguid is a Nullable<Guid> and flagged nullable. Every other entity
			// in this file declares Rowguid as a plain, required Guid.
			AddElementFieldInfo("CrwTPAControlEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, (int)CrwTPAControlFieldIndex.Rowguid, 0, 0, 0);
			// SitId is a required foreign key. Its max length is 20, not the 12 used by the
			// entity's other id strings.
			AddElementFieldInfo("CrwTPAControlEntity", "SitId", typeof(System.String), false, true, false, false, (int)CrwTPAControlFieldIndex.SitId, 20, 0, 0);
			// TpaActive is a Byte with precision 3. Three digits cover the byte range 0 to 255.
			AddElementFieldInfo("CrwTPAControlEntity", "TpaActive", typeof(System.Byte), false, false, false, false, (int)CrwTPAControlFieldIndex.TpaActive, 0, 0, 3);
			// TpaCreatedBy is nullable, while TpaCreatedOn is a required DateTime. So a row can
			// carry a creation time without a creator.
			AddElementFieldInfo("CrwTPAControlEntity", "TpaCreatedBy", typeof(System.String), false, false, false, true, (int)CrwTPAControlFieldIndex.TpaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrwTPAControlEntity", "TpaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwTPAControlFieldIndex.TpaCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrwTPAControlEntity", "TpaDefaultMobOffice", typeof(System.String), false, false, false, true, (int)CrwTPAControlFieldIndex.TpaDefaultMobOffice, 12, 0, 0);
			// TpaId is the only field with the primary-key flag set. It is a required string of up
			// to 12 characters, like every primary key in this file.
			AddElementFieldInfo("CrwTPAControlEntity", "TpaId", typeof(System.String), true, false, false, false, (int)CrwTPAControlFieldIndex.TpaId, 12, 0, 0);
			// VmtId is required but carries neither key flag.
			AddElementFieldInfo("CrwTPAControlEntity", "VmtId", typeof(System.String), false, false, false, false, (int)CrwTPAControlFieldIndex.VmtId, 12, 0, 0);
		}






		/// <summary>
		/// Describes CrwTravelCostEntity, keyed by TrcId. It has two from/to pairs,
		/// AicIdFrom/AicIdTo and CntIdFrom/CntIdTo, plus CurId. All five are nullable foreign keys.
		/// </summary>
		private void InitCrwTravelCostEntityInfos()
		{
			// Links CrwTravelCostFieldIndex to "CrwTravelCostEntity", the name repeated in each
			// call below.
			AddFieldIndexEnumForElementName(typeof(CrwTravelCostFieldIndex), "CrwTravelCostEntity");
			AddElementFieldInfo("CrwTravelCostEntity", "AicIdFrom", typeof(System.String), false, true, false, true, (int)CrwTravelCostFieldIndex.AicIdFrom, 12, 0, 0);
			AddElementFieldInfo("CrwTravelCostEntity", "AicIdTo", typeof(System.String), false, true, false, true, (int)CrwTravelCostFieldIndex.AicIdTo, 12, 0, 0);
			// CntIdFrom and CntIdTo allow only 4 characters, shorter than the 12 used for the Aic
			// ids.
			AddElementFieldInfo("CrwTravelCostEntity", "CntIdFrom", typeof(System.String), false, true, false, true, (int)CrwTravelCostFieldIndex.CntIdFrom, 4, 0, 0);
			AddElementFieldInfo("CrwTravelCostEntity", "CntIdTo", typeof(System.String), false, true, false, true, (int)CrwTravelCostFieldIndex.CntIdTo, 4, 0, 0);
			// CurId is limited to 3 characters.
			AddElementFieldInfo("CrwTravelCostEntity", "CurId", typeof(System.String), false, true, false, true, (int)CrwTravelCostFieldIndex.CurId, 3, 0, 0);
			// Rowguid here is a required Guid, unlike the nullable one on CrwTPAControlEntity.
			AddElementFieldInfo("CrwTravelCostEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwTravelCostFieldIndex.Rowguid, 0, 0, 0);
			// TrcCancelled and TrcIsArchived are required Booleans, so neither can hold null.
			AddElementFieldInfo("CrwTravelCostEntity", "TrcCancelled", typeof(System.Boolean), false, false, false, false, (int)CrwTravelCostFieldIndex.TrcCancelled, 0, 0, 0);
			// TrcCost is a nullable decimal with scale 2 and precision 18. That allows 18 digits
			// in total, 2 of them after the point, so the largest magnitude is 9999999999999999.99
			// (16 digits before the point plus 2 after).
			AddElementFieldInfo("CrwTravelCostEntity", "TrcCost", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrwTravelCostFieldIndex.TrcCost, 0, 2, 18);
			AddElementFieldInfo("CrwTravelCostEntity", "TrcCreatedBy", typeof(System.String), false, false, false, true, (int)CrwTravelCostFieldIndex.TrcCreatedBy, 20, 0, 0);
			// All four audit and validity timestamps on this entity are nullable: TrcCreatedOn,
			// TrcUpdatedOn and TrcValidFrom, along with the By strings.
			AddElementFieldInfo("CrwTravelCostEntity", "TrcCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwTravelCostFieldIndex.TrcCreatedOn, 0, 0, 0);
			// TrcId is the primary key of this entity.
			AddElementFieldInfo("CrwTravelCostEntity", "TrcId", typeof(System.String), true, false, false, false, (int)CrwTravelCostFieldIndex.TrcId, 12, 0, 0);
			AddElementFieldInfo("CrwTravelCostEntity", "TrcIsArchived", typeof(System.Boolean), false, false, false, false, (int)CrwTravelCostFieldIndex.TrcIsArchived, 0, 0, 0);
			AddElementFieldInfo("CrwTravelCostEntity", "TrcUpdatedBy", typeof(System.String), false, false, false, true, (int)CrwTravelCostFieldIndex.TrcUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrwTravelCostEntity", "TrcUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwTravelCostFieldIndex.TrcUpdatedOn, 0, 0, 0);
			// TrcValidFrom has no matching "valid to" field in this entity.
			AddElementFieldInfo("CrwTravelCostEntity", "TrcValidFrom", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwTravelCostFieldIndex.TrcValidFrom, 0, 0, 0);
		}


		/// <summary>
		/// Describes CrwUserNotificationEntity, keyed by UnfId. None of its fields is flagged as a
		/// foreign key, UsrId included.
		/// </summary>
		private void InitCrwUserNotificationEntityInfos()
		{
			// Links CrwUserNotificationFieldIndex to "CrwUserNotificationEntity".
			AddFieldIndexEnumForElementName(typeof(CrwUserNotificationFieldIndex), "CrwUserNotificationEntity");
			AddElementFieldInfo("CrwUserNotificationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwUserNotificationFieldIndex.Rowguid, 0, 0, 0);
			// UnfCreatedBy and UnfUpdatedBy are required here, unlike the nullable By fields on
			// CrwTravelCostEntity.
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfCreatedBy", typeof(System.String), false, false, false, false, (int)CrwUserNotificationFieldIndex.UnfCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwUserNotificationFieldIndex.UnfCreatedOn, 0, 0, 0);
			// UnfData has max length 2147483647, which is int.MaxValue, so no practical length
			// bound is recorded. UnfDeliveryErrorMessage and UnfDeliveryValue use the same value.
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfData", typeof(System.String), false, false, false, true, (int)CrwUserNotificationFieldIndex.UnfData, 2147483647, 0, 0);
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfDeliveryErrorMessage", typeof(System.String), false, false, false, true, (int)CrwUserNotificationFieldIndex.UnfDeliveryErrorMessage, 2147483647, 0, 0);
			// UnfDeliverySentTime is nullable, so a notification can exist with no send time
			// recorded.
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfDeliverySentTime", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwUserNotificationFieldIndex.UnfDeliverySentTime, 0, 0, 0);
			// Int32 fields get precision 10, the digit count of int.MaxValue (2147483647).
			// UnfDeliveryType is nullable, while UnfStatus and UnfType are required.
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfDeliveryType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrwUserNotificationFieldIndex.UnfDeliveryType, 0, 0, 10);
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfDeliveryValue", typeof(System.String), false, false, false, true, (int)CrwUserNotificationFieldIndex.UnfDeliveryValue, 2147483647, 0, 0);
			// UnfId is the primary key.
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfId", typeof(System.String), true, false, false, false, (int)CrwUserNotificationFieldIndex.UnfId, 12, 0, 0);
			// UnfMatchedId is a nullable 12-character id. It carries no foreign-key flag.
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfMatchedId", typeof(System.String), false, false, false, true, (int)CrwUserNotificationFieldIndex.UnfMatchedId, 12, 0, 0);
			// UnfMatchedType allows up to 60 characters.
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfMatchedType", typeof(System.String), false, false, false, true, (int)CrwUserNotificationFieldIndex.UnfMatchedType, 60, 0, 0);
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfStatus", typeof(System.Int32), false, false, false, false, (int)CrwUserNotificationFieldIndex.UnfStatus, 0, 0, 10);
			// UnfTimeStampUtc is a required DateTime, kept alongside the created and updated
			// timestamps.
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfTimeStampUtc", typeof(System.DateTime), false, false, false, false, (int)CrwUserNotificationFieldIndex.UnfTimeStampUtc, 0, 0, 0);
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfType", typeof(System.Int32), false, false, false, false, (int)CrwUserNotificationFieldIndex.UnfType, 0, 0, 10);
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfUpdatedBy", typeof(System.String), false, false, false, false, (int)CrwUserNotificationFieldIndex.UnfUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrwUserNotificationEntity", "UnfUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwUserNotificationFieldIndex.UnfUpdatedOn, 0, 0, 0);
			// UsrId is a nullable 20-character string with no foreign-key flag. Its length matches
			// that of the entity's By fields.
			AddElementFieldInfo("CrwUserNotificationEntity", "UsrId", typeof(System.String), false, false, false, true, (int)CrwUserNotificationFieldIndex.UsrId, 20, 0, 0);

		}






		/// <summary>
		/// Describes CrwVesselDefaultStopEntity, keyed by PoaId. Its field names match
		/// PositionListAssumptionEntity below, but here PrtId, VesId and the Created/Updated fields
		/// are all nullable. There they are required.
		/// </summary>
		private void InitCrwVesselDefaultStopEntityInfos()
		{
			// Links CrwVesselDefaultStopFieldIndex to "CrwVesselDefaultStopEntity". The shared Poa
			// field names resolve through this entity's own enum.
			AddFieldIndexEnumForElementName(typeof(CrwVesselDefaultStopFieldIndex), "CrwVesselDefaultStopEntity");
			// PoaCancelled is a required Boolean, unlike the other Poa fields of this entity.
			AddElementFieldInfo("CrwVesselDefaultStopEntity", "PoaCancelled", typeof(System.Boolean), false, false, false, false, (int)CrwVesselDefaultStopFieldIndex.PoaCancelled, 0, 0, 0);
			AddElementFieldInfo("CrwVesselDefaultStopEntity", "PoaCreatedBy", typeof(System.String), false, false, false, true, (int)CrwVesselDefaultStopFieldIndex.PoaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrwVesselDefaultStopEntity", "PoaCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwVesselDefaultStopFieldIndex.PoaCreatedOn, 0, 0, 0);
			// PoaDurationDays and PoaFrequencyDays are nullable Int32 values with precision 10.
			AddElementFieldInfo("CrwVesselDefaultStopEntity", "PoaDurationDays", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrwVesselDefaultStopFieldIndex.PoaDurationDays, 0, 0, 10);
			AddElementFieldInfo("CrwVesselDefaultStopEntity", "PoaFrequencyDays", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrwVesselDefaultStopFieldIndex.PoaFrequencyDays, 0, 0, 10);
			// PoaId is the primary key.
			AddElementFieldInfo("CrwVesselDefaultStopEntity", "PoaId", typeof(System.String), true, false, false, false, (int)CrwVesselDefaultStopFieldIndex.PoaId, 12, 0, 0);
			AddElementFieldInfo("CrwVesselDefaultStopEntity", "PoaUpdatedBy", typeof(System.String), false, false, false, true, (int)CrwVesselDefaultStopFieldIndex.PoaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrwVesselDefaultStopEntity", "PoaUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwVesselDefaultStopFieldIndex.PoaUpdatedOn, 0, 0, 0);
			// PrtId and VesId are nullable foreign keys in this entity.
			AddElementFieldInfo("CrwVesselDefaultStopEntity", "PrtId", typeof(System.String), false, true, false, true, (int)CrwVesselDefaultStopFieldIndex.PrtId, 12, 0, 0);
			AddElementFieldInfo("CrwVesselDefaultStopEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwVesselDefaultStopFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("CrwVesselDefaultStopEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrwVesselDefaultStopFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>
		/// Describes CrwwaiverEntity, keyed by WcrId. CrwId is a required foreign key and SetId is
		/// a nullable one. DocId is a nullable 12-character id without the foreign-key flag.
		/// </summary>
		private void InitCrwwaiverEntityInfos()
		{
			// The entity and enum names are spelled with a lower-case "waiver". Every call below
			// repeats "CrwwaiverEntity" with that exact spelling.
			AddFieldIndexEnumForElementName(typeof(CrwwaiverFieldIndex), "CrwwaiverEntity");
			AddElementFieldInfo("CrwwaiverEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrwwaiverFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "DocId", typeof(System.String), false, false, false, true, (int)CrwwaiverFieldIndex.DocId, 12, 0, 0);
			// Notes allows up to 1024 characters.
			AddElementFieldInfo("CrwwaiverEntity", "Notes", typeof(System.String), false, false, false, true, (int)CrwwaiverFieldIndex.Notes, 1024, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwwaiverFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "SetId", typeof(System.String), false, true, false, true, (int)CrwwaiverFieldIndex.SetId, 12, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "WcrCancelled", typeof(System.Boolean), false, false, false, false, (int)CrwwaiverFieldIndex.WcrCancelled, 0, 0, 0);
			// WcrCreatedBy/On and WcrUpdatedBy/On are required. The requested and granted fields
			// further down are all nullable.
			AddElementFieldInfo("CrwwaiverEntity", "WcrCreatedBy", typeof(System.String), false, false, false, false, (int)CrwwaiverFieldIndex.WcrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "WcrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwwaiverFieldIndex.WcrCreatedOn, 0, 0, 0);
			// WcrDueDateUtc, WcrEmailScheduledAtUtc and WcrExpiresOn are nullable DateTime values,
			// so each can be left unset.
			AddElementFieldInfo("CrwwaiverEntity", "WcrDueDateUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwwaiverFieldIndex.WcrDueDateUtc, 0, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "WcrEmailScheduledAtUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwwaiverFieldIndex.WcrEmailScheduledAtUtc, 0, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "WcrExpiresOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwwaiverFieldIndex.WcrExpiresOn, 0, 0, 0);
			// WcrFlagCoverage is a nullable Boolean, so it can be true, false or null.
			AddElementFieldInfo("CrwwaiverEntity", "WcrFlagCoverage", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrwwaiverFieldIndex.WcrFlagCoverage, 0, 0, 0);
			// WcrGrantedBy allows 20 characters, while WcrGrantedByExternal allows 512.
			AddElementFieldInfo("CrwwaiverEntity", "WcrGrantedBy", typeof(System.String), false, false, false, true, (int)CrwwaiverFieldIndex.WcrGrantedBy, 20, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "WcrGrantedByExternal", typeof(System.String), false, false, false, true, (int)CrwwaiverFieldIndex.WcrGrantedByExternal, 512, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "WcrGrantedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwwaiverFieldIndex.WcrGrantedOn, 0, 0, 0);
			// WcrId is the primary key.
			AddElementFieldInfo("CrwwaiverEntity", "WcrId", typeof(System.String), true, false, false, false, (int)CrwwaiverFieldIndex.WcrId, 12, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "WcrRequestedBy", typeof(System.String), false, false, false, true, (int)CrwwaiverFieldIndex.WcrRequestedBy, 20, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "WcrRequestedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwwaiverFieldIndex.WcrRequestedOn, 0, 0, 0);
			// WcrStatus and WcrType are nullable strings of up to 12 characters.
			AddElementFieldInfo("CrwwaiverEntity", "WcrStatus", typeof(System.String), false, false, false, true, (int)CrwwaiverFieldIndex.WcrStatus, 12, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "WcrType", typeof(System.String), false, false, false, true, (int)CrwwaiverFieldIndex.WcrType, 12, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "WcrUpdatedBy", typeof(System.String), false, false, false, false, (int)CrwwaiverFieldIndex.WcrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrwwaiverEntity", "WcrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwwaiverFieldIndex.WcrUpdatedOn, 0, 0, 0);
		}






		/// <summary>
		/// Describes JSAAdditionalHazardAnswerEntity, keyed by JarId. It has four nullable foreign
		/// keys: JahId, RatIdLikelihood, RatIdSeverity and RhtId.
		/// </summary>
		private void InitJSAAdditionalHazardAnswerEntityInfos()
		{
			// Links JSAAdditionalHazardAnswerFieldIndex to "JSAAdditionalHazardAnswerEntity".
			AddFieldIndexEnumForElementName(typeof(JSAAdditionalHazardAnswerFieldIndex), "JSAAdditionalHazardAnswerEntity");
			// JahId uses a different prefix from the entity's own Jar fields and is flagged as a
			// foreign key.
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "JahId", typeof(System.String), false, true, false, true, (int)JSAAdditionalHazardAnswerFieldIndex.JahId, 12, 0, 0);
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "JarCancelled", typeof(System.Boolean), false, false, false, false, (int)JSAAdditionalHazardAnswerFieldIndex.JarCancelled, 0, 0, 0);
			// JarComment allows up to 2000 characters and is nullable.
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "JarComment", typeof(System.String), false, false, false, true, (int)JSAAdditionalHazardAnswerFieldIndex.JarComment, 2000, 0, 0);
			// The Jar audit fields are all required: CreatedBy, CreatedOn, UpdatedBy and
			// UpdatedOn.
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "JarCreatedBy", typeof(System.String), false, false, false, false, (int)JSAAdditionalHazardAnswerFieldIndex.JarCreatedBy, 20, 0, 0);
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "JarCreatedOn", typeof(System.DateTime), false, false, false, false, (int)JSAAdditionalHazardAnswerFieldIndex.JarCreatedOn, 0, 0, 0);
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "JarId", typeof(System.String), true, false, false, false, (int)JSAAdditionalHazardAnswerFieldIndex.JarId, 12, 0, 0);
			// JarRisk is a nullable Int32 with precision 10.
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "JarRisk", typeof(Nullable<System.Int32>), false, false, false, true, (int)JSAAdditionalHazardAnswerFieldIndex.JarRisk, 0, 0, 10);
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "JarUpdatedBy", typeof(System.String), false, false, false, false, (int)JSAAdditionalHazardAnswerFieldIndex.JarUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "JarUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)JSAAdditionalHazardAnswerFieldIndex.JarUpdatedOn, 0, 0, 0);
			// RatIdLikelihood and RatIdSeverity are two separate foreign-key fields sharing the
			// RatId prefix.
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "RatIdLikelihood", typeof(System.String), false, true, false, true, (int)JSAAdditionalHazardAnswerFieldIndex.RatIdLikelihood, 12, 0, 0);
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "RatIdSeverity", typeof(System.String), false, true, false, true, (int)JSAAdditionalHazardAnswerFieldIndex.RatIdSeverity, 12, 0, 0);
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "RhtId", typeof(System.String), false, true, false, true, (int)JSAAdditionalHazardAnswerFieldIndex.RhtId, 12, 0, 0);
			AddElementFieldInfo("JSAAdditionalHazardAnswerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)JSAAdditionalHazardAnswerFieldIndex.Rowguid, 0, 0, 0);
		}






		/// <summary>
		/// Describes MSTEngineCategoryEntity, keyed by MseId. It has seven fields and none is
		/// flagged as a foreign key.
		/// </summary>
		private void InitMSTEngineCategoryEntityInfos()
		{
			// Links MSTEngineCategoryFieldIndex to "MSTEngineCategoryEntity".
			AddFieldIndexEnumForElementName(typeof(MSTEngineCategoryFieldIndex), "MSTEngineCategoryEntity");
			// MseActive is a required Boolean.
			AddElementFieldInfo("MSTEngineCategoryEntity", "MseActive", typeof(System.Boolean), false, false, false, false, (int)MSTEngineCategoryFieldIndex.MseActive, 0, 0, 0);
			// MseDescription is required and allows up to 128 characters.
			AddElementFieldInfo("MSTEngineCategoryEntity", "MseDescription", typeof(System.String), false, false, false, false, (int)MSTEngineCategoryFieldIndex.MseDescription, 128, 0, 0);
			AddElementFieldInfo("MSTEngineCategoryEntity", "MseId", typeof(System.String), true, false, false, false, (int)MSTEngineCategoryFieldIndex.MseId, 12, 0, 0);
			// MseShortCode is nullable and allows up to 12 characters.
			AddElementFieldInfo("MSTEngineCategoryEntity", "MseShortCode", typeof(System.String), false, false, false, true, (int)MSTEngineCategoryFieldIndex.MseShortCode, 12, 0, 0);
			// This entity registers only an updated By/On pair and no created pair.
			AddElementFieldInfo("MSTEngineCategoryEntity", "MseUpdatedBy", typeof(System.String), false, false, false, false, (int)MSTEngineCategoryFieldIndex.MseUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("MSTEngineCategoryEntity", "MseUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MSTEngineCategoryFieldIndex.MseUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("MSTEngineCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MSTEngineCategoryFieldIndex.Rowguid, 0, 0, 0);
		}






		/// <summary>
		/// Describes PortExtenstionEntity, keyed by PexId. PrtId is its one foreign key and is
		/// required.
		/// </summary>
		private void InitPortExtenstionEntityInfos()
		{
			// "PortExtenstion" is spelled the same in the enum type and the element name. Each
			// call below repeats that spelling.
			AddFieldIndexEnumForElementName(typeof(PortExtenstionFieldIndex), "PortExtenstionEntity");
			// PexCreatedBy/On and PexUpdatedBy/On are all required.
			AddElementFieldInfo("PortExtenstionEntity", "PexCreatedBy", typeof(System.String), false, false, false, false, (int)PortExtenstionFieldIndex.PexCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PortExtenstionEntity", "PexCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PortExtenstionFieldIndex.PexCreatedOn, 0, 0, 0);
			// PexCrewChangeCost uses the same shape as TrcCost: a nullable decimal with scale 2
			// and precision 18.
			AddElementFieldInfo("PortExtenstionEntity", "PexCrewChangeCost", typeof(Nullable<System.Decimal>), false, false, false, true, (int)PortExtenstionFieldIndex.PexCrewChangeCost, 0, 2, 18);
			AddElementFieldInfo("PortExtenstionEntity", "PexId", typeof(System.String), true, false, false, false, (int)PortExtenstionFieldIndex.PexId, 12, 0, 0);
			AddElementFieldInfo("PortExtenstionEntity", "PexUpdatedBy", typeof(System.String), false, false, false, false, (int)PortExtenstionFieldIndex.PexUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PortExtenstionEntity", "PexUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PortExtenstionFieldIndex.PexUpdatedOn, 0, 0, 0);
			// PrtId is a required foreign key of up to 12 characters.
			AddElementFieldInfo("PortExtenstionEntity", "PrtId", typeof(System.String), false, true, false, false, (int)PortExtenstionFieldIndex.PrtId, 12, 0, 0);
			AddElementFieldInfo("PortExtenstionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PortExtenstionFieldIndex.Rowguid, 0, 0, 0);
		}






		/// <summary>
		/// Describes PositionListAssumptionEntity, keyed by PoaId. It uses the same field names as
		/// CrwVesselDefaultStopEntity, but here the audit fields, PrtId and VesId are required.
		/// </summary>
		private void InitPositionListAssumptionEntityInfos()
		{
			// Links PositionListAssumptionFieldIndex to "PositionListAssumptionEntity". Its Poa
			// fields resolve through this enum rather than the CrwVesselDefaultStop one.
			AddFieldIndexEnumForElementName(typeof(PositionListAssumptionFieldIndex), "PositionListAssumptionEntity");
			AddElementFieldInfo("PositionListAssumptionEntity", "PoaCancelled", typeof(System.Boolean), false, false, false, false, (int)PositionListAssumptionFieldIndex.PoaCancelled, 0, 0, 0);
			AddElementFieldInfo("PositionListAssumptionEntity", "PoaCreatedBy", typeof(System.String), false, false, false, false, (int)PositionListAssumptionFieldIndex.PoaCreatedBy, 20, 0, 0);
			// PoaCreatedOn is a required DateTime here, while the same-named field above is
			// nullable.
			AddElementFieldInfo("PositionListAssumptionEntity", "PoaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PositionListAssumptionFieldIndex.PoaCreatedOn, 0, 0, 0);
			// PoaDurationDays and PoaFrequencyDays stay nullable here too, as in
			// CrwVesselDefaultStopEntity.
			AddElementFieldInfo("PositionListAssumptionEntity", "PoaDurationDays", typeof(Nullable<System.Int32>), false, false, false, true, (int)PositionListAssumptionFieldIndex.PoaDurationDays, 0, 0, 10);
			AddElementFieldInfo("PositionListAssumptionEntity", "PoaFrequencyDays", typeof(Nullable<System.Int32>), false, false, false, true, (int)PositionListAssumptionFieldIndex.PoaFrequencyDays, 0, 0, 10);
			AddElementFieldInfo("PositionListAssumptionEntity", "PoaId", typeof(System.String), true, false, false, false, (int)PositionListAssumptionFieldIndex.PoaId, 12, 0, 0);
			AddElementFieldInfo("PositionListAssumptionEntity", "PoaUpdatedBy", typeof(System.String), false, false, false, false, (int)PositionListAssumptionFieldIndex.PoaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PositionListAssumptionEntity", "PoaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PositionListAssumptionFieldIndex.PoaUpdatedOn, 0, 0, 0);
			// PrtId and VesId are required foreign keys in this entity.
			AddElementFieldInfo("PositionListAssumptionEntity", "PrtId", typeof(System.String), false, true, false, false, (int)PositionListAssumptionFieldIndex.PrtId, 12, 0, 0);
			AddElementFieldInfo("PositionListAssumptionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PositionListAssumptionFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PositionListAssumptionEntity", "VesId", typeof(System.String), false, true, false, false, (int)PositionListAssumptionFieldIndex.VesId, 12, 0, 0);
		}






		/// <summary>
		/// Describes PRLContractPayscaleMapEntity, keyed by PcpId. It has three nullable foreign
		/// keys: CcdId, PswId and PswIdPrintOnly.
		/// </summary>
		private void InitPRLContractPayscaleMapEntityInfos()
		{
			// Links PRLContractPayscaleMapFieldIndex to "PRLContractPayscaleMapEntity".
			AddFieldIndexEnumForElementName(typeof(PRLContractPayscaleMapFieldIndex), "PRLContractPayscaleMapEntity");
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "CcdId", typeof(System.String), false, true, false, true, (int)PRLContractPayscaleMapFieldIndex.CcdId, 12, 0, 0);
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "PcpCancelled", typeof(System.Boolean), false, false, false, false, (int)PRLContractPayscaleMapFieldIndex.PcpCancelled, 0, 0, 0);
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "PcpCreatedBy", typeof(System.String), false, false, false, false, (int)PRLContractPayscaleMapFieldIndex.PcpCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "PcpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PRLContractPayscaleMapFieldIndex.PcpCreatedOn, 0, 0, 0);
			// PcpEndDate is registered before PcpStartDate only because the calls run
			// alphabetically. Both are nullable, so either end of the range can be open.
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "PcpEndDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)PRLContractPayscaleMapFieldIndex.PcpEndDate, 0, 0, 0);
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "PcpId", typeof(System.String), true, false, false, false, (int)PRLContractPayscaleMapFieldIndex.PcpId, 12, 0, 0);
			// PcpRemark allows up to 1024 characters.
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "PcpRemark", typeof(System.String), false, false, false, true, (int)PRLContractPayscaleMapFieldIndex.PcpRemark, 1024, 0, 0);
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "PcpStartDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)PRLContractPayscaleMapFieldIndex.PcpStartDate, 0, 0, 0);
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "PcpUpdatedBy", typeof(System.String), false, false, false, false, (int)PRLContractPayscaleMapFieldIndex.PcpUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "PcpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PRLContractPayscaleMapFieldIndex.PcpUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "PswId", typeof(System.String), false, true, false, true, (int)PRLContractPayscaleMapFieldIndex.PswId, 12, 0, 0);
			// PswIdPrintOnly is a second nullable foreign key, separate from PswId.
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "PswIdPrintOnly", typeof(System.String), false, true, false, true, (int)PRLContractPayscaleMapFieldIndex.PswIdPrintOnly, 12, 0, 0);
			AddElementFieldInfo("PRLContractPayscaleMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PRLContractPayscaleMapFieldIndex.Rowguid, 0, 0, 0);
		}






		/// <summary>
		/// Describes PrlPayScaleVesselMapEntity, keyed by PmvId. It has two required foreign keys,
		/// PhaId and VesId.
		/// </summary>
		private void InitPrlPayScaleVesselMapEntityInfos()
		{
			// Links PrlPayScaleVesselMapFieldIndex to "PrlPayScaleVesselMapEntity".
			AddFieldIndexEnumForElementName(typeof(PrlPayScaleVesselMapFieldIndex), "PrlPayScaleVesselMapEntity");
			// PhaId is a required foreign key of up to 12 characters.
			AddElementFieldInfo("PrlPayScaleVesselMapEntity", "PhaId", typeof(System.String), false, true, false, false, (int)PrlPayScaleVesselMapFieldIndex.PhaId, 12, 0, 0);
			// PmvCancelled is a required Boolean.
			AddElementFieldInfo("PrlPayScaleVesselMapEntity", "PmvCancelled", typeof(System.Boolean), false, false, false, false, (int)PrlPayScaleVesselMapFieldIndex.PmvCancelled, 0, 0, 0);
			AddElementFieldInfo("PrlPayScaleVesselMapEntity", "PmvCreatedBy", typeof(System.String), false, false, false, false, (int)PrlPayScaleVesselMapFieldIndex.PmvCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlPayScaleVesselMapEntity", "PmvCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PrlPayScaleVesselMapFieldIndex.PmvCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PrlPayScaleVesselMapEntity", "PmvId", typeof(System.String), true, false, false, false, (int)PrlPayScaleVesselMapFieldIndex.PmvId, 12, 0, 0);
			AddElementFieldInfo("PrlPayScaleVesselMapEntity", "PmvUpdatedBy", typeof(System.String), false, false, false, false, (int)PrlPayScaleVesselMapFieldIndex.PmvUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlPayScaleVesselMapEntity", "PmvUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PrlPayScaleVesselMapFieldIndex.PmvUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PrlPayScaleVesselMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PrlPayScaleVesselMapFieldIndex.Rowguid, 0, 0, 0);
			// VesId is required here, as in PositionListAssumptionEntity.
			AddElementFieldInfo("PrlPayScaleVesselMapEntity", "VesId", typeof(System.String), false, true, false, false, (int)PrlPayScaleVesselMapFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Describes ScannedDocumentEntity, keyed by DspId. None of its fields is flagged as a
		/// foreign key. CrwId and DsgId are required plain strings.
		/// </summary>
		private void InitScannedDocumentEntityInfos()
		{
			// Links ScannedDocumentFieldIndex to "ScannedDocumentEntity".
			AddFieldIndexEnumForElementName(typeof(ScannedDocumentFieldIndex), "ScannedDocumentEntity");
			// CloudStatus is a nullable Int32 with precision 10.
			AddElementFieldInfo("ScannedDocumentEntity", "CloudStatus", typeof(Nullable<System.Int32>), false, false, false, true, (int)ScannedDocumentFieldIndex.CloudStatus, 0, 0, 10);
			// CrwId and DsgId are required 12-character strings, with both key flags false.
			AddElementFieldInfo("ScannedDocumentEntity", "CrwId", typeof(System.String), false, false, false, false, (int)ScannedDocumentFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("ScannedDocumentEntity", "DsgId", typeof(System.String), false, false, false, false, (int)ScannedDocumentFieldIndex.DsgId, 12, 0, 0);
			AddElementFieldInfo("ScannedDocumentEntity", "DspCancelled", typeof(System.Boolean), false, false, false, false, (int)ScannedDocumentFieldIndex.DspCancelled, 0, 0, 0);
			AddElementFieldInfo("ScannedDocumentEntity", "DspCreatedBy", typeof(System.String), false, false, false, false, (int)ScannedDocumentFieldIndex.DspCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ScannedDocumentEntity", "DspCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ScannedDocumentFieldIndex.DspCreatedOn, 0, 0, 0);
			// DspDesc is nullable and allows up to 100 characters.
			AddElementFieldInfo("ScannedDocumentEntity", "DspDesc", typeof(System.String), false, false, false, true, (int)ScannedDocumentFieldIndex.DspDesc, 100, 0, 0);
			// DspFileName is required and allows up to 64 characters.
			AddElementFieldInfo("ScannedDocumentEntity", "DspFileName", typeof(System.String), false, false, false, false, (int)ScannedDocumentFieldIndex.DspFileName, 64, 0, 0);
			AddElementFieldInfo("ScannedDocumentEntity", "DspId", typeof(System.String), true, false, false, false, (int)ScannedDocumentFieldIndex.DspId, 12, 0, 0);
			// DspMatchedId and DspScanSitId are nullable 12-character strings with no foreign-key
			// flag.
			AddElementFieldInfo("ScannedDocumentEntity", "DspMatchedId", typeof(System.String), false, false, false, true, (int)ScannedDocumentFieldIndex.DspMatchedId, 12, 0, 0);
			AddElementFieldInfo("ScannedDocumentEntity", "DspScanSitId", typeof(System.String), false, false, false, true, (int)ScannedDocumentFieldIndex.DspScanSitId, 12, 0, 0);
			// DspSize is a required Int32 with precision 10.
			AddElementFieldInfo("ScannedDocumentEntity", "DspSize", typeof(System.Int32), false, false, false, false, (int)ScannedDocumentFieldIndex.DspSize, 0, 0, 10);
			// These fields are named DspUpdateBy and DspUpdateOn, without the "d" used elsewhere.
			// The field name string here must match the enum member passed with it.
			AddElementFieldInfo("ScannedDocumentEntity", "DspUpdateBy", typeof(System.String), false, false, false, false, (int)ScannedDocumentFieldIndex.DspUpdateBy, 20, 0, 0);
			AddElementFieldInfo("ScannedDocumentEntity", "DspUpdateOn", typeof(System.DateTime), false, false, false, false, (int)ScannedDocumentFieldIndex.DspUpdateOn, 0, 0, 0);
			AddElementFieldInfo("ScannedDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ScannedDocumentFieldIndex.Rowguid, 0, 0, 0);
		}

		#endregion

	}
}
