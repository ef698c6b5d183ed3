/*
 * Registers column metadata with LLBLGen Pro's FieldInfoProviderBase for twelve entities: OCR
 * recovery records with their audit event types, audit log and journal mappings, a recalculation
 * audit log, recharge supporting documents, report chart header and detail rows, report definition
 * maps and their fleet links, SEPA countries and an extract mapping. Each Init method first binds
 * an entity's field-index enum to its element name with AddFieldIndexEnumForElementName, then adds
 * one AddElementFieldInfo entry per column. Each entry carries the CLR type, four flags (primary
 * key, foreign key, read-only, nullable), the enum position, maximum length, scale and precision.
 * The methods share no state and do not call each other. Each method must register its enum before
 * it adds that entity's fields.
 */
using System;
using System.Reflection;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Static helper class for retrieving the Fieldinfo objects for the persistence layer. 
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass/InitCollectClasses/InitFunctions
		
		#region Init FnOcrRecovery's FieldInfo objects
		/// <summary>
		/// Describes the 45 columns of the OCR recovery entity. FcrId is its only primary key.
		/// AccId, CrwId, FcrAction, RnkId, SetId and StsId are flagged as foreign keys, and all six
		/// are nullable. Calls run in alphabetical order by field name. The position of each field
		/// comes from the FnOcrRecoveryFieldIndex cast, not from the order of the calls, so
		/// reordering lines does not move fields. A new column needs both an enum member and a line
		/// here.
		/// </summary>
		private void InitFnOcrRecoveryEntityInfos() 
		{
			// Binds FnOcrRecoveryFieldIndex to "FnOcrRecoveryEntity". Every call below repeats
			// that exact string, because the name is the only link between a field entry and this
			// entity. A typo would attach the field to a different or unknown element.
			AddFieldIndexEnumForElementName(typeof(FnOcrRecoveryFieldIndex),"FnOcrRecoveryEntity");
			// The arguments run as: element name, field name, CLR type, then the flags
			// isPrimaryKey, isForeignKey, isReadOnly and isNullable, then the field index, max
			// length, scale and precision. AccId is therefore a nullable foreign-key string of at
			// most 12 characters.
			AddElementFieldInfo("FnOcrRecoveryEntity", "AccId", typeof(System.String),false, true, false, true,  (int)FnOcrRecoveryFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "AuoShortCode", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.AuoShortCode, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "CmpId", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "CoyId", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.CoyId, 4, 0, 0);
			// CrwId is a foreign key, but it is nullable, so a recovery row may exist without it.
			AddElementFieldInfo("FnOcrRecoveryEntity", "CrwId", typeof(System.String),false, true, false, true,  (int)FnOcrRecoveryFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "CrwPid", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.CrwPid, 20, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "CurId", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.CurId, 3, 0, 0);
			// FcrAction is flagged as a foreign key even though it reads like a status. It takes
			// the same 12-character limit as the other id columns.
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrAction", typeof(System.String),false, true, false, true,  (int)FnOcrRecoveryFieldIndex.FcrAction, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrAuxGen1", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrAuxGen1, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrAuxGen2", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrAuxGen2, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrAuxGen3", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrAuxGen3, 12, 0, 0);
			// FcrCreatedBy and FcrUpdatedBy are non-nullable strings of 20 characters. Saving an
			// entity with either left null conflicts with this metadata.
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrCreatedBy", typeof(System.String),false, false, false, false,  (int)FnOcrRecoveryFieldIndex.FcrCreatedBy, 20, 0, 0);
			// Non-nullable value columns use the plain CLR type with the nullable flag false.
			// Nullable ones, like the next line, pair Nullable<T> with a true flag. Keep the type
			// and the flag in step when changing either.
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrCreatedOn", typeof(System.DateTime),false, false, false, false,  (int)FnOcrRecoveryFieldIndex.FcrCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrDateEnteredRpa", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrDateEnteredRpa, 0, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrGroup", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrGroup, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrHfmc1", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrHfmc1, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrHfmc3", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrHfmc3, 12, 0, 0);
			// FcrId is the sole primary key, and as such it is non-nullable and not a foreign key.
			// Its 12-character length matches the FcrId foreign key in the journal mapping below.
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrId", typeof(System.String),true, false, false, false,  (int)FnOcrRecoveryFieldIndex.FcrId, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrIsConsumed", typeof(System.Nullable<System.Boolean>),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrIsConsumed, 0, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrIsDeleted", typeof(System.Nullable<System.Boolean>),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrIsDeleted, 0, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrNationality", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrNationality, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrObvalidated", typeof(System.Nullable<System.Boolean>),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrObvalidated, 0, 0, 0);
			// A max length of 2147483647 (int.MaxValue) is recorded for FcrOriginalVesselData and
			// FcrProcessingOutcome. No practical length limit is described for these two text
			// columns.
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrOriginalVesselData", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrOriginalVesselData, 2147483647, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrProcessingOutcome", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrProcessingOutcome, 2147483647, 0, 0);
			// Integer columns carry precision 10 and length 0. That is the number of digits in
			// Int32.MaxValue (2147483647).
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrProcessingStatus", typeof(System.Nullable<System.Int32>),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrProcessingStatus, 0, 0, 10);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrProcessOneTime", typeof(System.Nullable<System.Boolean>),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrProcessOneTime, 0, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrRank", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrRank, 12, 0, 0);
			// FcrRecoveryType holds a single character.
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrRecoveryType", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrRecoveryType, 1, 0, 0);
			// Scale 4 and precision 19 allow 19 - 4 = 15 digits before the decimal point and 4
			// after. For example, 123456789012345.6789 fits, but a value with five decimals does
			// not.
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrRecoveryValue", typeof(System.Nullable<System.Decimal>),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrRecoveryValue, 0, 4, 19);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrSeasonal", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrSeasonal, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrServiceDate", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrServiceDate, 0, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrUpdatedBy", typeof(System.String),false, false, false, false,  (int)FnOcrRecoveryFieldIndex.FcrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrUpdatedOn", typeof(System.DateTime),false, false, false, false,  (int)FnOcrRecoveryFieldIndex.FcrUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "FcrVesselAux", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.FcrVesselAux, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "GltId", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.GltId, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "IdrId", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.IdrId, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "IndId", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.IndId, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "InhId", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.InhId, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "InvId", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.InvId, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "IsUsedInAutoConsume", typeof(System.Nullable<System.Boolean>),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.IsUsedInAutoConsume, 0, 0, 0);
			// RnkId, SetId and StsId are further nullable foreign keys. StsId is limited to 6
			// characters rather than 12.
			AddElementFieldInfo("FnOcrRecoveryEntity", "RnkId", typeof(System.String),false, true, false, true,  (int)FnOcrRecoveryFieldIndex.RnkId, 12, 0, 0);
			// Rowguid is a non-nullable Guid. This pattern repeats in every entity here except the
			// two report definition maps.
			AddElementFieldInfo("FnOcrRecoveryEntity", "Rowguid", typeof(System.Guid),false, false, false, false,  (int)FnOcrRecoveryFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "SetId", typeof(System.String),false, true, false, true,  (int)FnOcrRecoveryFieldIndex.SetId, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryEntity", "StsId", typeof(System.String),false, true, false, true,  (int)FnOcrRecoveryFieldIndex.StsId, 6, 0, 0);
			// VesId, like CmpId, GltId and InvId above, is a plain nullable string of 12
			// characters with no key flag.
			AddElementFieldInfo("FnOcrRecoveryEntity", "VesId", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryFieldIndex.VesId, 12, 0, 0);

		}
		#endregion
		
		#region Init FnOcrRecoveryAuditEventType's FieldInfo objects
		/// <summary>
		/// Describes the five columns of the audit event type entity. SreId is the primary key.
		/// Only SreName and SreUpdatedBy may be null.
		/// </summary>
		private void InitFnOcrRecoveryAuditEventTypeEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FnOcrRecoveryAuditEventTypeFieldIndex),"FnOcrRecoveryAuditEventTypeEntity");
			AddElementFieldInfo("FnOcrRecoveryAuditEventTypeEntity", "Rowguid", typeof(System.Guid),false, false, false, false,  (int)FnOcrRecoveryAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
			// SreId is the key, at 12 characters. It has the same name and length as the SreId
			// foreign key in the audit log entity.
			AddElementFieldInfo("FnOcrRecoveryAuditEventTypeEntity", "SreId", typeof(System.String),true, false, false, false,  (int)FnOcrRecoveryAuditEventTypeFieldIndex.SreId, 12, 0, 0);
			// SreName allows up to 100 characters.
			AddElementFieldInfo("FnOcrRecoveryAuditEventTypeEntity", "SreName", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryAuditEventTypeFieldIndex.SreName, 100, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryAuditEventTypeEntity", "SreUpdatedBy", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryAuditEventTypeFieldIndex.SreUpdatedBy, 20, 0, 0);
			// SreUpdatedOn is required even though SreUpdatedBy on the line above is nullable.
			AddElementFieldInfo("FnOcrRecoveryAuditEventTypeEntity", "SreUpdatedOn", typeof(System.DateTime),false, false, false, false,  (int)FnOcrRecoveryAuditEventTypeFieldIndex.SreUpdatedOn, 0, 0, 0);
		}
		#endregion
		
		#region Init FnOcrRecoveryAuditLog's FieldInfo objects
		/// <summary>
		/// Describes the nine columns of the recovery audit log entity. SrlId is the primary key.
		/// SreId is the only column flagged as a foreign key.
		/// </summary>
		private void InitFnOcrRecoveryAuditLogEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FnOcrRecoveryAuditLogFieldIndex),"FnOcrRecoveryAuditLogEntity");
			// In this entity FcrId is nullable and carries no foreign-key flag. The journal
			// mapping below flags its FcrId as a required foreign key.
			AddElementFieldInfo("FnOcrRecoveryAuditLogEntity", "FcrId", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryAuditLogFieldIndex.FcrId, 12, 0, 0);
			// RoleIdentifier allows 20 characters here. The recalculation audit log gives its
			// RoleIdentifier 12.
			AddElementFieldInfo("FnOcrRecoveryAuditLogEntity", "RoleIdentifier", typeof(System.String),false, false, false, true,  (int)FnOcrRecoveryAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryAuditLogEntity", "Rowguid", typeof(System.Guid),false, false, false, false,  (int)FnOcrRecoveryAuditLogFieldIndex.Rowguid, 0, 0, 0);
			// SreId is a foreign key and non-nullable, so every log row must carry an event type
			// id.
			AddElementFieldInfo("FnOcrRecoveryAuditLogEntity", "SreId", typeof(System.String),false, true, false, false,  (int)FnOcrRecoveryAuditLogFieldIndex.SreId, 12, 0, 0);
			// SrlEvent is a required text of up to 500 characters.
			AddElementFieldInfo("FnOcrRecoveryAuditLogEntity", "SrlEvent", typeof(System.String),false, false, false, false,  (int)FnOcrRecoveryAuditLogFieldIndex.SrlEvent, 500, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryAuditLogEntity", "SrlId", typeof(System.String),true, false, false, false,  (int)FnOcrRecoveryAuditLogFieldIndex.SrlId, 12, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryAuditLogEntity", "SrlUpdatedBy", typeof(System.String),false, false, false, false,  (int)FnOcrRecoveryAuditLogFieldIndex.SrlUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnOcrRecoveryAuditLogEntity", "SrlUpdatedOn", typeof(System.DateTime),false, false, false, false,  (int)FnOcrRecoveryAuditLogFieldIndex.SrlUpdatedOn, 0, 0, 0);
			// SrlUpdatedUtc is an optional Nullable<DateTime>, kept next to the required
			// SrlUpdatedOn.
			AddElementFieldInfo("FnOcrRecoveryAuditLogEntity", "SrlUpdatedUtc", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FnOcrRecoveryAuditLogFieldIndex.SrlUpdatedUtc, 0, 0, 0);
		}
		#endregion

		#region Init FnocrrecoveryJournalMapping's FieldInfo objects
		/// <summary>
		/// Describes the eight columns of the recovery journal mapping entity. OrjId is the primary
		/// key. FcrId and OcrjournalAction are foreign keys.
		/// </summary>
		private void InitFnocrrecoveryJournalMappingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FnocrrecoveryJournalMappingFieldIndex),"FnocrrecoveryJournalMappingEntity");
			// CoyId is a required 4-character string, the same length as CoyId in the recovery
			// entity.
			AddElementFieldInfo("FnocrrecoveryJournalMappingEntity", "CoyId", typeof(System.String),false, false, false, false,  (int)FnocrrecoveryJournalMappingFieldIndex.CoyId, 4, 0, 0);
			// FcrId is a required foreign key that matches the 12-character FcrId key of the
			// recovery entity.
			AddElementFieldInfo("FnocrrecoveryJournalMappingEntity", "FcrId", typeof(System.String),false, true, false, false,  (int)FnocrrecoveryJournalMappingFieldIndex.FcrId, 12, 0, 0);
			// GltVoucher is required and limited to 8 characters.
			AddElementFieldInfo("FnocrrecoveryJournalMappingEntity", "GltVoucher", typeof(System.String),false, false, false, false,  (int)FnocrrecoveryJournalMappingFieldIndex.GltVoucher, 8, 0, 0);
			// OcrjournalAction is a foreign key that may be null, unlike FcrId above.
			AddElementFieldInfo("FnocrrecoveryJournalMappingEntity", "OcrjournalAction", typeof(System.String),false, true, false, true,  (int)FnocrrecoveryJournalMappingFieldIndex.OcrjournalAction, 12, 0, 0);
			AddElementFieldInfo("FnocrrecoveryJournalMappingEntity", "OrjCreatedBy", typeof(System.String),false, false, false, false,  (int)FnocrrecoveryJournalMappingFieldIndex.OrjCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnocrrecoveryJournalMappingEntity", "OrjCreatedOn", typeof(System.DateTime),false, false, false, false,  (int)FnocrrecoveryJournalMappingFieldIndex.OrjCreatedOn, 0, 0, 0);
			// OrjId is the primary key of the mapping.
			AddElementFieldInfo("FnocrrecoveryJournalMappingEntity", "OrjId", typeof(System.String),true, false, false, false,  (int)FnocrrecoveryJournalMappingFieldIndex.OrjId, 12, 0, 0);
			AddElementFieldInfo("FnocrrecoveryJournalMappingEntity", "Rowguid", typeof(System.Guid),false, false, false, false,  (int)FnocrrecoveryJournalMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
		
		#region Init FNRCRecalcAuditLog's FieldInfo objects
		/// <summary>
		/// Describes the twelve columns of the recalculation audit log entity. RcaId is the primary
		/// key, and no column carries a foreign-key flag. Only RcaUpdatedOnUtc and RoleIdentifier
		/// are nullable.
		/// </summary>
		private void InitFNRCRecalcAuditLogEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNRCRecalcAuditLogFieldIndex),"FNRCRecalcAuditLogEntity");
			// RcaCoyId is a required 4-character string, but it is not flagged as a foreign key.
			AddElementFieldInfo("FNRCRecalcAuditLogEntity", "RcaCoyId", typeof(System.String),false, false, false, false,  (int)FNRCRecalcAuditLogFieldIndex.RcaCoyId, 4, 0, 0);
			AddElementFieldInfo("FNRCRecalcAuditLogEntity", "RcaCreatedBy", typeof(System.String),false, false, false, false,  (int)FNRCRecalcAuditLogFieldIndex.RcaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNRCRecalcAuditLogEntity", "RcaCreatedOn", typeof(System.DateTime),false, false, false, false,  (int)FNRCRecalcAuditLogFieldIndex.RcaCreatedOn, 0, 0, 0);
			// RcaCurrId is 3 characters, the same length as CurId in the recovery entity.
			AddElementFieldInfo("FNRCRecalcAuditLogEntity", "RcaCurrId", typeof(System.String),false, false, false, false,  (int)FNRCRecalcAuditLogFieldIndex.RcaCurrId, 3, 0, 0);
			AddElementFieldInfo("FNRCRecalcAuditLogEntity", "RcaEventDesc", typeof(System.String),false, false, false, false,  (int)FNRCRecalcAuditLogFieldIndex.RcaEventDesc, 500, 0, 0);
			AddElementFieldInfo("FNRCRecalcAuditLogEntity", "RcaId", typeof(System.String),true, false, false, false,  (int)FNRCRecalcAuditLogFieldIndex.RcaId, 12, 0, 0);
			// RcaRcdate is a required DateTime.
			AddElementFieldInfo("FNRCRecalcAuditLogEntity", "RcaRcdate", typeof(System.DateTime),false, false, false, false,  (int)FNRCRecalcAuditLogFieldIndex.RcaRcdate, 0, 0, 0);
			AddElementFieldInfo("FNRCRecalcAuditLogEntity", "RcaUpdatedBy", typeof(System.String),false, false, false, false,  (int)FNRCRecalcAuditLogFieldIndex.RcaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNRCRecalcAuditLogEntity", "RcaUpdatedOn", typeof(System.DateTime),false, false, false, false,  (int)FNRCRecalcAuditLogFieldIndex.RcaUpdatedOn, 0, 0, 0);
			// RcaUpdatedOnUtc is optional, while RcaUpdatedOn is required.
			AddElementFieldInfo("FNRCRecalcAuditLogEntity", "RcaUpdatedOnUtc", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FNRCRecalcAuditLogFieldIndex.RcaUpdatedOnUtc, 0, 0, 0);
			// RoleIdentifier here allows 12 characters.
			AddElementFieldInfo("FNRCRecalcAuditLogEntity", "RoleIdentifier", typeof(System.String),false, false, false, true,  (int)FNRCRecalcAuditLogFieldIndex.RoleIdentifier, 12, 0, 0);
			AddElementFieldInfo("FNRCRecalcAuditLogEntity", "Rowguid", typeof(System.Guid),false, false, false, false,  (int)FNRCRecalcAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region Init FNRechargeRecoverySupportingDoc's FieldInfo objects
		/// <summary>
		/// Describes the eleven columns of the recharge supporting document entity. RsdId is the
		/// primary key. RsdInvId is the only foreign key. Unlike most entities here, its created
		/// and updated columns are all nullable.
		/// </summary>
		private void InitFNRechargeRecoverySupportingDocEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNRechargeRecoverySupportingDocFieldIndex),"FNRechargeRecoverySupportingDocEntity");
			// DocumentDescription is optional and limited to 50 characters.
			AddElementFieldInfo("FNRechargeRecoverySupportingDocEntity", "DocumentDescription", typeof(System.String),false, false, false, true,  (int)FNRechargeRecoverySupportingDocFieldIndex.DocumentDescription, 50, 0, 0);
			AddElementFieldInfo("FNRechargeRecoverySupportingDocEntity", "Rowguid", typeof(System.Guid),false, false, false, false,  (int)FNRechargeRecoverySupportingDocFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("FNRechargeRecoverySupportingDocEntity", "RsdCreatedBy", typeof(System.String),false, false, false, true,  (int)FNRechargeRecoverySupportingDocFieldIndex.RsdCreatedBy, 20, 0, 0);
			// RsdCreatedOn and RsdUpdatedOn use Nullable<DateTime> with the nullable flag set.
			AddElementFieldInfo("FNRechargeRecoverySupportingDocEntity", "RsdCreatedOn", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FNRechargeRecoverySupportingDocFieldIndex.RsdCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FNRechargeRecoverySupportingDocEntity", "RsdEttId", typeof(System.String),false, false, false, true,  (int)FNRechargeRecoverySupportingDocFieldIndex.RsdEttId, 12, 0, 0);
			AddElementFieldInfo("FNRechargeRecoverySupportingDocEntity", "RsdId", typeof(System.String),true, false, false, false,  (int)FNRechargeRecoverySupportingDocFieldIndex.RsdId, 12, 0, 0);
			AddElementFieldInfo("FNRechargeRecoverySupportingDocEntity", "RsdIndId", typeof(System.String),false, false, false, true,  (int)FNRechargeRecoverySupportingDocFieldIndex.RsdIndId, 12, 0, 0);
			// RsdInvId is a required foreign key, so every document row must reference an id.
			AddElementFieldInfo("FNRechargeRecoverySupportingDocEntity", "RsdInvId", typeof(System.String),false, true, false, false,  (int)FNRechargeRecoverySupportingDocFieldIndex.RsdInvId, 12, 0, 0);
			// RsdIsIncludeOnInvoice is a plain Boolean marked non-nullable, so it always holds
			// true or false.
			AddElementFieldInfo("FNRechargeRecoverySupportingDocEntity", "RsdIsIncludeOnInvoice", typeof(System.Boolean),false, false, false, false,  (int)FNRechargeRecoverySupportingDocFieldIndex.RsdIsIncludeOnInvoice, 0, 0, 0);
			AddElementFieldInfo("FNRechargeRecoverySupportingDocEntity", "RsdUpdatedBy", typeof(System.String),false, false, false, true,  (int)FNRechargeRecoverySupportingDocFieldIndex.RsdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNRechargeRecoverySupportingDocEntity", "RsdUpdatedOn", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FNRechargeRecoverySupportingDocFieldIndex.RsdUpdatedOn, 0, 0, 0);
		}
		#endregion

		#region Init FNREPDEFMCHARTDET's FieldInfo objects
		/// <summary>
		/// Describes the 25 columns of the report chart detail entity. RmdId is the primary key.
		/// RmhId is a required foreign key that matches the header entity's key.
		/// </summary>
		private void InitFNREPDEFMCHARTDETEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNREPDEFMCHARTDETFieldIndex),"FNREPDEFMCHARTDETEntity");
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "AccId", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "CreatedBy", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.CreatedBy, 12, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.CreatedOn, 0, 0, 0);
			// RmdCol and the other one-character columns below (RmdDlineAfter, RmdDrcr,
			// RmdLineAfter, RmdLineBefore, RmdLineType) are optional single-character strings.
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdCol", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.RmdCol, 1, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdDesc", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.RmdDesc, 30, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdDlineAfter", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.RmdDlineAfter, 1, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdDrcr", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.RmdDrcr, 1, 0, 0);
			// RmdId is the only primary key of a detail row.
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdId", typeof(System.String),true, false, false, false,  (int)FNREPDEFMCHARTDETFieldIndex.RmdId, 12, 0, 0);
			// RmdLevel is an optional Int32, while RmdLine on the next line is required. Both
			// carry precision 10.
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdLevel", typeof(System.Nullable<System.Int32>),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.RmdLevel, 0, 0, 10);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdLine", typeof(System.Int32),false, false, false, false,  (int)FNREPDEFMCHARTDETFieldIndex.RmdLine, 0, 0, 10);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdLineAfter", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.RmdLineAfter, 1, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdLineBefore", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.RmdLineBefore, 1, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdLineType", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.RmdLineType, 1, 0, 0);
			// Byte columns carry precision 3, the number of digits in 255. RmdPageAfter,
			// RmdPageBefore and RmdYtdprofit are required, and the other three Byte columns are
			// nullable.
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdPageAfter", typeof(System.Byte),false, false, false, false,  (int)FNREPDEFMCHARTDETFieldIndex.RmdPageAfter, 0, 0, 3);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdPageBefore", typeof(System.Byte),false, false, false, false,  (int)FNREPDEFMCHARTDETFieldIndex.RmdPageBefore, 0, 0, 3);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdRepAccNo", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.RmdRepAccNo, 12, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdReversesign", typeof(System.Nullable<System.Byte>),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.RmdReversesign, 0, 0, 3);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdSpaceAfter", typeof(System.Nullable<System.Byte>),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.RmdSpaceAfter, 0, 0, 3);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdSpaceBefore", typeof(System.Nullable<System.Byte>),false, false, false, true,  (int)FNREPDEFMCHARTDETFieldIndex.RmdSpaceBefore, 0, 0, 3);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdUpdatedBy", typeof(System.String),false, false, false, false,  (int)FNREPDEFMCHARTDETFieldIndex.RmdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdUpdatedOn", typeof(System.DateTime),false, false, false, false,  (int)FNREPDEFMCHARTDETFieldIndex.RmdUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdYtdprofit", typeof(System.Byte),false, false, false, false,  (int)FNREPDEFMCHARTDETFieldIndex.RmdYtdprofit, 0, 0, 3);
			// RmdYtdprofitCol is a required single character, unlike the optional one-character
			// columns above.
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmdYtdprofitCol", typeof(System.String),false, false, false, false,  (int)FNREPDEFMCHARTDETFieldIndex.RmdYtdprofitCol, 1, 0, 0);
			// RmhId is a required 12-character foreign key with the same name and length as the
			// header entity's primary key.
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "RmhId", typeof(System.String),false, true, false, false,  (int)FNREPDEFMCHARTDETFieldIndex.RmhId, 12, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTDETEntity", "Rowguid", typeof(System.Guid),false, false, false, false,  (int)FNREPDEFMCHARTDETFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region Init FNREPDEFMCHARTHDR's FieldInfo objects
		/// <summary>
		/// Describes the eleven columns of the report chart header entity. RmhId is the primary
		/// key. RdmId is a required foreign key that matches the report definition map key.
		/// </summary>
		private void InitFNREPDEFMCHARTHDREntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNREPDEFMCHARTHDRFieldIndex),"FNREPDEFMCHARTHDREntity");
			// CreatedBy allows 12 characters here, while RmhUpdatedBy allows 20.
			AddElementFieldInfo("FNREPDEFMCHARTHDREntity", "CreatedBy", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTHDRFieldIndex.CreatedBy, 12, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTHDREntity", "CreatedOn", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FNREPDEFMCHARTHDRFieldIndex.CreatedOn, 0, 0, 0);
			// RdmId is required and has the same name and length as the primary key of the report
			// definition map entity.
			AddElementFieldInfo("FNREPDEFMCHARTHDREntity", "RdmId", typeof(System.String),false, true, false, false,  (int)FNREPDEFMCHARTHDRFieldIndex.RdmId, 12, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTHDREntity", "RmhChartId", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTHDRFieldIndex.RmhChartId, 12, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTHDREntity", "RmhDesc", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTHDRFieldIndex.RmhDesc, 60, 0, 0);
			// RmhId is the header key referenced by the detail rows.
			AddElementFieldInfo("FNREPDEFMCHARTHDREntity", "RmhId", typeof(System.String),true, false, false, false,  (int)FNREPDEFMCHARTHDRFieldIndex.RmhId, 12, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTHDREntity", "RmhReportTitle", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTHDRFieldIndex.RmhReportTitle, 35, 0, 0);
			// RmhRepType is limited to 2 characters.
			AddElementFieldInfo("FNREPDEFMCHARTHDREntity", "RmhRepType", typeof(System.String),false, false, false, true,  (int)FNREPDEFMCHARTHDRFieldIndex.RmhRepType, 2, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTHDREntity", "RmhUpdatedBy", typeof(System.String),false, false, false, false,  (int)FNREPDEFMCHARTHDRFieldIndex.RmhUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTHDREntity", "RmhUpdatedOn", typeof(System.DateTime),false, false, false, false,  (int)FNREPDEFMCHARTHDRFieldIndex.RmhUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FNREPDEFMCHARTHDREntity", "Rowguid", typeof(System.Guid),false, false, false, false,  (int)FNREPDEFMCHARTHDRFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region Init FnReportDefMap's FieldInfo objects
		/// <summary>
		/// Describes the nine columns of the report definition map entity. RdmId is the primary key
		/// and RdhId is a required foreign key. Unlike most entities here, Rowguid is nullable.
		/// </summary>
		private void InitFnReportDefMapEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FnReportDefMapFieldIndex),"FnReportDefMapEntity");
			AddElementFieldInfo("FnReportDefMapEntity", "CoyId", typeof(System.String),false, false, false, true,  (int)FnReportDefMapFieldIndex.CoyId, 4, 0, 0);
			// FltId is nullable and not flagged as a foreign key here. The fleet entity below
			// flags its FltId as a required foreign key.
			AddElementFieldInfo("FnReportDefMapEntity", "FltId", typeof(System.String),false, false, false, true,  (int)FnReportDefMapFieldIndex.FltId, 12, 0, 0);
			// RdhId is a required 12-character foreign key.
			AddElementFieldInfo("FnReportDefMapEntity", "RdhId", typeof(System.String),false, true, false, false,  (int)FnReportDefMapFieldIndex.RdhId, 12, 0, 0);
			AddElementFieldInfo("FnReportDefMapEntity", "RdmCreatedBy", typeof(System.String),false, false, false, true,  (int)FnReportDefMapFieldIndex.RdmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnReportDefMapEntity", "RdmCreatedOn", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FnReportDefMapFieldIndex.RdmCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FnReportDefMapEntity", "RdmId", typeof(System.String),true, false, false, false,  (int)FnReportDefMapFieldIndex.RdmId, 12, 0, 0);
			AddElementFieldInfo("FnReportDefMapEntity", "RdmUpdatedBy", typeof(System.String),false, false, false, true,  (int)FnReportDefMapFieldIndex.RdmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnReportDefMapEntity", "RdmUpdatedOn", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FnReportDefMapFieldIndex.RdmUpdatedOn, 0, 0, 0);
			// Rowguid is declared as Nullable<Guid> with the nullable flag set, so a row may have
			// no value here.
			AddElementFieldInfo("FnReportDefMapEntity", "Rowguid", typeof(System.Nullable<System.Guid>),false, false, false, true,  (int)FnReportDefMapFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region Init FnReportDefMapFleet's FieldInfo objects
		/// <summary>
		/// Describes the eight columns of the report definition fleet entity. RdfId is the primary
		/// key. FltId and RdhId are both required foreign keys.
		/// </summary>
		private void InitFnReportDefMapFleetEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FnReportDefMapFleetFieldIndex),"FnReportDefMapFleetEntity");
			// FltId is a required foreign key of 12 characters.
			AddElementFieldInfo("FnReportDefMapFleetEntity", "FltId", typeof(System.String),false, true, false, false,  (int)FnReportDefMapFleetFieldIndex.FltId, 12, 0, 0);
			AddElementFieldInfo("FnReportDefMapFleetEntity", "RdfCreatedBy", typeof(System.String),false, false, false, true,  (int)FnReportDefMapFleetFieldIndex.RdfCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnReportDefMapFleetEntity", "RdfCreatedOn", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FnReportDefMapFleetFieldIndex.RdfCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FnReportDefMapFleetEntity", "RdfId", typeof(System.String),true, false, false, false,  (int)FnReportDefMapFleetFieldIndex.RdfId, 12, 0, 0);
			AddElementFieldInfo("FnReportDefMapFleetEntity", "RdfUpdatedBy", typeof(System.String),false, false, false, true,  (int)FnReportDefMapFleetFieldIndex.RdfUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnReportDefMapFleetEntity", "RdfUpdatedOn", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FnReportDefMapFleetFieldIndex.RdfUpdatedOn, 0, 0, 0);
			// RdhId is also a required foreign key, with the same length as RdhId in the report
			// definition map.
			AddElementFieldInfo("FnReportDefMapFleetEntity", "RdhId", typeof(System.String),false, true, false, false,  (int)FnReportDefMapFleetFieldIndex.RdhId, 12, 0, 0);
			// Rowguid is nullable here too, as in the report definition map.
			AddElementFieldInfo("FnReportDefMapFleetEntity", "Rowguid", typeof(System.Nullable<System.Guid>),false, false, false, true,  (int)FnReportDefMapFleetFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region Init FnSepaCountry's FieldInfo objects
		/// <summary>
		/// Describes the eight columns of the SEPA country entity. SpcId is the primary key and no
		/// column is flagged as a foreign key. Only CntIsoa2 may be null.
		/// </summary>
		private void InitFnSepaCountryEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FnSepaCountryFieldIndex),"FnSepaCountryEntity");
			// CntId is a required 4-character string without a foreign-key flag.
			AddElementFieldInfo("FnSepaCountryEntity", "CntId", typeof(System.String),false, false, false, false,  (int)FnSepaCountryFieldIndex.CntId, 4, 0, 0);
			// CntIsoa2 is optional and limited to 2 characters.
			AddElementFieldInfo("FnSepaCountryEntity", "CntIsoa2", typeof(System.String),false, false, false, true,  (int)FnSepaCountryFieldIndex.CntIsoa2, 2, 0, 0);
			AddElementFieldInfo("FnSepaCountryEntity", "Rowguid", typeof(System.Guid),false, false, false, false,  (int)FnSepaCountryFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("FnSepaCountryEntity", "SpcCreatedBy", typeof(System.String),false, false, false, false,  (int)FnSepaCountryFieldIndex.SpcCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnSepaCountryEntity", "SpcCreatedOn", typeof(System.DateTime),false, false, false, false,  (int)FnSepaCountryFieldIndex.SpcCreatedOn, 0, 0, 0);
			// SpcId is the primary key, at 12 characters.
			AddElementFieldInfo("FnSepaCountryEntity", "SpcId", typeof(System.String),true, false, false, false,  (int)FnSepaCountryFieldIndex.SpcId, 12, 0, 0);
			AddElementFieldInfo("FnSepaCountryEntity", "SpcUpdatedBy", typeof(System.String),false, false, false, false,  (int)FnSepaCountryFieldIndex.SpcUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnSepaCountryEntity", "SpcUpdatedOn", typeof(System.DateTime),false, false, false, false,  (int)FnSepaCountryFieldIndex.SpcUpdatedOn, 0, 0, 0);
		}
		#endregion
		
		#region Init FNCalroVikExtractMapping's FieldInfo objects
		/// <summary>
		/// Describes the nine columns of the extract mapping entity. TemId is the primary key and
		/// no column is flagged as a foreign key. TemActive, TemCoyid, TemId and Rowguid are the
		/// required columns.
		/// </summary>
		private void InitFNCalroVikExtractMappingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNCalroVikExtractMappingFieldIndex),"FNCalroVikExtractMappingEntity");
			AddElementFieldInfo("FNCalroVikExtractMappingEntity", "Rowguid", typeof(System.Guid),false, false, false, false,  (int)FNCalroVikExtractMappingFieldIndex.Rowguid, 0, 0, 0);
			// TemActive is a non-nullable Boolean, so every row has an explicit active state.
			AddElementFieldInfo("FNCalroVikExtractMappingEntity", "TemActive", typeof(System.Boolean),false, false, false, false,  (int)FNCalroVikExtractMappingFieldIndex.TemActive, 0, 0, 0);
			// TemCompanycode and TemVesselcode allow 60 characters each and may be null.
			AddElementFieldInfo("FNCalroVikExtractMappingEntity", "TemCompanycode", typeof(System.String),false, false, false, true,  (int)FNCalroVikExtractMappingFieldIndex.TemCompanycode, 60, 0, 0);
			// TemCoyid is a required 4-character string, the same length as the CoyId columns
			// elsewhere here.
			AddElementFieldInfo("FNCalroVikExtractMappingEntity", "TemCoyid", typeof(System.String),false, false, false, false,  (int)FNCalroVikExtractMappingFieldIndex.TemCoyid, 4, 0, 0);
			// TemId is the primary key of the mapping.
			AddElementFieldInfo("FNCalroVikExtractMappingEntity", "TemId", typeof(System.String),true, false, false, false,  (int)FNCalroVikExtractMappingFieldIndex.TemId, 12, 0, 0);
			// TemPurposecode is optional and limited to 10 characters.
			AddElementFieldInfo("FNCalroVikExtractMappingEntity", "TemPurposecode", typeof(System.String),false, false, false, true,  (int)FNCalroVikExtractMappingFieldIndex.TemPurposecode, 10, 0, 0);
			AddElementFieldInfo("FNCalroVikExtractMappingEntity", "TemUpdatedBy", typeof(System.String),false, false, false, true,  (int)FNCalroVikExtractMappingFieldIndex.TemUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNCalroVikExtractMappingEntity", "TemUpdatedOn", typeof(System.Nullable<System.DateTime>),false, false, false, true,  (int)FNCalroVikExtractMappingFieldIndex.TemUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FNCalroVikExtractMappingEntity", "TemVesselcode", typeof(System.String),false, false, false, true,  (int)FNCalroVikExtractMappingFieldIndex.TemVesselcode, 60, 0, 0);
		}
		#endregion

		#endregion
	}
}
