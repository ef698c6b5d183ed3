/*
 * Registers column metadata with the LLBLGen Pro runtime for seven hotel-defect entities: report
 * work orders and their parts used, ranks and symptoms, spare parts, task breakdown steps, and the
 * work orders themselves. Each private Init method first binds the entity's field-index enum to
 * its element name. It then describes every field with one AddElementFieldInfo call giving its
 * .NET type, key and nullability flags, enum slot, maximum length, scale and precision. The
 * methods do not call or depend on one another and share only the inherited provider state. Within
 * each method, the enum registration comes before the field calls that cast values of that enum.
 */
using System;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Singleton implementation of the FieldInfoProviderBase. This class is the singleton wrapper through which the actual instance is retrieved.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass

		/// <summary>Method which initializes all the FieldInfo object required by the Fields property.</summary>
		private void InitHotelDefectReportWorkOrderEntityInfos()
		{
			// Binding the enum type to the element name lets the integer field indexes passed
			// below be resolved back to this entity. The string here must match the first argument
			// of every following call character for character, since the element name is the only
			// thing linking them.
			AddFieldIndexEnumForElementName(typeof(HotelDefectReportWorkOrderFieldIndex), "HotelDefectReportWorkOrderEntity");
			// After the .NET type, the arguments are: primary key, foreign key, read-only,
			// nullable, enum slot, maximum length, scale and precision. No field in this file sets
			// the read-only flag. This column is a nullable foreign key capped at 6 characters,
			// narrower than the 12 used by most key columns of this entity.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "DepIdResponsibleDepartment", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.DepIdResponsibleDepartment, 6, 0, 0);
			// Calls are ordered alphabetically by field name, not by enum value. The explicit cast
			// to the field-index enum places each field in its slot, so reordering these lines
			// does not move a field to a different index.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "DrwId", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.DrwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HdaIdFixedType", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HdaIdFixedType, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HdaIdStatus", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HdaIdStatus, 12, 0, 0);
			// HdwId here is a nullable foreign key of length 12. That matches the length of the
			// HdwId primary key declared for HotelDefectWorkOrderEntity further down, so the same
			// identifier values fit in both columns.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HdwId", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HdwId, 12, 0, 0);
			// Value-type columns that may be empty use Nullable<T> together with a true nullable
			// flag. String columns carry nullability only in the flag, because the string type can
			// already hold null.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HdwWorkDoneDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HdwWorkDoneDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwClosedBy", typeof(System.String), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwClosedBy, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwClosedDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwClosedDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwCompletedDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwCompletedDate, 0, 0, 0);
			// Audit user columns are non-nullable strings capped at 20 characters, wider than the
			// 12 used for identifiers. A new entity therefore needs a value for both HrwCreatedBy
			// and HrwUpdatedBy.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectReportWorkOrderFieldIndex.HrwCreatedBy, 20, 0, 0);
			// CreatedOn and UpdatedOn use plain DateTime rather than Nullable<DateTime>, matching
			// their false nullable flag, so the entity cannot carry null in either timestamp.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectReportWorkOrderFieldIndex.HrwCreatedOn, 0, 0, 0);
			// This deleted flag is a nullable Boolean, so it has three states. Code reading it
			// must handle null separately from false, unlike the non-nullable HwsDeleted and
			// HspDeleted flags of the symptom and spare-part entities.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwDeleted, 0, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwDueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwDueDate, 0, 0, 0);
			// Int32 columns report precision 10, the number of digits in Int32.MaxValue
			// (2147483647). Scale is 0, and maximum length is 0 because length applies only to
			// string columns.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwDueHours", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwDueHours, 0, 0, 10);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwEventReadings", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwEventReadings, 0, 0, 10);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwHodapprovalBy", typeof(System.String), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwHodapprovalBy, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwHodapprovalDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwHodapprovalDate, 0, 0, 0);
			// HrwId is the only field of this entity with the primary-key flag set, and it is
			// neither a foreign key nor nullable. Its length of 12 matches the HrwId foreign keys
			// in the parts-used, rank and symptom entities and WocompletedWithHrwId in this one.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwId", typeof(System.String), true, false, false, false, (int)HotelDefectReportWorkOrderFieldIndex.HrwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwIntervalValue", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwIntervalValue, 0, 0, 10);
			// Free-text columns each get their own cap: 600 characters for name and remark, and
			// 1000 for reason. Length is the only limit the metadata records for them, since scale
			// and precision stay 0.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwName", typeof(System.String), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwName, 600, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwReason", typeof(System.String), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwReason, 1000, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwRemark", typeof(System.String), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwRemark, 600, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwRevolutions", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwRevolutions, 0, 0, 10);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwRunningHours", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwRunningHours, 0, 0, 10);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwSpentHour", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.HrwSpentHour, 0, 0, 10);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectReportWorkOrderFieldIndex.HrwUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "HrwUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectReportWorkOrderFieldIndex.HrwUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "MlaIdIndicationType", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.MlaIdIndicationType, 12, 0, 0);
			// PjcId and PjlId here are nullable strings with the foreign-key flag cleared.
			// HotelDefectWorkOrderEntity flags its own PjcId as a foreign key but not its PjlId,
			// so the two entities differ for PjcId only.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "PjcId", typeof(System.String), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.PjcId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "PjdId", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.PjdId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "PjiIdIntervalType", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.PjiIdIntervalType, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "PjlId", typeof(System.String), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.PjlId, 12, 0, 0);
			// PwcAfterId and PwcBeforeId are separate nullable foreign keys with identical flags
			// and length. Each can be set or left null independently of the other.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "PwcAfterId", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.PwcAfterId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "PwcBeforeId", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.PwcBeforeId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "PwrId", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.PwrId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "RnkIdApprover", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.RnkIdApprover, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "RnkIdResponsibleRank", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.RnkIdResponsibleRank, 12, 0, 0);
			// Rowguid is a non-nullable Guid that is neither a key nor read-only. Every entity in
			// this file declares a Rowguid with exactly these flags.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectReportWorkOrderFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "VesId", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "WocompletedWithDescription", typeof(System.String), false, false, false, true, (int)HotelDefectReportWorkOrderFieldIndex.WocompletedWithDescription, 600, 0, 0);
			// WocompletedWithHrwId is a nullable foreign key with the same length of 12 as this
			// entity's HrwId primary key. Leaving it null is allowed by the metadata.
			AddElementFieldInfo("HotelDefectReportWorkOrderEntity", "WocompletedWithHrwId", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderFieldIndex.WocompletedWithHrwId, 12, 0, 0);
		}

		/// <summary>Method which initializes all the FieldInfo object required by the Fields property.</summary>
		private void InitHotelDefectReportWorkOrderPartsUsedEntityInfos()
		{
			// Parts-used rows carry three nullable foreign keys and one primary key. The element
			// name registered here must match the first argument of each call that follows.
			AddFieldIndexEnumForElementName(typeof(HotelDefectReportWorkOrderPartsUsedFieldIndex), "HotelDefectReportWorkOrderPartsUsedEntity");
			// HrpId is the primary key, a non-nullable 12-character string like the other
			// identifiers in this file.
			AddElementFieldInfo("HotelDefectReportWorkOrderPartsUsedEntity", "HrpId", typeof(System.String), true, false, false, false, (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpId, 12, 0, 0);
			// The quantity used is a non-nullable Int32, while both stock figures, HrpRob and
			// HrpRobafter, are nullable. A record may therefore omit the stock counts but always
			// holds a quantity.
			AddElementFieldInfo("HotelDefectReportWorkOrderPartsUsedEntity", "HrpQuantityUsed", typeof(System.Int32), false, false, false, false, (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpQuantityUsed, 0, 0, 10);
			AddElementFieldInfo("HotelDefectReportWorkOrderPartsUsedEntity", "HrpRob", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpRob, 0, 0, 10);
			AddElementFieldInfo("HotelDefectReportWorkOrderPartsUsedEntity", "HrpRobafter", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpRobafter, 0, 0, 10);
			// This entity is the only one here with update audit columns but no created-by or
			// created-on columns. Both remaining audit fields are non-nullable.
			AddElementFieldInfo("HotelDefectReportWorkOrderPartsUsedEntity", "HrpUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderPartsUsedEntity", "HrpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpUpdatedOn, 0, 0, 0);
			// HrwId, PilId and PwpId are all nullable foreign keys of length 12. A parts-used row
			// can exist without any of them set.
			AddElementFieldInfo("HotelDefectReportWorkOrderPartsUsedEntity", "HrwId", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderPartsUsedEntity", "PilId", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.PilId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderPartsUsedEntity", "PwpId", typeof(System.String), false, true, false, true, (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.PwpId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderPartsUsedEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes all the FieldInfo object required by the Fields property.</summary>
		private void InitHotelDefectReportWorkOrderRankEntityInfos()
		{
			// Rank rows link a report work order to a rank and record hours. Registration of the
			// enum must come first so the slot casts below resolve to this element.
			AddFieldIndexEnumForElementName(typeof(HotelDefectReportWorkOrderRankFieldIndex), "HotelDefectReportWorkOrderRankEntity");
			// Both foreign keys of this entity, HrwId and RnkId, are non-nullable. A rank row
			// therefore always carries values for both, unlike the nullable foreign keys of the
			// report work order itself.
			AddElementFieldInfo("HotelDefectReportWorkOrderRankEntity", "HrwId", typeof(System.String), false, true, false, false, (int)HotelDefectReportWorkOrderRankFieldIndex.HrwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderRankEntity", "HwrCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectReportWorkOrderRankFieldIndex.HwrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderRankEntity", "HwrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectReportWorkOrderRankFieldIndex.HwrCreatedOn, 0, 0, 0);
			// Hours are a Nullable<decimal> with precision 18 and scale 2, allowing up to 16
			// digits before the point and two after. For example, 7.25 fits the declared scale,
			// while 7.255 has one fractional digit too many.
			AddElementFieldInfo("HotelDefectReportWorkOrderRankEntity", "HwrHours", typeof(Nullable<System.Decimal>), false, false, false, true, (int)HotelDefectReportWorkOrderRankFieldIndex.HwrHours, 0, 2, 18);
			// HwrId is the primary key; it appears mid-list only because the calls follow
			// alphabetical field-name order.
			AddElementFieldInfo("HotelDefectReportWorkOrderRankEntity", "HwrId", typeof(System.String), true, false, false, false, (int)HotelDefectReportWorkOrderRankFieldIndex.HwrId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderRankEntity", "HwrUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectReportWorkOrderRankFieldIndex.HwrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderRankEntity", "HwrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectReportWorkOrderRankFieldIndex.HwrUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderRankEntity", "RnkId", typeof(System.String), false, true, false, false, (int)HotelDefectReportWorkOrderRankFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderRankEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectReportWorkOrderRankFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes all the FieldInfo object required by the Fields property.</summary>
		private void InitHotelDefectReportWorkOrderSymptomEntityInfos()
		{
			// Symptom rows tie a report work order to a symptom, with a comment and a deleted
			// flag. The enum registered here supplies every slot value cast below.
			AddFieldIndexEnumForElementName(typeof(HotelDefectReportWorkOrderSymptomFieldIndex), "HotelDefectReportWorkOrderSymptomEntity");
			// HrwId and PwsId are both non-nullable foreign keys, so each symptom row must
			// reference both.
			AddElementFieldInfo("HotelDefectReportWorkOrderSymptomEntity", "HrwId", typeof(System.String), false, true, false, false, (int)HotelDefectReportWorkOrderSymptomFieldIndex.HrwId, 12, 0, 0);
			// The comment is a nullable string capped at 255 characters, the same cap as
			// HdwComment on the work order.
			AddElementFieldInfo("HotelDefectReportWorkOrderSymptomEntity", "HwsComment", typeof(System.String), false, false, false, true, (int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsComment, 255, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderSymptomEntity", "HwsCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderSymptomEntity", "HwsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsCreatedOn, 0, 0, 0);
			// HwsDeleted is a plain Boolean with a false nullable flag, so it has only two states.
			// An unset value cannot be represented as null here.
			AddElementFieldInfo("HotelDefectReportWorkOrderSymptomEntity", "HwsDeleted", typeof(System.Boolean), false, false, false, false, (int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsDeleted, 0, 0, 0);
			// HwsId is the primary key, non-nullable and 12 characters long.
			AddElementFieldInfo("HotelDefectReportWorkOrderSymptomEntity", "HwsId", typeof(System.String), true, false, false, false, (int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderSymptomEntity", "HwsUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderSymptomEntity", "HwsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectReportWorkOrderSymptomFieldIndex.HwsUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderSymptomEntity", "PwsId", typeof(System.String), false, true, false, false, (int)HotelDefectReportWorkOrderSymptomFieldIndex.PwsId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectReportWorkOrderSymptomEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectReportWorkOrderSymptomFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes all the FieldInfo object required by the Fields property.</summary>
		private void InitHotelDefectSparePartEntityInfos()
		{
			// Spare-part rows record a quantity needed against a work order and another referenced
			// item. The enum must be registered before the slot casts below.
			AddFieldIndexEnumForElementName(typeof(HotelDefectSparePartFieldIndex), "HotelDefectSparePartEntity");
			// HdwId is a non-nullable foreign key here, whereas the report work order and task
			// breakdown entities declare their HdwId as nullable. Its length of 12 matches
			// HotelDefectWorkOrderEntity's HdwId primary key.
			AddElementFieldInfo("HotelDefectSparePartEntity", "HdwId", typeof(System.String), false, true, false, false, (int)HotelDefectSparePartFieldIndex.HdwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectSparePartEntity", "HspCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectSparePartFieldIndex.HspCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectSparePartEntity", "HspCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectSparePartFieldIndex.HspCreatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectSparePartEntity", "HspDeleted", typeof(System.Boolean), false, false, false, false, (int)HotelDefectSparePartFieldIndex.HspDeleted, 0, 0, 0);
			// HspId is the primary key, non-nullable with length 12.
			AddElementFieldInfo("HotelDefectSparePartEntity", "HspId", typeof(System.String), true, false, false, false, (int)HotelDefectSparePartFieldIndex.HspId, 12, 0, 0);
			// The quantity needed is a non-nullable Int32 with precision 10, so every spare-part
			// row holds a count.
			AddElementFieldInfo("HotelDefectSparePartEntity", "HspQuantityNeeded", typeof(System.Int32), false, false, false, false, (int)HotelDefectSparePartFieldIndex.HspQuantityNeeded, 0, 0, 10);
			AddElementFieldInfo("HotelDefectSparePartEntity", "HspUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectSparePartFieldIndex.HspUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectSparePartEntity", "HspUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectSparePartFieldIndex.HspUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectSparePartEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectSparePartFieldIndex.Rowguid, 0, 0, 0);
			// VivId is the second non-nullable foreign key, so a spare-part row requires both
			// HdwId and VivId.
			AddElementFieldInfo("HotelDefectSparePartEntity", "VivId", typeof(System.String), false, true, false, false, (int)HotelDefectSparePartFieldIndex.VivId, 12, 0, 0);
		}

		/// <summary>Method which initializes all the FieldInfo object required by the Fields property.</summary>
		private void InitHotelDefectTaskBreakDownEntityInfos()
		{
			// Task breakdown rows describe numbered steps with optional completion and assignment
			// data. This registration links the enum to the element name used by the calls below.
			AddFieldIndexEnumForElementName(typeof(HotelDefectTaskBreakDownFieldIndex), "HotelDefectTaskBreakDownEntity");
			// CrwId and CrwIdTp are distinct nullable foreign keys with the same flags. Either,
			// both or neither may be set.
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "CrwId", typeof(System.String), false, true, false, true, (int)HotelDefectTaskBreakDownFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "CrwIdTp", typeof(System.String), false, true, false, true, (int)HotelDefectTaskBreakDownFieldIndex.CrwIdTp, 12, 0, 0);
			// The completion timestamp is nullable, so a step with no completion recorded holds
			// null rather than a default date.
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "HdtCompletionDateTime", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectTaskBreakDownFieldIndex.HdtCompletionDateTime, 0, 0, 0);
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "HdtCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectTaskBreakDownFieldIndex.HdtCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "HdtCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectTaskBreakDownFieldIndex.HdtCreatedOn, 0, 0, 0);
			// HdtDeleted is a nullable Boolean, matching HrwDeleted and HdwDeleted but not the
			// non-nullable symptom and spare-part flags.
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "HdtDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)HotelDefectTaskBreakDownFieldIndex.HdtDeleted, 0, 0, 0);
			// The description allows up to 2000 characters, the largest string cap declared in
			// this file.
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "HdtDescription", typeof(System.String), false, false, false, true, (int)HotelDefectTaskBreakDownFieldIndex.HdtDescription, 2000, 0, 0);
			// HdtId is the primary key, non-nullable and 12 characters.
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "HdtId", typeof(System.String), true, false, false, false, (int)HotelDefectTaskBreakDownFieldIndex.HdtId, 12, 0, 0);
			// HdtStep is a string of up to 200 characters, not a number. Ordering by it compares
			// text, so "10" sorts before "2".
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "HdtStep", typeof(System.String), false, false, false, true, (int)HotelDefectTaskBreakDownFieldIndex.HdtStep, 200, 0, 0);
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "HdtUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectTaskBreakDownFieldIndex.HdtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "HdtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectTaskBreakDownFieldIndex.HdtUpdatedOn, 0, 0, 0);
			// HdwId and RnkId are nullable foreign keys here, so a step may exist without a work
			// order or rank reference.
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "HdwId", typeof(System.String), false, true, false, true, (int)HotelDefectTaskBreakDownFieldIndex.HdwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "RnkId", typeof(System.String), false, true, false, true, (int)HotelDefectTaskBreakDownFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectTaskBreakDownEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectTaskBreakDownFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes all the FieldInfo object required by the Fields property.</summary>
		private void InitHotelDefectWorkOrderEntityInfos()
		{
			// The work order is the largest entity here, described by 63 AddElementFieldInfo
			// calls. As in the other methods, the enum registration must precede them.
			AddFieldIndexEnumForElementName(typeof(HotelDefectWorkOrderFieldIndex), "HotelDefectWorkOrderEntity");
			// CrwIdTp is a nullable 12-character foreign key with the same flags as the column of
			// that name on the task breakdown entity.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "CrwIdTp", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.CrwIdTp, 12, 0, 0);
			// As on the report work order, the responsible department key is capped at 6
			// characters rather than 12.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "DepIdResponsibleDepartment", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.DepIdResponsibleDepartment, 6, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "DwoId", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.DwoId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdaIdAssignedToType", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.HdaIdAssignedToType, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdaIdPlannedFor", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.HdaIdPlannedFor, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdaIdPriorityType", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.HdaIdPriorityType, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdaIdStatus", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.HdaIdStatus, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdaIdType", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.HdaIdType, 12, 0, 0);
			// HdwAssignedTo carries the foreign-key flag with length 12 even though its name lacks
			// an Id suffix. Flags, not names, determine how the runtime treats each column.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwAssignedTo", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwAssignedTo, 12, 0, 0);
			// The due-date columns are each nullable DateTimes, so any combination of them can be
			// empty. These include the calendar, events, revolution, running-hours and to-range
			// due dates.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwCalendarBasedDueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwCalendarBasedDueDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwComment", typeof(System.String), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwComment, 255, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectWorkOrderFieldIndex.HdwCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectWorkOrderFieldIndex.HdwCreatedOn, 0, 0, 0);
			// The sort index is a Nullable<decimal> with precision 18 and scale 4, allowing 14
			// integer digits and four fractional ones. For example, 12.3456 fits the declared
			// scale, while 12.34567 does not.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwDefectNumberSortIndex", typeof(Nullable<System.Decimal>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwDefectNumberSortIndex, 0, 4, 18);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwDeleted, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwDescription", typeof(System.String), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwDescription, 600, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwDnddescription", typeof(System.String), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwDnddescription, 255, 0, 0);
			// HdwDoNotDisturb is a nullable Boolean, and its text companion HdwDnddescription is a
			// separate nullable string capped at 255.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwDoNotDisturb", typeof(Nullable<System.Boolean>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwDoNotDisturb, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwDueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwDueDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwEventsDueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwEventsDueDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwFixAfter", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwFixAfter, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwHseassessment", typeof(Nullable<System.Boolean>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwHseassessment, 0, 0, 0);
			// HdwId is this entity's only primary-key field, non-nullable with length 12. Its
			// length matches the HdwId foreign keys declared on the report work order, spare-part
			// and task breakdown entities.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwId", typeof(System.String), true, false, false, false, (int)HotelDefectWorkOrderFieldIndex.HdwId, 12, 0, 0);
			// HdwIdReference is a nullable foreign key with the same length as HdwId, so it can
			// hold any value the primary key can.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwIdReference", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwIdReference, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwIsCritical", typeof(Nullable<System.Boolean>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwIsCritical, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwIsSelfAssigned", typeof(Nullable<System.Boolean>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwIsSelfAssigned, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwLastCompletedDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwLastCompletedDate, 0, 0, 0);
			// The last events, revolutions and running-hours counters are nullable Int32 values
			// with precision 10. Null and zero are therefore distinct states for each.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwLastEvents", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwLastEvents, 0, 0, 10);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwLastRevolutions", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwLastRevolutions, 0, 0, 10);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwLastRunningHours", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwLastRunningHours, 0, 0, 10);
			// HdwNo is a string of up to 20 characters, so it is compared as text, not
			// numerically.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwNo", typeof(System.String), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwNo, 20, 0, 0);
			// Notes allow up to 1500 characters, second only to the task-breakdown description
			// among the string caps declared here.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwNotes", typeof(System.String), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwNotes, 1500, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwPassengerName", typeof(System.String), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwPassengerName, 100, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwReportedDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwReportedDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwRequiredHodapproval", typeof(Nullable<System.Boolean>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwRequiredHodapproval, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwRequiredOfficeApproval", typeof(Nullable<System.Boolean>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwRequiredOfficeApproval, 0, 0, 0);
			// The reschedule count is a nullable Int32, so a work order that has never had the
			// count set holds null rather than 0.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwRescheduleCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwRescheduleCount, 0, 0, 10);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwRescheduledDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwRescheduledDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwRevolutionDueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwRevolutionDueDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwRunningHoursDueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwRunningHoursDueDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwShipContact", typeof(System.String), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwShipContact, 500, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwTitle", typeof(System.String), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwTitle, 100, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwToRangeDueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HdwToRangeDueDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectWorkOrderFieldIndex.HdwUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HdwUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectWorkOrderFieldIndex.HdwUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HjbId", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.HjbId, 12, 0, 0);
			// HwdTechicalDefect is a nullable Boolean registered under that exact spelling. The
			// name string must match the field-index enum member it is paired with.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "HwdTechicalDefect", typeof(Nullable<System.Boolean>), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.HwdTechicalDefect, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "JalIdJobIntervalType", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.JalIdJobIntervalType, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "JalIdScheduleBasedOn", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.JalIdScheduleBasedOn, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "MlaIdIndicationType", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.MlaIdIndicationType, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "PgrId", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.PgrId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "PjcId", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.PjcId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "PjdId", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.PjdId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "PjiIdDueDateIntervalType", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.PjiIdDueDateIntervalType, 12, 0, 0);
			// PjlId is a nullable string with the foreign-key flag cleared, as on the report work
			// order. By contrast, PjcId just above is flagged as a foreign key.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "PjlId", typeof(System.String), false, false, false, true, (int)HotelDefectWorkOrderFieldIndex.PjlId, 12, 0, 0);
			// PmsPtrId, PtrId and PtrIdParent are three independent nullable foreign keys of
			// length 12 with identical flags.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "PmsPtrId", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.PmsPtrId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "PtrId", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.PtrId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "PtrIdParent", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.PtrIdParent, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "RnkId", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "RnkIdApprover", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.RnkIdApprover, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "RnkIdResponsibleRank", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.RnkIdResponsibleRank, 12, 0, 0);
			// Rowguid has the same non-nullable, non-key Guid declaration as on every other entity
			// in this file.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectWorkOrderFieldIndex.Rowguid, 0, 0, 0);
			// VesId is the last field alphabetically and, like the report work order's VesId, a
			// nullable 12-character foreign key.
			AddElementFieldInfo("HotelDefectWorkOrderEntity", "VesId", typeof(System.String), false, true, false, true, (int)HotelDefectWorkOrderFieldIndex.VesId, 12, 0, 0);
		}

		#endregion
	}
}
