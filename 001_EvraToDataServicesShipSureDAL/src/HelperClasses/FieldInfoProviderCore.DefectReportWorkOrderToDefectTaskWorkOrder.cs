/*
 * Registers field metadata with the LLBLGen Pro base class FieldInfoProviderBase for seven
 * entities: a defect report work order and its HSE assessment, parts used, rank and symptom rows,
 * a defect task list and a defect task work order. Each method first ties an entity name to its
 * field index enum, then adds one entry per field with its .NET type, four flags, enum index,
 * length, scale and precision. The entity name string is the key shared by both kinds of call, so
 * it has to be spelled the same in every call of a method. The methods are private members of the
 * partial FieldInfoProviderCore, so only that class can run them. They keep no state of their own;
 * everything they produce is stored by the base class.
 */
using System;



using System.Xml.Serialization;



using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;




namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Implements the IFieldInfoProvider for the entities and their fields as defined in the model for 
	/// the embedded persistence storage. Used by code which needs meta-data about the entities or fields in the project. Is a singleton.
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitExtendedPropertyValues_X methods
		/// <summary>Inits the DefectReportWorkOrderEntity's FieldInfo objects</summary>
		private void InitDefectReportWorkOrderEntityInfos()
		{
			// This call comes first so the base class knows which enum describes
			// "DefectReportWorkOrderEntity" before any field of that name is added. Each
			// AddElementFieldInfo call that follows passes, in order, the entity name, the field
			// name, the CLR type, then the flags isPrimaryKey, isForeignKey, isReadOnly and
			// isNullable. After those come the enum value cast to int, the maximum length, the
			// scale and the precision.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex), "DefectReportWorkOrderEntity");

			// Foreign key (fourth argument true) and nullable (last flag true), stored as a
			// 12-character string, the same length as this entity's DrwId primary key.
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DalIdImpactOfDefect", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DalIdImpactOfDefect, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DalIdOffhirePeriod", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DalIdOffhirePeriod, 12, 0, 0);
			// For numeric fields the length is 0 and the size goes in precision instead. Int32
			// gets precision 10 because its largest value, 2,147,483,647, has ten digits.
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwActualTime", typeof(Nullable<System.Int32>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwActualTime, 0, 0, 10);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwChangeInTimelineComment", typeof(System.String), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwChangeInTimelineComment, 1000, 0, 0);
			// Booleans and dates pass 0, 0, 0 for length, scale and precision, since none of the
			// three applies. Nullable<Boolean> is paired with the nullable flag true, and the CLR
			// type and the flag agree on every field here.
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwClaimApproved", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwClaimApproved, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwClosedDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwClosedDate, 0, 0, 0);
			// All four audit fields of this entity (CreatedBy, CreatedOn, UpdatedBy, UpdatedOn)
			// are registered as not nullable. The HSE assessment entity below registers its
			// matching four as nullable.
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwCreatedBy", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwCreatedBy, 20, 0, 0);
			// A plain System.DateTime with the nullable flag false, so the entity property cannot
			// hold null for this field.
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwDispensationInPlace", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwDispensationInPlace, 0, 0, 0);
			// The only field here with isPrimaryKey true. It is a 12-character string, not
			// nullable and not read-only.
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwId", typeof(System.String), true, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwIsGasFree", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwIsGasFree, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwIsJsarequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwIsJsarequired, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwIsMocrequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwIsMocrequired, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwIsOffHire", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwIsOffHire, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwOffHireHours", typeof(Nullable<System.Int32>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwOffHireHours, 0, 0, 10);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwOffHireMin", typeof(Nullable<System.Int32>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwOffHireMin, 0, 0, 10);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwOffHireReason", typeof(System.String), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwOffHireReason, 250, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwRegulatoryAuthority", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwRegulatoryAuthority, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwRemark", typeof(System.String), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwRemark, 1000, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwServiceReceivedDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwServiceReceivedDate, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwSparesReceivedDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwSparesReceivedDate, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwUpdatedBy", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwUpdatedOn, 0, 0, 0);
			// Unlike ClosedDate, ServiceReceivedDate and SparesReceivedDate, this date is a
			// non-nullable DateTime. Making it optional would follow the other dates only if both
			// the type becomes Nullable<DateTime> and the nullable flag becomes true.
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DrwWorkDoneDate", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DrwWorkDoneDate, 0, 0, 0);
			// The only foreign key in this entity registered as not nullable. Every other foreign
			// key here, DalId*, JjdId, ModId, PjlId, PlkIdOffHireType, Pwc*Id and PwrId, has the
			// nullable flag set.
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "DwoId", typeof(System.String), false, true, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.DwoId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "JjdId", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.JjdId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "ModId", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.ModId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "PjlId", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.PjlId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "PlkIdOffHireType", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.PlkIdOffHireType, 12, 0, 0);
			// PwcAfterId and its neighbour PwcBeforeId are registered with identical shapes:
			// optional foreign keys of 12 characters.
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "PwcAfterId", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.PwcAfterId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "PwcBeforeId", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.PwcBeforeId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "PwrId", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.PwrId, 12, 0, 0);
			// Every entity in this file registers Rowguid the same way: a System.Guid that is not
			// a key, not read-only and not nullable, with no length, scale or precision.
			base.AddElementFieldInfo("DefectReportWorkOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits the DefectReportWorkOrderHseassessmentEntity's FieldInfo objects</summary>
		private void InitDefectReportWorkOrderHseassessmentEntityInfos()
		{
			// Same two-step pattern for the HSE assessment entity: enum first, then its fields
			// under the same entity name string.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex), "DefectReportWorkOrderHseassessmentEntity");

			// The two free-text fields of this entity, ControlRequired and Hsehazard, allow 2000
			// characters, the longest text length in this file.
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrControlRequired", typeof(System.String), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrControlRequired, 2000, 0, 0);
			// Unlike the other six entities, this one marks its CreatedBy, CreatedOn, UpdatedBy
			// and UpdatedOn fields as nullable. The dates accordingly use Nullable<DateTime>.
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrCreatedBy", typeof(System.String), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrDate, 0, 0, 0);
			// The deleted flag itself is a required Boolean, while the who and when of the
			// deletion, DeletedBy and DeletedDate, are optional.
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrDeleted", typeof(System.Boolean), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrDeleted, 0, 0, 0);
			// DeletedBy allows 50 characters, while CreatedBy and UpdatedBy in this entity allow
			// 20.
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrDeletedBy", typeof(System.String), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrDeletedBy, 50, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrDeletedDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrDeletedDate, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrHsehazard", typeof(System.String), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrHsehazard, 2000, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrId", typeof(System.String), true, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrId, 12, 0, 0);
			// Impact and Likelihood carry no "Id" suffix, yet both are registered as optional
			// 12-character foreign keys.
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrImpact", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrImpact, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrLikelihood", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrLikelihood, 12, 0, 0);
			// Optional Int32 with the usual precision 10 and length 0.
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrNo", typeof(Nullable<System.Int32>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrNo, 0, 0, 10);
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrUpdatedBy", typeof(System.String), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DhrUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DhrUpdatedOn, 0, 0, 0);
			// A required foreign key with the same name and 12-character length as the
			// DefectReportWorkOrderEntity primary key.
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "DrwId", typeof(System.String), false, true, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.DrwId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "RnkId", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.Rowguid, 0, 0, 0);
			// VesId is the second required foreign key of this entity, the other being DrwId. It
			// is not nullable, unlike RnkId, Impact and Likelihood.
			base.AddElementFieldInfo("DefectReportWorkOrderHseassessmentEntity", "VesId", typeof(System.String), false, true, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderHseassessmentFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Inits the DefectReportWorkOrderPartsUsedEntity's FieldInfo objects</summary>
		private void InitDefectReportWorkOrderPartsUsedEntityInfos()
		{
			// Registers the parts-used entity's enum before its fields, as in every method of this
			// file.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex), "DefectReportWorkOrderPartsUsedEntity");

			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "DrpCreatedBy", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.DrpCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "DrpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.DrpCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "DrpId", typeof(System.String), true, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.DrpId, 12, 0, 0);
			// The used quantity is a required Int32, while the two Rob counts below it are
			// optional Nullable<Int32>. All three have precision 10.
			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "DrpQuantityUsed", typeof(System.Int32), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.DrpQuantityUsed, 0, 0, 10);
			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "DrpRob", typeof(Nullable<System.Int32>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.DrpRob, 0, 0, 10);
			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "DrpRobafter", typeof(Nullable<System.Int32>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.DrpRobafter, 0, 0, 10);
			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "DrpUpdatedBy", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.DrpUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "DrpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.DrpUpdatedOn, 0, 0, 0);
			// Here DrwId is an optional foreign key. In the HSE assessment, rank and symptom
			// entities the field of the same name is required.
			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "DrwId", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.DrwId, 12, 0, 0);
			// A 3-character string with neither key flag set, so the metadata treats it as plain
			// data rather than a relation.
			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "DwpCurId", typeof(System.String), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.DwpCurId, 3, 0, 0);
			// The argument order is scale then precision, so this decimal has scale 4 and
			// precision 19. That leaves 19 − 4 = 15 digits before the point: 123456789012345.6789
			// fits, while a value with 16 integer digits does not.
			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "DwpTotalSparesCost", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.DwpTotalSparesCost, 0, 4, 19);
			// Optional 12-character foreign key, registered with the same shape as DrwId above.
			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "PilId", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.PilId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderPartsUsedEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderPartsUsedFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits the DefectReportWorkOrderRankEntity's FieldInfo objects</summary>
		private void InitDefectReportWorkOrderRankEntityInfos()
		{
			// Rank entity: its enum is registered under "DefectReportWorkOrderRankEntity", and
			// each field call below repeats that exact string.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderRankFieldIndex), "DefectReportWorkOrderRankEntity");

			base.AddElementFieldInfo("DefectReportWorkOrderRankEntity", "DrrCreatedBy", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderRankFieldIndex.DrrCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderRankEntity", "DrrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderRankFieldIndex.DrrCreatedOn, 0, 0, 0);
			// An optional Single with precision 24 and length 0. It is the only floating-point
			// field in this file.
			base.AddElementFieldInfo("DefectReportWorkOrderRankEntity", "DrrHours", typeof(Nullable<System.Single>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderRankFieldIndex.DrrHours, 0, 0, 24);
			base.AddElementFieldInfo("DefectReportWorkOrderRankEntity", "DrrId", typeof(System.String), true, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderRankFieldIndex.DrrId, 12, 0, 0);
			// A 50-character free-text rank field with no key flags. It sits next to RnkId, which
			// is the foreign key.
			base.AddElementFieldInfo("DefectReportWorkOrderRankEntity", "DrrShoreRank", typeof(System.String), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderRankFieldIndex.DrrShoreRank, 50, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderRankEntity", "DrrUpdatedBy", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderRankFieldIndex.DrrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderRankEntity", "DrrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderRankFieldIndex.DrrUpdatedOn, 0, 0, 0);
			// A required foreign key. A rank row registered here cannot leave DrwId null, unlike a
			// parts-used row.
			base.AddElementFieldInfo("DefectReportWorkOrderRankEntity", "DrwId", typeof(System.String), false, true, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderRankFieldIndex.DrwId, 12, 0, 0);
			// RnkId is optional here, as it is in the HSE assessment entity.
			base.AddElementFieldInfo("DefectReportWorkOrderRankEntity", "RnkId", typeof(System.String), false, true, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderRankFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderRankEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderRankFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits the DefectReportWorkOrderSymptomEntity's FieldInfo objects</summary>
		private void InitDefectReportWorkOrderSymptomEntityInfos()
		{
			// Symptom entity: enum first, then ten fields.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderSymptomFieldIndex), "DefectReportWorkOrderSymptomEntity");

			// The comment field allows 255 characters and is the only nullable field of this
			// entity.
			base.AddElementFieldInfo("DefectReportWorkOrderSymptomEntity", "DrsComment", typeof(System.String), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderSymptomFieldIndex.DrsComment, 255, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderSymptomEntity", "DrsCreatedBy", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderSymptomFieldIndex.DrsCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderSymptomEntity", "DrsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderSymptomFieldIndex.DrsCreatedOn, 0, 0, 0);
			// A required Boolean deletion flag. Unlike the HSE assessment, this entity registers
			// no DeletedBy or DeletedDate fields alongside it.
			base.AddElementFieldInfo("DefectReportWorkOrderSymptomEntity", "DrsDeleted", typeof(System.Boolean), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderSymptomFieldIndex.DrsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderSymptomEntity", "DrsId", typeof(System.String), true, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderSymptomFieldIndex.DrsId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderSymptomEntity", "DrsUpdatedBy", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderSymptomFieldIndex.DrsUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderSymptomEntity", "DrsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderSymptomFieldIndex.DrsUpdatedOn, 0, 0, 0);
			// Both DrwId and the PwsId below are required foreign keys, so neither can be null on
			// a symptom row.
			base.AddElementFieldInfo("DefectReportWorkOrderSymptomEntity", "DrwId", typeof(System.String), false, true, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderSymptomFieldIndex.DrwId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderSymptomEntity", "PwsId", typeof(System.String), false, true, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderSymptomFieldIndex.PwsId, 12, 0, 0);
			base.AddElementFieldInfo("DefectReportWorkOrderSymptomEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectReportWorkOrderSymptomFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits the DefectTaskListEntity's FieldInfo objects</summary>
		private void InitDefectTaskListEntityInfos()
		{
			// Task list entity: its enum is registered before the nine fields below.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.DefectTaskListFieldIndex), "DefectTaskListEntity");

			base.AddElementFieldInfo("DefectTaskListEntity", "DtlCreatedBy", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskListFieldIndex.DtlCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectTaskListEntity", "DtlCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskListFieldIndex.DtlCreatedOn, 0, 0, 0);
			// The only nullable field of DefectTaskListEntity. Every other field here has the
			// nullable flag false.
			base.AddElementFieldInfo("DefectTaskListEntity", "DtlEstimatedCompletionDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskListFieldIndex.DtlEstimatedCompletionDate, 0, 0, 0);
			base.AddElementFieldInfo("DefectTaskListEntity", "DtlId", typeof(System.String), true, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskListFieldIndex.DtlId, 12, 0, 0);
			// A required task name of up to 50 characters.
			base.AddElementFieldInfo("DefectTaskListEntity", "DtlTaskName", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskListFieldIndex.DtlTaskName, 50, 0, 0);
			base.AddElementFieldInfo("DefectTaskListEntity", "DtlUpdatedBy", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskListFieldIndex.DtlUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectTaskListEntity", "DtlUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskListFieldIndex.DtlUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("DefectTaskListEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskListFieldIndex.Rowguid, 0, 0, 0);
			// A required 12-character foreign key, as VesId also is in the HSE assessment entity.
			base.AddElementFieldInfo("DefectTaskListEntity", "VesId", typeof(System.String), false, true, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskListFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Inits the DefectTaskWorkOrderEntity's FieldInfo objects</summary>
		private void InitDefectTaskWorkOrderEntityInfos()
		{
			// Task work order entity: its enum is registered first, and none of the eight fields
			// that follow is nullable.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.DefectTaskWorkOrderFieldIndex), "DefectTaskWorkOrderEntity");

			// DtlId appears here as a required foreign key. In DefectTaskListEntity the field of
			// the same name is the primary key.
			base.AddElementFieldInfo("DefectTaskWorkOrderEntity", "DtlId", typeof(System.String), false, true, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskWorkOrderFieldIndex.DtlId, 12, 0, 0);
			base.AddElementFieldInfo("DefectTaskWorkOrderEntity", "DwmCreatedBy", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskWorkOrderFieldIndex.DwmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectTaskWorkOrderEntity", "DwmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskWorkOrderFieldIndex.DwmCreatedOn, 0, 0, 0);
			// DwmId is the primary key. DtlId and DwoId are the two required foreign keys of this
			// entity.
			base.AddElementFieldInfo("DefectTaskWorkOrderEntity", "DwmId", typeof(System.String), true, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskWorkOrderFieldIndex.DwmId, 12, 0, 0);
			base.AddElementFieldInfo("DefectTaskWorkOrderEntity", "DwmUpdatedBy", typeof(System.String), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskWorkOrderFieldIndex.DwmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DefectTaskWorkOrderEntity", "DwmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskWorkOrderFieldIndex.DwmUpdatedOn, 0, 0, 0);
			// DwoId is a required foreign key here, with the same 12-character shape as DwoId in
			// DefectReportWorkOrderEntity.
			base.AddElementFieldInfo("DefectTaskWorkOrderEntity", "DwoId", typeof(System.String), false, true, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskWorkOrderFieldIndex.DwoId, 12, 0, 0);
			// Rowguid closes the list. Each call passes its own enum value as the index, so the
			// calls are ordered by field name rather than by index.
			base.AddElementFieldInfo("DefectTaskWorkOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EvraTo.DataServices.ShipSure.DAL.DefectTaskWorkOrderFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
	}
}
