/*
 * Registers column metadata with the LLBLGen Pro runtime for nine entity element names, one
 * private Init method per entity. Each method first binds a field-index enum type to an
 * element-name string, then adds one entry per field. Each entry gives the field name, .NET type,
 * primary-key, foreign-key, read-only and nullable flags, the enum index, the maximum length, the
 * scale and the precision. The methods share only the state kept by the FieldInfoProviderBase base
 * class, keyed by the element-name string. So the literal in every AddElementFieldInfo call must
 * match the one passed to AddFieldIndexEnumForElementName at the top of the same method.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which provides the IEntityFieldInfo and IEntityFieldCore object implementation instances</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the fieldinfo objects for the BudgetAuditLogEventTypeEntity Entity Type</summary>
		private void InitBudgetAuditLogEventTypeEntityInfos()
		{
			// Binds BudgetAuditLogEventTypeFieldIndex to this element name, so the integer indexes
			// cast from that enum below resolve against it. Every entity method in this class
			// opens the same way before adding fields.
			AddFieldIndexEnumForElementName(typeof(BudgetAuditLogEventTypeFieldIndex), "BudgetAuditLogEventTypeEntity");
			// Arguments after the type follow the LLBLGen order: isPrimaryKey, isForeignKey,
			// isReadOnly, isNullable, field index, max length, scale, precision. Here the string
			// field is nullable, not a key, and capped at 20 characters.
			AddElementFieldInfo("BudgetAuditLogEventTypeEntity", "BaeCreatedBy", typeof(string), false, false, false, true,  (int)BudgetAuditLogEventTypeFieldIndex.BaeCreatedBy, 20, 0, 0);
			// Date fields pass 0 for length, scale and precision, since none of the three applies
			// to a DateTime value.
			AddElementFieldInfo("BudgetAuditLogEventTypeEntity", "BaeCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetAuditLogEventTypeFieldIndex.BaeCreatedOn, 0, 0, 0);
			// BaeId is the only field in this entity whose primary-key flag is true, and it is the
			// only non-nullable one besides Rowguid. Its maximum length is 12 characters.
			AddElementFieldInfo("BudgetAuditLogEventTypeEntity", "BaeId", typeof(string), true, false, false, false,  (int)BudgetAuditLogEventTypeFieldIndex.BaeId, 12, 0, 0);
			AddElementFieldInfo("BudgetAuditLogEventTypeEntity", "BaeName", typeof(string), false, false, false, true,  (int)BudgetAuditLogEventTypeFieldIndex.BaeName, 100, 0, 0);
			AddElementFieldInfo("BudgetAuditLogEventTypeEntity", "BaeUpdatedBy", typeof(string), false, false, false, true,  (int)BudgetAuditLogEventTypeFieldIndex.BaeUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetAuditLogEventTypeEntity", "BaeUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetAuditLogEventTypeFieldIndex.BaeUpdatedOn, 0, 0, 0);
			// BamId has its foreign-key flag set. Its name and its length of 12 match the primary
			// key registered for BudgetAuditLogModuleEntity in the next method.
			AddElementFieldInfo("BudgetAuditLogEventTypeEntity", "BamId", typeof(string), false, true, false, true,  (int)BudgetAuditLogEventTypeFieldIndex.BamId, 12, 0, 0);
			// In all nine entities Rowguid is a System.Guid with every flag false, so it is
			// non-nullable but is not treated as a key.
			AddElementFieldInfo("BudgetAuditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetAuditLogEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the fieldinfo objects for the BudgetAuditLogModuleEntity Entity Type</summary>
		private void InitBudgetAuditLogModuleEntityInfos()
		{
			// The Module entity uses its own enum, BudgetAuditLogModuleFieldIndex. Casting a value
			// from another entity's enum here would give an index into the wrong field set.
			AddFieldIndexEnumForElementName(typeof(BudgetAuditLogModuleFieldIndex), "BudgetAuditLogModuleEntity");
			AddElementFieldInfo("BudgetAuditLogModuleEntity", "BamCreatedBy", typeof(string), false, false, false, true,  (int)BudgetAuditLogModuleFieldIndex.BamCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetAuditLogModuleEntity", "BamCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetAuditLogModuleFieldIndex.BamCreatedOn, 0, 0, 0);
			// The description is a nullable string of at most 100 characters, the same limit
			// BaeName has in the event-type entity.
			AddElementFieldInfo("BudgetAuditLogModuleEntity", "BamDescription", typeof(string), false, false, false, true,  (int)BudgetAuditLogModuleFieldIndex.BamDescription, 100, 0, 0);
			// This key carries no foreign-key flag here. BudgetAuditLogEventTypeEntity refers to
			// it through its own BamId field, which has that flag set.
			AddElementFieldInfo("BudgetAuditLogModuleEntity", "BamId", typeof(string), true, false, false, false,  (int)BudgetAuditLogModuleFieldIndex.BamId, 12, 0, 0);
			AddElementFieldInfo("BudgetAuditLogModuleEntity", "BamUpdatedBy", typeof(string), false, false, false, true,  (int)BudgetAuditLogModuleFieldIndex.BamUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetAuditLogModuleEntity", "BamUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetAuditLogModuleFieldIndex.BamUpdatedOn, 0, 0, 0);
			// Rowguid again takes index 0 for length, scale and precision and is non-nullable, the
			// same as in the other entities.
			AddElementFieldInfo("BudgetAuditLogModuleEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetAuditLogModuleFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the fieldinfo objects for the BudgetBackgroundSchedulerEntity Entity Type</summary>
		private void InitBudgetBackgroundSchedulerEntityInfos()
		{
			// The scheduler entity registers eleven fields. BscId, added below, is the key that
			// BudgetBackgroundSchedulersLogEntity points back to.
			AddFieldIndexEnumForElementName(typeof(BudgetBackgroundSchedulerFieldIndex), "BudgetBackgroundSchedulerEntity");
			AddElementFieldInfo("BudgetBackgroundSchedulerEntity", "BscCreatedBy", typeof(string), false, false, false, true,  (int)BudgetBackgroundSchedulerFieldIndex.BscCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBackgroundSchedulerEntity", "BscCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBackgroundSchedulerFieldIndex.BscCreatedOn, 0, 0, 0);
			// Int32 fields pass precision 10 and scale 0, as every Int32 field in this class does.
			// String lengths are left at 0.
			AddElementFieldInfo("BudgetBackgroundSchedulerEntity", "BscDuration", typeof(Nullable<System.Int32>), false, false, false, true,  (int)BudgetBackgroundSchedulerFieldIndex.BscDuration, 0, 0, 10);
			// Boolean flags are nullable, so a stored null stays distinct from false when the
			// value is read back.
			AddElementFieldInfo("BudgetBackgroundSchedulerEntity", "BscExecutionStatus", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)BudgetBackgroundSchedulerFieldIndex.BscExecutionStatus, 0, 0, 0);
			// This is the primary key: a non-nullable string of 12 characters, the same shape as
			// every primary key in this class.
			AddElementFieldInfo("BudgetBackgroundSchedulerEntity", "BscId", typeof(string), true, false, false, false,  (int)BudgetBackgroundSchedulerFieldIndex.BscId, 12, 0, 0);
			AddElementFieldInfo("BudgetBackgroundSchedulerEntity", "BscIsActive", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)BudgetBackgroundSchedulerFieldIndex.BscIsActive, 0, 0, 0);
			AddElementFieldInfo("BudgetBackgroundSchedulerEntity", "BscLastExecution", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBackgroundSchedulerFieldIndex.BscLastExecution, 0, 0, 0);
			// The schedule name is limited to 60 characters. Longer values are outside what this
			// metadata describes for the column.
			AddElementFieldInfo("BudgetBackgroundSchedulerEntity", "BscScheduleName", typeof(string), false, false, false, true,  (int)BudgetBackgroundSchedulerFieldIndex.BscScheduleName, 60, 0, 0);
			AddElementFieldInfo("BudgetBackgroundSchedulerEntity", "BscUpdatedBy", typeof(string), false, false, false, true,  (int)BudgetBackgroundSchedulerFieldIndex.BscUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBackgroundSchedulerEntity", "BscUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBackgroundSchedulerFieldIndex.BscUpdatedOn, 0, 0, 0);
			// Rowguid closes the field list here, as it does for the first four entities. Most
			// entities add it last, but BudgetBidRequestEntity adds it before SflId, VesId and the
			// other later fields.
			AddElementFieldInfo("BudgetBackgroundSchedulerEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetBackgroundSchedulerFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the fieldinfo objects for the BudgetBackgroundSchedulersLogEntity Entity Type</summary>
		private void InitBudgetBackgroundSchedulersLogEntityInfos()
		{
			// The log entity has a separate enum from the scheduler entity. Both register a field
			// named BscId, and each resolves through its own element name.
			AddFieldIndexEnumForElementName(typeof(BudgetBackgroundSchedulersLogFieldIndex), "BudgetBackgroundSchedulersLogEntity");
			// In this entity BscId is marked as a foreign key and nullable. It matches the name
			// and 12-character length of the scheduler's primary key.
			AddElementFieldInfo("BudgetBackgroundSchedulersLogEntity", "BscId", typeof(string), false, true, false, true,  (int)BudgetBackgroundSchedulersLogFieldIndex.BscId, 12, 0, 0);
			AddElementFieldInfo("BudgetBackgroundSchedulersLogEntity", "BslCreatedBy", typeof(string), false, false, false, true,  (int)BudgetBackgroundSchedulersLogFieldIndex.BslCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBackgroundSchedulersLogEntity", "BslCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBackgroundSchedulersLogFieldIndex.BslCreatedOn, 0, 0, 0);
			// BslId is this entity's own primary key. BscId above only refers to another entity.
			AddElementFieldInfo("BudgetBackgroundSchedulersLogEntity", "BslId", typeof(string), true, false, false, false,  (int)BudgetBackgroundSchedulersLogFieldIndex.BslId, 12, 0, 0);
			AddElementFieldInfo("BudgetBackgroundSchedulersLogEntity", "BslIsManual", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)BudgetBackgroundSchedulersLogFieldIndex.BslIsManual, 0, 0, 0);
			AddElementFieldInfo("BudgetBackgroundSchedulersLogEntity", "BslLastExecutionTime", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBackgroundSchedulersLogFieldIndex.BslLastExecutionTime, 0, 0, 0);
			// Status is a nullable Boolean, so it has three possible values: true, false and null.
			AddElementFieldInfo("BudgetBackgroundSchedulersLogEntity", "BslStatus", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)BudgetBackgroundSchedulersLogFieldIndex.BslStatus, 0, 0, 0);
			AddElementFieldInfo("BudgetBackgroundSchedulersLogEntity", "BslUpdatedBy", typeof(string), false, false, false, true,  (int)BudgetBackgroundSchedulersLogFieldIndex.BslUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBackgroundSchedulersLogEntity", "BslUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBackgroundSchedulersLogFieldIndex.BslUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetBackgroundSchedulersLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetBackgroundSchedulersLogFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the fieldinfo objects for the BudgetBidRequestEntity Entity Type</summary>
		private void InitBudgetBidRequestEntityInfos()
		{
			// BudgetBidRequestEntity has the longest field list in this class, and most of its
			// foreign-key fields sit near the end. Each call still passes its own enum index, so
			// where a call sits in this method does not change its field index.
			AddFieldIndexEnumForElementName(typeof(BudgetBidRequestFieldIndex), "BudgetBidRequestEntity");
			// BchId and BclId are both flagged as foreign keys, nullable, with the 12-character
			// length used by primary keys elsewhere in this class.
			AddElementFieldInfo("BudgetBidRequestEntity", "BchId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.BchId, 12, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BclId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.BclId, 12, 0, 0);
			// Free-text remarks allow up to 2000 characters, the widest string limit in this
			// class, shared with BidBudgetComment.
			AddElementFieldInfo("BudgetBidRequestEntity", "BidAdditionalRemarks", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidAdditionalRemarks, 2000, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidAeMaker", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidAeMaker, 60, 0, 0);
			// Double fields pass precision 38 and scale 0 with no length. BidDwt, BidHullValue and
			// BidMeMcr use the same values.
			AddElementFieldInfo("BudgetBidRequestEntity", "BidAeMcr", typeof(Nullable<System.Double>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidAeMcr, 0, 0, 38);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidAeModel", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidAeModel, 60, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidBidRequestNo", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidBidRequestNo, 30, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidBidRequestType", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidBidRequestType, 10, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidBudgetComment", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidBudgetComment, 2000, 0, 0);
			// The Decimal field passes scale 2 and precision 5. That leaves three digits before
			// the point, so the widest value it can describe is 999.99.
			AddElementFieldInfo("BudgetBidRequestEntity", "BidBudgetMonth", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidBudgetMonth, 0, 2, 5);
			// BidBudgetYear is a nullable Int32 with precision 10, while BidSfbudgetYear further
			// down holds a string of up to 200 characters.
			AddElementFieldInfo("BudgetBidRequestEntity", "BidBudgetYear", typeof(Nullable<System.Int32>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidBudgetYear, 0, 0, 10);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidBuilt", typeof(Nullable<System.Int32>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidBuilt, 0, 0, 10);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidBuiltLocation", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidBuiltLocation, 60, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidCba", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidCba, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidClientName", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidClientName, 60, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidCreatedBy", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidCreatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidCrewComplement", typeof(Nullable<System.Int32>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidCrewComplement, 0, 0, 10);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidDueDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidDueDate, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidDwt", typeof(Nullable<System.Double>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidDwt, 0, 0, 38);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidFromDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidFromDate, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidGroupServiceExcluded", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidGroupServiceExcluded, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidHullValue", typeof(Nullable<System.Double>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidHullValue, 0, 0, 38);
			// BidId is the primary key of the bid request. The Crwoption and Vessel entities
			// register a foreign-key BidId with the same 12-character length.
			AddElementFieldInfo("BudgetBidRequestEntity", "BidId", typeof(string), true, false, false, false,  (int)BudgetBidRequestFieldIndex.BidId, 12, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidImonumber", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidImonumber, 100, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidIsDirectEmployment", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidIsDirectEmployment, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidIsNewOpportunity", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidIsNewOpportunity, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidIsWon", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidIsWon, 0, 0, 0);
			// Management fees use scale 2 and precision 18, giving sixteen digits before the point
			// and two after.
			AddElementFieldInfo("BudgetBidRequestEntity", "BidManagementFees", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidManagementFees, 0, 2, 18);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidMeMaker", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidMeMaker, 60, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidMeMcr", typeof(Nullable<System.Double>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidMeMcr, 0, 0, 38);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidMeModel", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidMeModel, 60, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidNameOfVessel", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidNameOfVessel, 60, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidNoOfVessels", typeof(Nullable<System.Int32>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidNoOfVessels, 0, 0, 10);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSalesForceLink", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSalesForceLink, 100, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSalesforceLinkText", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSalesforceLinkText, 250, 0, 0);
			// The Sf-prefixed fields from here on are all nullable strings, mostly capped at 250
			// characters. Several pair with a typed field of similar name, such as BidSfaeMcr here
			// and the Double BidAeMcr above.
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfaeMcr", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfaeMcr, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfalternativeOfficeLocations", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfalternativeOfficeLocations, 250, 0, 0);
			// Unlike most Sf-prefixed strings, this one and BidSfclientId are limited to 30
			// characters.
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfbidRequestId", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfbidRequestId, 30, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfbudgetYear", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfbudgetYear, 200, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfbuilt", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfbuilt, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfcba", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfcba, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfclientId", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfclientId, 30, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfcreatedByName", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfcreatedByName, 60, 0, 0);
			// BidSfcreatedDate is the one Sf-prefixed field registered as a nullable DateTime
			// instead of a string.
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfcreatedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfcreatedDate, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfcrewComplement", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfcrewComplement, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfdueDate", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfdueDate, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfdwt", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfdwt, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfflagId", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfflagId, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSffromDate", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSffromDate, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfhullValue", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfhullValue, 250, 0, 0);
			// This string allows 200 characters rather than the 250 used by the Sf-prefixed fields
			// around it.
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfisDirectEmployment", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfisDirectEmployment, 200, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfmanagementFees", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfmanagementFees, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfmanagementType", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfmanagementType, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfmeMcr", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfmeMcr, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfNoOfVessels", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfNoOfVessels, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfopportunityOwner", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfopportunityOwner, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfownerName", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfownerName, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfprefferedOfficeLocation", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfprefferedOfficeLocation, 250, 0, 0);
			// The project-number string is capped at 60 characters, shorter than the neighbouring
			// Sf-prefixed fields.
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfprojectNumber", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfprojectNumber, 60, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfrequestType", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfrequestType, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfsubmissionDate", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfsubmissionDate, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfsubVesselType", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfsubVesselType, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSftoDate", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSftoDate, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSftradingArea", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSftradingArea, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSfvesselType", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSfvesselType, 250, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidSubmissionDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidSubmissionDate, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidToDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidToDate, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidUpdatedBy", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BidUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestFieldIndex.BidUpdatedOn, 0, 0, 0);
			// The two BolId fields are foreign keys of 20 characters, not the 12 used by the other
			// key fields in this entity.
			AddElementFieldInfo("BudgetBidRequestEntity", "BolIdAlternateLoc", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.BolIdAlternateLoc, 20, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BolIdPrefferedLoc", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.BolIdPrefferedLoc, 20, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BrsId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.BrsId, 12, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BrtId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.BrtId, 12, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "BtaId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.BtaId, 12, 0, 0);
			// The foreign-key fields from here down vary in length, for example 4 for CntId and
			// CoyId and 3 for CurId. Each length is given per field, not derived from a shared
			// value.
			AddElementFieldInfo("BudgetBidRequestEntity", "CmpId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "CntId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.CntId, 4, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "CoyId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "CurId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.CurId, 3, 0, 0);
			// FlagId has its foreign-key flag set to false, unlike the neighbouring Id fields. It
			// is registered as a plain nullable string of 4 characters.
			AddElementFieldInfo("BudgetBidRequestEntity", "FlagId", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.FlagId, 4, 0, 0);
			// Rowguid is added before the last Id fields here, while in the other eight entities
			// it comes last. The enum index passed with it, not its position in this method,
			// identifies it.
			AddElementFieldInfo("BudgetBidRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetBidRequestFieldIndex.Rowguid, 0, 0, 0);
			// SflId is another Id field registered with its foreign-key flag false, a nullable
			// string of 12 characters.
			AddElementFieldInfo("BudgetBidRequestEntity", "SflId", typeof(string), false, false, false, true,  (int)BudgetBidRequestFieldIndex.SflId, 12, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "VesId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "VmoId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.VmoId, 12, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "VtgId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.VtgId, 12, 0, 0);
			// VtyId is a foreign key limited to 6 characters.
			AddElementFieldInfo("BudgetBidRequestEntity", "VtyId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.VtyId, 6, 0, 0);
			AddElementFieldInfo("BudgetBidRequestEntity", "WatId", typeof(string), false, true, false, true,  (int)BudgetBidRequestFieldIndex.WatId, 12, 0, 0);
		}
		/// <summary>Initializes the fieldinfo objects for the BudgetBidRequestsCrwoptionEntity Entity Type</summary>
		private void InitBudgetBidRequestsCrwoptionEntityInfos()
		{
			// The Crwoption entity links back to the bid request through BidId and refers to other
			// data through two NatId fields.
			AddFieldIndexEnumForElementName(typeof(BudgetBidRequestsCrwoptionFieldIndex), "BudgetBidRequestsCrwoptionEntity");
			// BidId here is a nullable foreign key, so a row can be registered with no bid request
			// attached.
			AddElementFieldInfo("BudgetBidRequestsCrwoptionEntity", "BidId", typeof(string), false, true, false, true,  (int)BudgetBidRequestsCrwoptionFieldIndex.BidId, 12, 0, 0);
			AddElementFieldInfo("BudgetBidRequestsCrwoptionEntity", "CopCreatedBy", typeof(string), false, false, false, true,  (int)BudgetBidRequestsCrwoptionFieldIndex.CopCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBidRequestsCrwoptionEntity", "CopCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestsCrwoptionFieldIndex.CopCreatedOn, 0, 0, 0);
			// CopId is this entity's primary key, non-nullable and 12 characters, like the keys of
			// the other entities.
			AddElementFieldInfo("BudgetBidRequestsCrwoptionEntity", "CopId", typeof(string), true, false, false, false,  (int)BudgetBidRequestsCrwoptionFieldIndex.CopId, 12, 0, 0);
			// The option number is a string of at most 2 characters, not a numeric type.
			AddElementFieldInfo("BudgetBidRequestsCrwoptionEntity", "CopOptionNumber", typeof(string), false, false, false, true,  (int)BudgetBidRequestsCrwoptionFieldIndex.CopOptionNumber, 2, 0, 0);
			AddElementFieldInfo("BudgetBidRequestsCrwoptionEntity", "CopUpdatedBy", typeof(string), false, false, false, true,  (int)BudgetBidRequestsCrwoptionFieldIndex.CopUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBidRequestsCrwoptionEntity", "CopUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestsCrwoptionFieldIndex.CopUpdatedOn, 0, 0, 0);
			// NatIdOfficers and NatIdRatings are both 6-character foreign keys, registered as
			// separate fields with separate enum indexes.
			AddElementFieldInfo("BudgetBidRequestsCrwoptionEntity", "NatIdOfficers", typeof(string), false, true, false, true,  (int)BudgetBidRequestsCrwoptionFieldIndex.NatIdOfficers, 6, 0, 0);
			AddElementFieldInfo("BudgetBidRequestsCrwoptionEntity", "NatIdRatings", typeof(string), false, true, false, true,  (int)BudgetBidRequestsCrwoptionFieldIndex.NatIdRatings, 6, 0, 0);
			AddElementFieldInfo("BudgetBidRequestsCrwoptionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetBidRequestsCrwoptionFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the fieldinfo objects for the BudgetBidRequestsImportLogEntity Entity Type</summary>
		private void InitBudgetBidRequestsImportLogEntityInfos()
		{
			// The import-log entity registers eight fields: two counters, the audit fields, its
			// key and Rowguid.
			AddFieldIndexEnumForElementName(typeof(BudgetBidRequestsImportLogFieldIndex), "BudgetBidRequestsImportLogEntity");
			AddElementFieldInfo("BudgetBidRequestsImportLogEntity", "BrlCreatedBy", typeof(string), false, false, false, true,  (int)BudgetBidRequestsImportLogFieldIndex.BrlCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBidRequestsImportLogEntity", "BrlCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestsImportLogFieldIndex.BrlCreatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestsImportLogEntity", "BrlId", typeof(string), true, false, false, false,  (int)BudgetBidRequestsImportLogFieldIndex.BrlId, 12, 0, 0);
			// The imported and inserted counts are nullable Int32 values with precision 10. A null
			// count stays distinct from zero.
			AddElementFieldInfo("BudgetBidRequestsImportLogEntity", "BrlImportedCount", typeof(Nullable<System.Int32>), false, false, false, true,  (int)BudgetBidRequestsImportLogFieldIndex.BrlImportedCount, 0, 0, 10);
			AddElementFieldInfo("BudgetBidRequestsImportLogEntity", "BrlInsertedCount", typeof(Nullable<System.Int32>), false, false, false, true,  (int)BudgetBidRequestsImportLogFieldIndex.BrlInsertedCount, 0, 0, 10);
			AddElementFieldInfo("BudgetBidRequestsImportLogEntity", "BrlUpdatedBy", typeof(string), false, false, false, true,  (int)BudgetBidRequestsImportLogFieldIndex.BrlUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBidRequestsImportLogEntity", "BrlUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestsImportLogFieldIndex.BrlUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestsImportLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetBidRequestsImportLogFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the fieldinfo objects for the BudgetBidRequestStatuEntity Entity Type</summary>
		private void InitBudgetBidRequestStatuEntityInfos()
		{
			// The element name ends in "Statu" and must be used in exactly that form in every call
			// of this method, as well as in the enum name.
			AddFieldIndexEnumForElementName(typeof(BudgetBidRequestStatuFieldIndex), "BudgetBidRequestStatuEntity");
			// Both colour fields are strings of up to 40 characters, not a typed colour value.
			AddElementFieldInfo("BudgetBidRequestStatuEntity", "BrsBackColor", typeof(string), false, false, false, true,  (int)BudgetBidRequestStatuFieldIndex.BrsBackColor, 40, 0, 0);
			AddElementFieldInfo("BudgetBidRequestStatuEntity", "BrsCreatedBy", typeof(string), false, false, false, true,  (int)BudgetBidRequestStatuFieldIndex.BrsCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBidRequestStatuEntity", "BrsCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestStatuFieldIndex.BrsCreatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestStatuEntity", "BrsDescription", typeof(string), false, false, false, true,  (int)BudgetBidRequestStatuFieldIndex.BrsDescription, 60, 0, 0);
			AddElementFieldInfo("BudgetBidRequestStatuEntity", "BrsForeColor", typeof(string), false, false, false, true,  (int)BudgetBidRequestStatuFieldIndex.BrsForeColor, 40, 0, 0);
			// BrsId is the primary key here. BudgetBidRequestEntity registers a foreign-key BrsId
			// of the same 12-character length.
			AddElementFieldInfo("BudgetBidRequestStatuEntity", "BrsId", typeof(string), true, false, false, false,  (int)BudgetBidRequestStatuFieldIndex.BrsId, 12, 0, 0);
			AddElementFieldInfo("BudgetBidRequestStatuEntity", "BrsIsActive", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)BudgetBidRequestStatuFieldIndex.BrsIsActive, 0, 0, 0);
			// The short code is limited to 10 characters, while BrsStatus and BrsDescription allow
			// 60.
			AddElementFieldInfo("BudgetBidRequestStatuEntity", "BrsShortCode", typeof(string), false, false, false, true,  (int)BudgetBidRequestStatuFieldIndex.BrsShortCode, 10, 0, 0);
			AddElementFieldInfo("BudgetBidRequestStatuEntity", "BrsStatus", typeof(string), false, false, false, true,  (int)BudgetBidRequestStatuFieldIndex.BrsStatus, 60, 0, 0);
			AddElementFieldInfo("BudgetBidRequestStatuEntity", "BrsUpdatedBy", typeof(string), false, false, false, true,  (int)BudgetBidRequestStatuFieldIndex.BrsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBidRequestStatuEntity", "BrsUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestStatuFieldIndex.BrsUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestStatuEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetBidRequestStatuFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the fieldinfo objects for the BudgetBidRequestVesselEntity Entity Type</summary>
		private void InitBudgetBidRequestVesselEntityInfos()
		{
			// The vessel entity holds one vessel name and IMO number per row, linked to a bid
			// request through BidId.
			AddFieldIndexEnumForElementName(typeof(BudgetBidRequestVesselFieldIndex), "BudgetBidRequestVesselEntity");
			AddElementFieldInfo("BudgetBidRequestVesselEntity", "BbvCreatedBy", typeof(string), false, false, false, true,  (int)BudgetBidRequestVesselFieldIndex.BbvCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBidRequestVesselEntity", "BbvCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestVesselFieldIndex.BbvCreatedOn, 0, 0, 0);
			// BbvId is the primary key, non-nullable and 12 characters.
			AddElementFieldInfo("BudgetBidRequestVesselEntity", "BbvId", typeof(string), true, false, false, false,  (int)BudgetBidRequestVesselFieldIndex.BbvId, 12, 0, 0);
			// The IMO number is a string of up to 100 characters, the same limit as BidImonumber
			// on the bid request.
			AddElementFieldInfo("BudgetBidRequestVesselEntity", "BbvImoNumber", typeof(string), false, false, false, true,  (int)BudgetBidRequestVesselFieldIndex.BbvImoNumber, 100, 0, 0);
			AddElementFieldInfo("BudgetBidRequestVesselEntity", "BbvUpdatedBy", typeof(string), false, false, false, true,  (int)BudgetBidRequestVesselFieldIndex.BbvUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetBidRequestVesselEntity", "BbvUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BudgetBidRequestVesselFieldIndex.BbvUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetBidRequestVesselEntity", "BbvVesselName", typeof(string), false, false, false, true,  (int)BudgetBidRequestVesselFieldIndex.BbvVesselName, 60, 0, 0);
			// BidId is a nullable foreign key whose name and length match the bid request's
			// primary key, so a vessel row may carry no bid request.
			AddElementFieldInfo("BudgetBidRequestVesselEntity", "BidId", typeof(string), false, true, false, true,  (int)BudgetBidRequestVesselFieldIndex.BidId, 12, 0, 0);
			// Rowguid is the last field registered for the last entity, with the same non-nullable
			// Guid settings used throughout.
			AddElementFieldInfo("BudgetBidRequestVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetBidRequestVesselFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
