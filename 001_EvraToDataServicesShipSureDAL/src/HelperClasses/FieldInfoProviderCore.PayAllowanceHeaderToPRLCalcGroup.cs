/*
 * Registers, entity by entity, the field metadata that LLBLGen Pro's FieldInfoProviderBase keeps
 * for each mapped entity. Each private Init method first ties a FieldIndex enum to an element
 * name. It then adds one entry per field with the field's CLR type, key and nullability flags, the
 * enum value cast to int as its index, and the size limits. Every call writes into state held by
 * the base class through base calls. Nothing is computed or returned. Within a block, the element
 * name string must stay identical across all calls so the entries land under the enum registered
 * first.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class Initializers

		/// <summary> Creates the elementfieldinfo objects for the PayAllowanceHeaderEntity type.</summary>
		private void InitPayAllowanceHeaderEntityInfos()
		{
			// The enum is registered before any field of the entity, and this order holds in every
			// block below. The enum values cast to int in the following calls are the field
			// positions, so each field name must be paired with its own enum member.
			base.AddFieldIndexEnumForElementName(typeof(PayAllowanceHeaderFieldIndex), "PayAllowanceHeaderEntity");
			// The arguments follow the element name and field name in LLBLGen's order: type,
			// isPrimaryKey, isForeignKey, isReadOnly, isNullable, field index, max length, scale,
			// precision. AlhActive is a plain Boolean with no key role, so all four flags are
			// false and the size arguments are 0.
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "AlhActive", typeof(System.Boolean), false, false, false, false,  (int)PayAllowanceHeaderFieldIndex.AlhActive, 0, 0, 0);
			// For value types the isNullable flag matches the declared type. Nullable<Boolean>
			// here goes with true, while the plain Boolean of AlhActive above goes with false.
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "AlhAllRanks", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PayAllowanceHeaderFieldIndex.AlhAllRanks, 0, 0, 0);
			// String fields carry their column length in the max-length slot, and every
			// CreatedBy/UpdatedBy string in this file uses 20. Changing it here without the column
			// would let values through that the table would reject.
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "AlhCreatedBy", typeof(System.String), false, false, false, false,  (int)PayAllowanceHeaderFieldIndex.AlhCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "AlhCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PayAllowanceHeaderFieldIndex.AlhCreatedOn, 0, 0, 0);
			// For strings, nullability comes only from the flag, since string is a reference type.
			// AlhDesc allows null up to 255 characters, while AlhCreatedBy above, also a String,
			// is marked non-nullable.
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "AlhDesc", typeof(System.String), false, false, false, true,  (int)PayAllowanceHeaderFieldIndex.AlhDesc, 255, 0, 0);
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "AlhEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PayAllowanceHeaderFieldIndex.AlhEndDate, 0, 0, 0);
			// AlhId is the only field of this entity with isPrimaryKey set. Like the other *Id
			// keys in the file, it is a 12-character string.
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "AlhId", typeof(System.String), true, false, false, false,  (int)PayAllowanceHeaderFieldIndex.AlhId, 12, 0, 0);
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "AlhNotes", typeof(System.String), false, false, false, true,  (int)PayAllowanceHeaderFieldIndex.AlhNotes, 255, 0, 0);
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "AlhStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PayAllowanceHeaderFieldIndex.AlhStartDate, 0, 0, 0);
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "AlhUpdatedBy", typeof(System.String), false, false, false, false,  (int)PayAllowanceHeaderFieldIndex.AlhUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "AlhUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PayAllowanceHeaderFieldIndex.AlhUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "CurId", typeof(System.String), false, false, false, false,  (int)PayAllowanceHeaderFieldIndex.CurId, 3, 0, 0);
			// PsnId is flagged as a foreign key and also non-nullable. A header entity therefore
			// carries a PsnId value.
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "PsnId", typeof(System.String), false, true, false, false,  (int)PayAllowanceHeaderFieldIndex.PsnId, 12, 0, 0);
			// Rowguid is a non-null Guid with no key role in this entity.
			// PrlAllotmentsProcessStatusEntity, further down, is the one entity here that uses it
			// as the primary key.
			base.AddElementFieldInfo("PayAllowanceHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PayAllowanceHeaderFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary> Creates the elementfieldinfo objects for the PayAllowanceVesRankMapEntity type.</summary>
		private void InitPayAllowanceVesRankMapEntityInfos()
		{
			// The fields are added in alphabetical order of name rather than by enum position.
			// Each entry's position is fixed by the cast enum value, not by the order of these
			// calls.
			base.AddFieldIndexEnumForElementName(typeof(PayAllowanceVesRankMapFieldIndex), "PayAllowanceVesRankMapEntity");
			// AdtId and PavId are non-nullable foreign keys, so a map row must carry both.
			base.AddElementFieldInfo("PayAllowanceVesRankMapEntity", "AdtId", typeof(System.String), false, true, false, false,  (int)PayAllowanceVesRankMapFieldIndex.AdtId, 12, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesRankMapEntity", "AvrActive", typeof(System.Boolean), false, false, false, false,  (int)PayAllowanceVesRankMapFieldIndex.AvrActive, 0, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesRankMapEntity", "AvrCreatedBy", typeof(System.String), false, false, false, false,  (int)PayAllowanceVesRankMapFieldIndex.AvrCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesRankMapEntity", "AvrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PayAllowanceVesRankMapFieldIndex.AvrCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesRankMapEntity", "AvrId", typeof(System.String), true, false, false, false,  (int)PayAllowanceVesRankMapFieldIndex.AvrId, 12, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesRankMapEntity", "AvrUpdatedBy", typeof(System.String), false, false, false, false,  (int)PayAllowanceVesRankMapFieldIndex.AvrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesRankMapEntity", "AvrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PayAllowanceVesRankMapFieldIndex.AvrUpdatedOn, 0, 0, 0);
			// PavId matches the name and 12-character length of the PavId primary key registered
			// for PayAllowanceVesselEntity.
			base.AddElementFieldInfo("PayAllowanceVesRankMapEntity", "PavId", typeof(System.String), false, true, false, false,  (int)PayAllowanceVesRankMapFieldIndex.PavId, 12, 0, 0);
			// RnkId and SvlId are foreign keys, but unlike AdtId and PavId they are nullable (last
			// flag true). A map row may leave either empty.
			base.AddElementFieldInfo("PayAllowanceVesRankMapEntity", "RnkId", typeof(System.String), false, true, false, true,  (int)PayAllowanceVesRankMapFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesRankMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PayAllowanceVesRankMapFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesRankMapEntity", "SvlId", typeof(System.String), false, true, false, true,  (int)PayAllowanceVesRankMapFieldIndex.SvlId, 12, 0, 0);
		}

		/// <summary> Creates the elementfieldinfo objects for the PayAllowanceVesselEntity type.</summary>
		private void InitPayAllowanceVesselEntityInfos()
		{
			// This entity has two non-nullable foreign keys, AlhId and VesId. The rest are its own
			// audit, date and option fields.
			base.AddFieldIndexEnumForElementName(typeof(PayAllowanceVesselFieldIndex), "PayAllowanceVesselEntity");
			// AlhId matches the name and 12-character length of the PayAllowanceHeaderEntity
			// primary key.
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "AlhId", typeof(System.String), false, true, false, false,  (int)PayAllowanceVesselFieldIndex.AlhId, 12, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "PavActive", typeof(System.Boolean), false, false, false, false,  (int)PayAllowanceVesselFieldIndex.PavActive, 0, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "PavCreatedBy", typeof(System.String), false, false, false, false,  (int)PayAllowanceVesselFieldIndex.PavCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "PavCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PayAllowanceVesselFieldIndex.PavCreatedOn, 0, 0, 0);
			// The start and end dates are both Nullable<DateTime> with the nullable flag set, so
			// either bound may be absent.
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "PavEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PayAllowanceVesselFieldIndex.PavEndDate, 0, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "PavId", typeof(System.String), true, false, false, false,  (int)PayAllowanceVesselFieldIndex.PavId, 12, 0, 0);
			// PavNotes is limited to 128 characters, whereas AlhNotes on the header allows 255.
			// Lengths are per entity and should be copied exactly when editing.
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "PavNotes", typeof(System.String), false, false, false, true,  (int)PayAllowanceVesselFieldIndex.PavNotes, 128, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "PavStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PayAllowanceVesselFieldIndex.PavStartDate, 0, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "PavUpdatedBy", typeof(System.String), false, false, false, false,  (int)PayAllowanceVesselFieldIndex.PavUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "PavUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PayAllowanceVesselFieldIndex.PavUpdatedOn, 0, 0, 0);
			// PavUseDefRank is a three-state value: true, false or null.
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "PavUseDefRank", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PayAllowanceVesselFieldIndex.PavUseDefRank, 0, 0, 0);
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PayAllowanceVesselFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a non-nullable foreign key string of length 12.
			base.AddElementFieldInfo("PayAllowanceVesselEntity", "VesId", typeof(System.String), false, true, false, false,  (int)PayAllowanceVesselFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary> Creates the elementfieldinfo objects for the PayrollContractEntity type.</summary>
		private void InitPayrollContractEntityInfos()
		{
			// None of this entity's fields is flagged as a foreign key, even though it has several
			// *Id strings. Every one of those, from CsyId to WatId, is nullable.
			base.AddFieldIndexEnumForElementName(typeof(PayrollContractFieldIndex), "PayrollContractEntity");
			base.AddElementFieldInfo("PayrollContractEntity", "CsyId", typeof(System.String), false, false, false, true,  (int)PayrollContractFieldIndex.CsyId, 12, 0, 0);
			base.AddElementFieldInfo("PayrollContractEntity", "CwgId", typeof(System.String), false, false, false, true,  (int)PayrollContractFieldIndex.CwgId, 12, 0, 0);
			base.AddElementFieldInfo("PayrollContractEntity", "PbsId", typeof(System.String), false, false, false, true,  (int)PayrollContractFieldIndex.PbsId, 12, 0, 0);
			base.AddElementFieldInfo("PayrollContractEntity", "PcmActive", typeof(System.Boolean), false, false, false, false,  (int)PayrollContractFieldIndex.PcmActive, 0, 0, 0);
			// PcmClient is a nullable 12-character string with the same length as the *Id fields,
			// but it has no key flag.
			base.AddElementFieldInfo("PayrollContractEntity", "PcmClient", typeof(System.String), false, false, false, true,  (int)PayrollContractFieldIndex.PcmClient, 12, 0, 0);
			// PcmDescription is required (isNullable false) with a 50-character limit.
			base.AddElementFieldInfo("PayrollContractEntity", "PcmDescription", typeof(System.String), false, false, false, false,  (int)PayrollContractFieldIndex.PcmDescription, 50, 0, 0);
			// The end date may be null, while PcmStartDate below is a plain DateTime marked
			// non-nullable, so only the start is always set.
			base.AddElementFieldInfo("PayrollContractEntity", "PcmEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PayrollContractFieldIndex.PcmEndDate, 0, 0, 0);
			// PcmId is the primary key. PrlAppointmentEntity later has a nullable PcmId with the
			// same length that is not flagged as a foreign key.
			base.AddElementFieldInfo("PayrollContractEntity", "PcmId", typeof(System.String), true, false, false, false,  (int)PayrollContractFieldIndex.PcmId, 12, 0, 0);
			base.AddElementFieldInfo("PayrollContractEntity", "PcmStartDate", typeof(System.DateTime), false, false, false, false,  (int)PayrollContractFieldIndex.PcmStartDate, 0, 0, 0);
			// PcmTypeCode is a required string of up to 30 characters.
			base.AddElementFieldInfo("PayrollContractEntity", "PcmTypeCode", typeof(System.String), false, false, false, false,  (int)PayrollContractFieldIndex.PcmTypeCode, 30, 0, 0);
			// This entity registers only UpdatedBy/UpdatedOn audit fields, with no Created pair.
			base.AddElementFieldInfo("PayrollContractEntity", "PcmUpdatedBy", typeof(System.String), false, false, false, false,  (int)PayrollContractFieldIndex.PcmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PayrollContractEntity", "PcmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PayrollContractFieldIndex.PcmUpdatedOn, 0, 0, 0);
			// Numeric fields use the last argument for precision instead of a length. An Int32
			// gets 10 because its largest value, 2,147,483,647, has ten digits. Max length and
			// scale stay 0.
			base.AddElementFieldInfo("PayrollContractEntity", "PcmValidForAtt", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PayrollContractFieldIndex.PcmValidForAtt, 0, 0, 10);
			base.AddElementFieldInfo("PayrollContractEntity", "PhaId", typeof(System.String), false, false, false, true,  (int)PayrollContractFieldIndex.PhaId, 12, 0, 0);
			base.AddElementFieldInfo("PayrollContractEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PayrollContractFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PayrollContractEntity", "VwgId", typeof(System.String), false, false, false, true,  (int)PayrollContractFieldIndex.VwgId, 12, 0, 0);
			base.AddElementFieldInfo("PayrollContractEntity", "WatId", typeof(System.String), false, false, false, true,  (int)PayrollContractFieldIndex.WatId, 12, 0, 0);
		}

		/// <summary> Creates the elementfieldinfo objects for the PrlAllotmentsProcessStatusEntity type.</summary>
		private void InitPrlAllotmentsProcessStatusEntityInfos()
		{
			// This entity registers only four fields, and its key is the Rowguid rather than a
			// string id.
			base.AddFieldIndexEnumForElementName(typeof(PrlAllotmentsProcessStatusFieldIndex), "PrlAllotmentsProcessStatusEntity");
			base.AddElementFieldInfo("PrlAllotmentsProcessStatusEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlAllotmentsProcessStatusFieldIndex.CreatedOn, 0, 0, 0);
			// IsInProcess is a non-nullable Boolean with no key role.
			base.AddElementFieldInfo("PrlAllotmentsProcessStatusEntity", "IsInProcess", typeof(System.Boolean), false, false, false, false,  (int)PrlAllotmentsProcessStatusFieldIndex.IsInProcess, 0, 0, 0);
			// PtaId is a required 12-character string with neither key flag set.
			base.AddElementFieldInfo("PrlAllotmentsProcessStatusEntity", "PtaId", typeof(System.String), false, false, false, false,  (int)PrlAllotmentsProcessStatusFieldIndex.PtaId, 12, 0, 0);
			// This is the only block in the file where Rowguid has isPrimaryKey true. Elsewhere
			// Rowguid is a plain non-null Guid.
			base.AddElementFieldInfo("PrlAllotmentsProcessStatusEntity", "Rowguid", typeof(System.Guid), true, false, false, false,  (int)PrlAllotmentsProcessStatusFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary> Creates the elementfieldinfo objects for the PrlAppointmentEntity type.</summary>
		private void InitPrlAppointmentEntityInfos()
		{
			// CapId is the primary key, and every other field except Rowguid is nullable. That
			// includes the Created/Updated audit fields, which other entities here mark as
			// required. No field of this entity is flagged as a foreign key.
			base.AddFieldIndexEnumForElementName(typeof(PrlAppointmentFieldIndex), "PrlAppointmentEntity");
			// CapAttribute is a nullable Int32 with precision 10.
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapAttribute", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapAttribute, 0, 0, 10);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapCancelled, 0, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapContCmpId", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapContCmpId, 12, 0, 0);
			// The paired I/Ii fields (Cospart, DateIssued, Revision, Version) are registered
			// separately. Each string of the pair has the same 50-character limit.
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapCospartI", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapCospartI, 50, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapCospartIi", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapCospartIi, 50, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapCreatedBy", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapDateIssuedI", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapDateIssuedI, 0, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapDateIssuedIi", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapDateIssuedIi, 0, 0, 0);
			// CapDuration is a nullable Int32, precision 10.
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapDuration", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapDuration, 0, 0, 10);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapId", typeof(System.String), true, false, false, false,  (int)PrlAppointmentFieldIndex.CapId, 12, 0, 0);
			// CapNotes allows 256 characters, which differs from the 255 used for notes on the
			// allowance header.
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapNotes", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapNotes, 256, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapOwnCmpId", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapOwnCmpId, 12, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapPlaceOfEngagement", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapPlaceOfEngagement, 12, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapRegCmpId", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapRegCmpId, 12, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapRevisionI", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapRevisionI, 50, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapRevisionIi", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapRevisionIi, 50, 0, 0);
			// The field name CapSenorityDate is used exactly as it appears in the enum member. The
			// two must stay in step.
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapSenorityDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapSenorityDate, 0, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapSignCmpId", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapSignCmpId, 12, 0, 0);
			// An Int16 gets precision 5 because its largest value, 32,767, has five digits.
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapStandByDays", typeof(Nullable<System.Int16>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapStandByDays, 0, 0, 5);
			// Decimal fields carry both scale and precision. This one is registered with scale 0
			// and precision 18, so the metadata describes 18 digits with none after the decimal
			// point.
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapStandByWage", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapStandByWage, 0, 0, 18);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapUpdatedBy", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapValidUpto", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapValidUpto, 0, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapVersionI", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapVersionI, 50, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapVersionIi", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapVersionIi, 50, 0, 0);
			// CapVesselUpdated is a nullable Boolean, so it can be true, false or unset.
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapVesselUpdated", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapVesselUpdated, 0, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CapWageStart", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlAppointmentFieldIndex.CapWageStart, 0, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "CrwId", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.CrwId, 12, 0, 0);
			// PcmId here has the 12-character length of PayrollContractEntity's key but carries no
			// foreign-key flag, like every other *Id field in this entity.
			base.AddElementFieldInfo("PrlAppointmentEntity", "PcmId", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.PcmId, 12, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "PswId", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.PswId, 12, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "RnkId", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlAppointmentFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "SetId", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.SetId, 12, 0, 0);
			base.AddElementFieldInfo("PrlAppointmentEntity", "SetIdOnboard", typeof(System.String), false, false, false, true,  (int)PrlAppointmentFieldIndex.SetIdOnboard, 12, 0, 0);
			// TtyId is numeric (nullable Int32, precision 10), unlike the other *Id fields, which
			// are 12-character strings.
			base.AddElementFieldInfo("PrlAppointmentEntity", "TtyId", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlAppointmentFieldIndex.TtyId, 0, 0, 10);
		}

		/// <summary> Creates the elementfieldinfo objects for the PRLAttributeDefEntity type.</summary>
		private void InitPRLAttributeDefEntityInfos()
		{
			// This entity has a composite primary key: AttributeName, PadId and TableName are each
			// flagged isPrimaryKey. Removing the flag from any of them changes how rows are
			// identified.
			base.AddFieldIndexEnumForElementName(typeof(PRLAttributeDefFieldIndex), "PRLAttributeDefEntity");
			// AttributeDesc is a nullable string of up to 96 characters.
			base.AddElementFieldInfo("PRLAttributeDefEntity", "AttributeDesc", typeof(System.String), false, false, false, true,  (int)PRLAttributeDefFieldIndex.AttributeDesc, 96, 0, 0);
			// AttributeName is part of the composite key and is limited to 48 characters, the same
			// as TableName.
			base.AddElementFieldInfo("PRLAttributeDefEntity", "AttributeName", typeof(System.String), true, false, false, false,  (int)PRLAttributeDefFieldIndex.AttributeName, 48, 0, 0);
			// BitValue is a required Int32 (precision 10).
			base.AddElementFieldInfo("PRLAttributeDefEntity", "BitValue", typeof(System.Int32), false, false, false, false,  (int)PRLAttributeDefFieldIndex.BitValue, 0, 0, 10);
			base.AddElementFieldInfo("PRLAttributeDefEntity", "PadId", typeof(System.String), true, false, false, false,  (int)PRLAttributeDefFieldIndex.PadId, 12, 0, 0);
			// PadLongDescription allows up to 2000 characters and may be null.
			base.AddElementFieldInfo("PRLAttributeDefEntity", "PadLongDescription", typeof(System.String), false, false, false, true,  (int)PRLAttributeDefFieldIndex.PadLongDescription, 2000, 0, 0);
			// PadSortOrder is a nullable Int32 with precision 10.
			base.AddElementFieldInfo("PRLAttributeDefEntity", "PadSortOrder", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PRLAttributeDefFieldIndex.PadSortOrder, 0, 0, 10);
			// Rowguid is a required Guid but is not part of the composite key.
			base.AddElementFieldInfo("PRLAttributeDefEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLAttributeDefFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PRLAttributeDefEntity", "TableName", typeof(System.String), true, false, false, false,  (int)PRLAttributeDefFieldIndex.TableName, 48, 0, 0);
		}
		
		/// <summary> Creates the elementfieldinfo objects for the PRLAttributeLookupEntity type.</summary>
		private void InitPRLAttributeLookupEntityInfos()
		{
			// PalId is the single primary key of this entity, and no field is flagged as a foreign
			// key.
			base.AddFieldIndexEnumForElementName(typeof(PRLAttributeLookupFieldIndex), "PRLAttributeLookupEntity");
			// PalCancelled is a plain non-nullable Boolean, whereas PbfCancelled on
			// PRLBankFileEntity is Nullable<Boolean>.
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "PalCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLAttributeLookupFieldIndex.PalCancelled, 0, 0, 0);
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "PalCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLAttributeLookupFieldIndex.PalCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "PalCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLAttributeLookupFieldIndex.PalCreatedOn, 0, 0, 0);
			// PalDescription may be null and holds up to 500 characters.
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "PalDescription", typeof(System.String), false, false, false, true,  (int)PRLAttributeLookupFieldIndex.PalDescription, 500, 0, 0);
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "PalId", typeof(System.String), true, false, false, false,  (int)PRLAttributeLookupFieldIndex.PalId, 12, 0, 0);
			// PalIsConfigurable is a nullable Boolean, so unset is distinct from false.
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "PalIsConfigurable", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLAttributeLookupFieldIndex.PalIsConfigurable, 0, 0, 0);
			// The code and name fields allow 200 characters each, and PalShortCode below allows
			// 100.
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "PalLookupCode", typeof(System.String), false, false, false, true,  (int)PRLAttributeLookupFieldIndex.PalLookupCode, 200, 0, 0);
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "PalName", typeof(System.String), false, false, false, true,  (int)PRLAttributeLookupFieldIndex.PalName, 200, 0, 0);
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "PalShortCode", typeof(System.String), false, false, false, true,  (int)PRLAttributeLookupFieldIndex.PalShortCode, 100, 0, 0);
			// PalSortOrder is a nullable Int32 with precision 10.
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "PalSortOrder", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PRLAttributeLookupFieldIndex.PalSortOrder, 0, 0, 10);
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "PalUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLAttributeLookupFieldIndex.PalUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "PalUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLAttributeLookupFieldIndex.PalUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary> Creates the elementfieldinfo objects for the PRLAuditEventLogEntity type.</summary>
		private void InitPRLAuditEventLogEntityInfos()
		{
			// PelId is the key of this entity. Three fields are flagged as foreign keys:
			// PalIdTableName and PalStatus are nullable, while PetId is required.
			base.AddFieldIndexEnumForElementName(typeof(PRLAuditEventLogFieldIndex), "PRLAuditEventLogEntity");
			// PalIdTableName is a nullable 12-character foreign key.
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "PalIdTableName", typeof(System.String), false, true, false, true,  (int)PRLAuditEventLogFieldIndex.PalIdTableName, 12, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "PalStatus", typeof(System.String), false, true, false, true,  (int)PRLAuditEventLogFieldIndex.PalStatus, 12, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "PelId", typeof(System.String), true, false, false, false,  (int)PRLAuditEventLogFieldIndex.PelId, 12, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "PetCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLAuditEventLogFieldIndex.PetCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "PetCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLAuditEventLogFieldIndex.PetCreatedOn, 0, 0, 0);
			// PetDescription may hold up to 2000 characters, and PetFileName up to 500.
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "PetDescription", typeof(System.String), false, false, false, true,  (int)PRLAuditEventLogFieldIndex.PetDescription, 2000, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "PetFileName", typeof(System.String), false, false, false, true,  (int)PRLAuditEventLogFieldIndex.PetFileName, 500, 0, 0);
			// PetId is a required foreign key with the name and length of the
			// PRLAuditEventTypeEntity primary key.
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "PetId", typeof(System.String), false, true, false, false,  (int)PRLAuditEventLogFieldIndex.PetId, 12, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "PetUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLAuditEventLogFieldIndex.PetUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "PetUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLAuditEventLogFieldIndex.PetUpdatedOn, 0, 0, 0);
			// PetUpdatedOnUtc is registered as its own required DateTime beside PetUpdatedOn. The
			// metadata call takes no DateTimeKind, so both are described only by their CLR type.
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "PetUpdatedOnUtc", typeof(System.DateTime), false, false, false, false,  (int)PRLAuditEventLogFieldIndex.PetUpdatedOnUtc, 0, 0, 0);
			// RoleId is required but carries no key flag. SourceId below is the optional
			// counterpart.
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "RoleId", typeof(System.String), false, false, false, false,  (int)PRLAuditEventLogFieldIndex.RoleId, 12, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLAuditEventLogFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventLogEntity", "SourceId", typeof(System.String), false, false, false, true,  (int)PRLAuditEventLogFieldIndex.SourceId, 12, 0, 0);
		}

		/// <summary> Creates the elementfieldinfo objects for the PRLAuditEventTypeEntity type.</summary>
		private void InitPRLAuditEventTypeEntityInfos()
		{
			// This entity has a single string key, PetId, a required name and required audit
			// fields.
			base.AddFieldIndexEnumForElementName(typeof(PRLAuditEventTypeFieldIndex), "PRLAuditEventTypeEntity");
			base.AddElementFieldInfo("PRLAuditEventTypeEntity", "PetCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLAuditEventTypeFieldIndex.PetCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventTypeEntity", "PetCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLAuditEventTypeFieldIndex.PetCreatedOn, 0, 0, 0);
			// PetId is the primary key and matches the name and length of the foreign-key PetId on
			// PRLAuditEventLogEntity.
			base.AddElementFieldInfo("PRLAuditEventTypeEntity", "PetId", typeof(System.String), true, false, false, false,  (int)PRLAuditEventTypeFieldIndex.PetId, 12, 0, 0);
			// PetName is required, with a 200-character limit.
			base.AddElementFieldInfo("PRLAuditEventTypeEntity", "PetName", typeof(System.String), false, false, false, false,  (int)PRLAuditEventTypeFieldIndex.PetName, 200, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventTypeEntity", "PetUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLAuditEventTypeFieldIndex.PetUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventTypeEntity", "PetUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLAuditEventTypeFieldIndex.PetUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary> Creates the elementfieldinfo objects for the PRLBankFileEntity type.</summary>
		private void InitPRLBankFileEntityInfos()
		{
			// PbfId is the key. AbtId and CenId are the foreign keys, with only AbtId nullable.
			base.AddFieldIndexEnumForElementName(typeof(PRLBankFileFieldIndex), "PRLBankFileEntity");
			// AbtId is a foreign key that may be null.
			base.AddElementFieldInfo("PRLBankFileEntity", "AbtId", typeof(System.String), false, true, false, true,  (int)PRLBankFileFieldIndex.AbtId, 12, 0, 0);
			// CenId is a required foreign key (isNullable false).
			base.AddElementFieldInfo("PRLBankFileEntity", "CenId", typeof(System.String), false, true, false, false,  (int)PRLBankFileFieldIndex.CenId, 12, 0, 0);
			// PbfCancelled is a nullable Boolean, so a file can be marked cancelled, not cancelled
			// or unset.
			base.AddElementFieldInfo("PRLBankFileEntity", "PbfCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLBankFileFieldIndex.PbfCancelled, 0, 0, 0);
			base.AddElementFieldInfo("PRLBankFileEntity", "PbfCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLBankFileFieldIndex.PbfCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLBankFileEntity", "PbfCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLBankFileFieldIndex.PbfCreatedOn, 0, 0, 0);
			// PbfFileName is optional and holds at most 128 characters.
			base.AddElementFieldInfo("PRLBankFileEntity", "PbfFileName", typeof(System.String), false, false, false, true,  (int)PRLBankFileFieldIndex.PbfFileName, 128, 0, 0);
			base.AddElementFieldInfo("PRLBankFileEntity", "PbfId", typeof(System.String), true, false, false, false,  (int)PRLBankFileFieldIndex.PbfId, 12, 0, 0);
			base.AddElementFieldInfo("PRLBankFileEntity", "PbfUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLBankFileFieldIndex.PbfUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLBankFileEntity", "PbfUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLBankFileFieldIndex.PbfUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLBankFileEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLBankFileFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary> Creates the elementfieldinfo objects for the PRLCalcGroupEntity type.</summary>
		private void InitPRLCalcGroupEntityInfos()
		{
			// Only four fields are registered, and this entity has no Rowguid or audit fields.
			base.AddFieldIndexEnumForElementName(typeof(PRLCalcGroupFieldIndex), "PRLCalcGroupEntity");
			// GppActive and GppDefault are nullable Booleans, so each can be true, false or null.
			base.AddElementFieldInfo("PRLCalcGroupEntity", "GppActive", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLCalcGroupFieldIndex.GppActive, 0, 0, 0);
			base.AddElementFieldInfo("PRLCalcGroupEntity", "GppDefault", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLCalcGroupFieldIndex.GppDefault, 0, 0, 0);
			// The field name GppDesrcription is kept exactly as the enum member is spelled,
			// because the two are matched by these arguments.
			base.AddElementFieldInfo("PRLCalcGroupEntity", "GppDesrcription", typeof(System.String), false, false, false, true,  (int)PRLCalcGroupFieldIndex.GppDesrcription, 128, 0, 0);
			// GppId is the primary key, a required 12-character string.
			base.AddElementFieldInfo("PRLCalcGroupEntity", "GppId", typeof(System.String), true, false, false, false,  (int)PRLCalcGroupFieldIndex.GppId, 12, 0, 0);
		}
		#endregion
	}
}
