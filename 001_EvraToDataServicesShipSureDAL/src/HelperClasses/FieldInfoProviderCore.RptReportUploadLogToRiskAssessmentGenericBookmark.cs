/*
 * Registers column metadata for fourteen persistence elements with the base field-info store: one
 * private initializer per element. Each initializer first ties the element's name string to its
 * field index enum, then adds one entry per field. An entry holds the field's CLR type, its key,
 * read-only and nullable flags, its enum index, and its length, scale and precision. The methods
 * keep no state of their own; everything goes into the base class. The element name string is
 * repeated in every call, so it must match exactly, including case, across each method's calls.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Provides the field info objects for a given DQE, for field size retrieving of target db fields. Field info objects are cached automatically. TYPE:COREBASECLASS</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class Member Methods
		/// <summary>Initializes the data structure for the element with the name: RptReportUploadLogEntity</summary>
		private void InitRptReportUploadLogEntityInfos()
		{
			// The enum type is registered under the element name before any field of that element
			// is added. Every initializer in this class follows the same order.
			this.AddFieldIndexEnumForElementName(typeof(RptReportUploadLogFieldIndex), "RptReportUploadLogEntity");
			// With LLBLGen's AddElementFieldInfo, the positional arguments after the CLR type are:
			// is primary key, is foreign key, is read-only, is nullable, field index, max length,
			// scale and precision. Here CreatedBy is a plain nullable string capped at 250
			// characters, with scale and precision unused (0).
			this.AddElementFieldInfo("RptReportUploadLogEntity", "CreatedBy", typeof(System.String), false, false, false, true, (int)RptReportUploadLogFieldIndex.CreatedBy, 250, 0, 0);
			// Nullable<DateTime> as the CLR type goes with the nullable flag set to true.
			// Non-string fields such as this one pass 0 as max length, because length only
			// constrains text.
			this.AddElementFieldInfo("RptReportUploadLogEntity", "CreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)RptReportUploadLogFieldIndex.CreatedOn, 0, 0, 0);
			// The max length is 2147483647, which equals int.MaxValue. Any length comparison
			// against it passes for every string a .NET string can hold.
			this.AddElementFieldInfo("RptReportUploadLogEntity", "ErrorDetails", typeof(System.String), false, false, false, true, (int)RptReportUploadLogFieldIndex.ErrorDetails, 2147483647, 0, 0);
			this.AddElementFieldInfo("RptReportUploadLogEntity", "IsSuccess", typeof(Nullable<System.Boolean>), false, false, false, true, (int)RptReportUploadLogFieldIndex.IsSuccess, 0, 0, 0);
			// ReportLocation is a string that is not nullable, unlike most strings in this
			// element. So a value is expected for it, up to 500 characters.
			this.AddElementFieldInfo("RptReportUploadLogEntity", "ReportLocation", typeof(System.String), false, false, false, false, (int)RptReportUploadLogFieldIndex.ReportLocation, 500, 0, 0);
			// Rowguid is a non-nullable Guid with no key flag. Every initializer in this class
			// registers a field of this name and shape.
			this.AddElementFieldInfo("RptReportUploadLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RptReportUploadLogFieldIndex.Rowguid, 0, 0, 0);
			// RptId is flagged as a foreign key (second flag) and nullable. Its length of 12 is
			// the same as the 12-character identifier strings used as primary keys throughout this
			// class.
			this.AddElementFieldInfo("RptReportUploadLogEntity", "RptId", typeof(System.String), false, true, false, true, (int)RptReportUploadLogFieldIndex.RptId, 12, 0, 0);
			this.AddElementFieldInfo("RptReportUploadLogEntity", "RptName", typeof(System.String), false, false, false, false, (int)RptReportUploadLogFieldIndex.RptName, 500, 0, 0);
			// RulId is the only field in this element with the primary-key flag. It is a
			// non-nullable, non-read-only string of 12 characters, so the key value is supplied
			// rather than generated.
			this.AddElementFieldInfo("RptReportUploadLogEntity", "RulId", typeof(System.String), true, false, false, false, (int)RptReportUploadLogFieldIndex.RulId, 12, 0, 0);
			this.AddElementFieldInfo("RptReportUploadLogEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)RptReportUploadLogFieldIndex.UpdatedBy, 250, 0, 0);
			this.AddElementFieldInfo("RptReportUploadLogEntity", "UpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)RptReportUploadLogFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: ScheduledReportEntity</summary>
		private void InitScheduledReportEntityInfos()
		{
			// The element name here is ScheduledReportEntity. It must stay identical to the name
			// passed in each of the following calls.
			this.AddFieldIndexEnumForElementName(typeof(ScheduledReportFieldIndex), "ScheduledReportEntity");
			this.AddElementFieldInfo("ScheduledReportEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ScheduledReportFieldIndex.Rowguid, 0, 0, 0);
			// As in the upload log element, RptId is a nullable foreign key of length 12. Both
			// elements therefore point at the same kind of 12-character key.
			this.AddElementFieldInfo("ScheduledReportEntity", "RptId", typeof(System.String), false, true, false, true, (int)ScheduledReportFieldIndex.RptId, 12, 0, 0);
			this.AddElementFieldInfo("ScheduledReportEntity", "RsrDescription", typeof(System.String), false, false, false, true, (int)ScheduledReportFieldIndex.RsrDescription, 250, 0, 0);
			// RsrEmailRecipients is not nullable and has the int.MaxValue length. So a value is
			// required, but its length is effectively unbounded.
			this.AddElementFieldInfo("ScheduledReportEntity", "RsrEmailRecipients", typeof(System.String), false, false, false, false, (int)ScheduledReportFieldIndex.RsrEmailRecipients, 2147483647, 0, 0);
			// RsrId is the primary key: a supplied, non-nullable 12-character string.
			this.AddElementFieldInfo("ScheduledReportEntity", "RsrId", typeof(System.String), true, false, false, false, (int)ScheduledReportFieldIndex.RsrId, 12, 0, 0);
			// The last-run date, exception text and success flag are all nullable. A scheduled
			// report can exist before any run has stored values in them.
			this.AddElementFieldInfo("ScheduledReportEntity", "RsrLastRunDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)ScheduledReportFieldIndex.RsrLastRunDate, 0, 0, 0);
			this.AddElementFieldInfo("ScheduledReportEntity", "RsrLastRunException", typeof(System.String), false, false, false, true, (int)ScheduledReportFieldIndex.RsrLastRunException, 500, 0, 0);
			this.AddElementFieldInfo("ScheduledReportEntity", "RsrLastRunSuccess", typeof(Nullable<System.Boolean>), false, false, false, true, (int)ScheduledReportFieldIndex.RsrLastRunSuccess, 0, 0, 0);
			this.AddElementFieldInfo("ScheduledReportEntity", "RsrParameters", typeof(System.String), false, false, false, true, (int)ScheduledReportFieldIndex.RsrParameters, 2147483647, 0, 0);
			// RsrReportFormat reuses the 12-character length but carries no key flag, so it is
			// plain text rather than a reference.
			this.AddElementFieldInfo("ScheduledReportEntity", "RsrReportFormat", typeof(System.String), false, false, false, true, (int)ScheduledReportFieldIndex.RsrReportFormat, 12, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: VamQueueNotificationPendingEntity</summary>
		private void InitVamQueueNotificationPendingEntityInfos()
		{
			// The element name here is written with the casing "Vam". The sent-notification
			// element below uses "VAM", and each string must be kept exactly as registered.
			this.AddFieldIndexEnumForElementName(typeof(VamQueueNotificationPendingFieldIndex), "VamQueueNotificationPendingEntity");
			// ClientId and CorrelationId are required strings of at most 50 characters. Neither
			// carries a key flag.
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "ClientId", typeof(System.String), false, false, false, false, (int)VamQueueNotificationPendingFieldIndex.ClientId, 50, 0, 0);
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "CorrelationId", typeof(System.String), false, false, false, false, (int)VamQueueNotificationPendingFieldIndex.CorrelationId, 50, 0, 0);
			// DateRecorded is a non-nullable DateTime, unlike the nullable MessageSentTime further
			// down. So a record always has this timestamp, while the send time may be absent.
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "DateRecorded", typeof(System.DateTime), false, false, false, false, (int)VamQueueNotificationPendingFieldIndex.DateRecorded, 0, 0, 0);
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "ExceptionDetail", typeof(System.String), false, false, false, true, (int)VamQueueNotificationPendingFieldIndex.ExceptionDetail, 1024, 0, 0);
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "FriendlyFileName", typeof(System.String), false, false, false, true, (int)VamQueueNotificationPendingFieldIndex.FriendlyFileName, 250, 0, 0);
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "GeneratedFilename", typeof(System.String), false, false, false, true, (int)VamQueueNotificationPendingFieldIndex.GeneratedFilename, 250, 0, 0);
			// Id is the primary key and is also flagged read-only (third flag). That read-only key
			// on an Int64 differs from the string keys elsewhere. The precision 19 is the digit
			// count of long.MaxValue, 9223372036854775807.
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "Id", typeof(System.Int64), true, false, true, false, (int)VamQueueNotificationPendingFieldIndex.Id, 0, 0, 19);
			// MessageContent is required text capped at 1000 characters. ExceptionDetail above is
			// optional and capped at 1024.
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "MessageContent", typeof(System.String), false, false, false, false, (int)VamQueueNotificationPendingFieldIndex.MessageContent, 1000, 0, 0);
			// MessageSent is a non-nullable bool. MessageSentTime on the next line is a
			// Nullable<DateTime> with the nullable flag set, so an unsent message can carry no
			// send time.
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "MessageSent", typeof(System.Boolean), false, false, false, false, (int)VamQueueNotificationPendingFieldIndex.MessageSent, 0, 0, 0);
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "MessageSentTime", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VamQueueNotificationPendingFieldIndex.MessageSentTime, 0, 0, 0);
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "MessageSource", typeof(System.String), false, false, false, true, (int)VamQueueNotificationPendingFieldIndex.MessageSource, 50, 0, 0);
			// Success is Nullable<bool> with the nullable flag true, so three states are
			// representable: true, false and no value.
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "Success", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VamQueueNotificationPendingFieldIndex.Success, 0, 0, 0);
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "TaskResponseIdentifier", typeof(System.String), false, false, false, true, (int)VamQueueNotificationPendingFieldIndex.TaskResponseIdentifier, 50, 0, 0);
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "UllId", typeof(System.String), false, false, false, true, (int)VamQueueNotificationPendingFieldIndex.UllId, 12, 0, 0);
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "UserEmailId", typeof(System.String), false, false, false, true, (int)VamQueueNotificationPendingFieldIndex.UserEmailId, 100, 0, 0);
			this.AddElementFieldInfo("VamQueueNotificationPendingEntity", "UserId", typeof(System.String), false, false, false, true, (int)VamQueueNotificationPendingFieldIndex.UserId, 12, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: VAMQueueNotificationSentEntity</summary>
		private void InitVAMQueueNotificationSentEntityInfos()
		{
			// Same layout as the pending element, except that MessageSent and MessageSentTime are
			// absent. That leaves fourteen fields here against sixteen there.
			this.AddFieldIndexEnumForElementName(typeof(VAMQueueNotificationSentFieldIndex), "VAMQueueNotificationSentEntity");
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "ClientId", typeof(System.String), false, false, false, false, (int)VAMQueueNotificationSentFieldIndex.ClientId, 50, 0, 0);
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "CorrelationId", typeof(System.String), false, false, false, false, (int)VAMQueueNotificationSentFieldIndex.CorrelationId, 50, 0, 0);
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "DateRecorded", typeof(System.DateTime), false, false, false, false, (int)VAMQueueNotificationSentFieldIndex.DateRecorded, 0, 0, 0);
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "ExceptionDetail", typeof(System.String), false, false, false, true, (int)VAMQueueNotificationSentFieldIndex.ExceptionDetail, 1024, 0, 0);
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "FriendlyFileName", typeof(System.String), false, false, false, true, (int)VAMQueueNotificationSentFieldIndex.FriendlyFileName, 250, 0, 0);
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "GeneratedFilename", typeof(System.String), false, false, false, true, (int)VAMQueueNotificationSentFieldIndex.GeneratedFilename, 250, 0, 0);
			// The primary key matches the pending element's: a read-only Int64 with precision 19,
			// registered under its own enum, VAMQueueNotificationSentFieldIndex.
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "Id", typeof(System.Int64), true, false, true, false, (int)VAMQueueNotificationSentFieldIndex.Id, 0, 0, 19);
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "MessageContent", typeof(System.String), false, false, false, false, (int)VAMQueueNotificationSentFieldIndex.MessageContent, 1000, 0, 0);
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "MessageSource", typeof(System.String), false, false, false, true, (int)VAMQueueNotificationSentFieldIndex.MessageSource, 50, 0, 0);
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "Success", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VAMQueueNotificationSentFieldIndex.Success, 0, 0, 0);
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "TaskResponseIdentifier", typeof(System.String), false, false, false, true, (int)VAMQueueNotificationSentFieldIndex.TaskResponseIdentifier, 50, 0, 0);
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "UllId", typeof(System.String), false, false, false, true, (int)VAMQueueNotificationSentFieldIndex.UllId, 12, 0, 0);
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "UserEmailId", typeof(System.String), false, false, false, true, (int)VAMQueueNotificationSentFieldIndex.UserEmailId, 100, 0, 0);
			this.AddElementFieldInfo("VAMQueueNotificationSentEntity", "UserId", typeof(System.String), false, false, false, true, (int)VAMQueueNotificationSentFieldIndex.UserId, 12, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: RAAttributeLookupEntity</summary>
		private void InitRAAttributeLookupEntityInfos()
		{
			// RAAttributeLookupEntity has no field flagged as a foreign key. RalId is its only
			// key.
			this.AddFieldIndexEnumForElementName(typeof(RAAttributeLookupFieldIndex), "RAAttributeLookupEntity");
			// The created and updated user names are required strings of 20 characters, and their
			// timestamps are non-nullable DateTimes. So audit columns must always be filled for
			// this element.
			this.AddElementFieldInfo("RAAttributeLookupEntity", "RalCreatedBy", typeof(System.String), false, false, false, false, (int)RAAttributeLookupFieldIndex.RalCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RAAttributeLookupEntity", "RalCreatedOn", typeof(System.DateTime), false, false, false, false, (int)RAAttributeLookupFieldIndex.RalCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RAAttributeLookupEntity", "RalDeleted", typeof(System.Boolean), false, false, false, false, (int)RAAttributeLookupFieldIndex.RalDeleted, 0, 0, 0);
			this.AddElementFieldInfo("RAAttributeLookupEntity", "RalDescription", typeof(System.String), false, false, false, true, (int)RAAttributeLookupFieldIndex.RalDescription, 500, 0, 0);
			// RalId is a 12-character primary key. RiskAssessmentActivityEntity registers
			// RalIdType as a 12-character foreign key, so the two lengths line up.
			this.AddElementFieldInfo("RAAttributeLookupEntity", "RalId", typeof(System.String), true, false, false, false, (int)RAAttributeLookupFieldIndex.RalId, 12, 0, 0);
			this.AddElementFieldInfo("RAAttributeLookupEntity", "RalLookupCode", typeof(System.String), false, false, false, true, (int)RAAttributeLookupFieldIndex.RalLookupCode, 200, 0, 0);
			this.AddElementFieldInfo("RAAttributeLookupEntity", "RalName", typeof(System.String), false, false, false, true, (int)RAAttributeLookupFieldIndex.RalName, 200, 0, 0);
			// For an Int32 the precision is 10, the digit count of int.MaxValue, 2147483647. Scale
			// stays 0 because the value has no fractional digits.
			this.AddElementFieldInfo("RAAttributeLookupEntity", "RalSortOrder", typeof(System.Int32), false, false, false, false, (int)RAAttributeLookupFieldIndex.RalSortOrder, 0, 0, 10);
			this.AddElementFieldInfo("RAAttributeLookupEntity", "RalUpdatedBy", typeof(System.String), false, false, false, false, (int)RAAttributeLookupFieldIndex.RalUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RAAttributeLookupEntity", "RalUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)RAAttributeLookupFieldIndex.RalUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RAAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RAAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: RaAuditLogEventTypeEntity</summary>
		private void InitRaAuditLogEventTypeEntityInfos()
		{
			// RaAuditLogEventTypeEntity has seven fields and one primary key. All of its fields
			// are non-nullable.
			this.AddFieldIndexEnumForElementName(typeof(RaAuditLogEventTypeFieldIndex), "RaAuditLogEventTypeEntity");
			this.AddElementFieldInfo("RaAuditLogEventTypeEntity", "RaeCreatedBy", typeof(System.String), false, false, false, false, (int)RaAuditLogEventTypeFieldIndex.RaeCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RaAuditLogEventTypeEntity", "RaeCreatedOn", typeof(System.DateTime), false, false, false, false, (int)RaAuditLogEventTypeFieldIndex.RaeCreatedOn, 0, 0, 0);
			// RaeId is a 12-character primary key. RiskAssessmentAuditLogEntity registers RaeId as
			// a nullable 12-character foreign key with the same name and length.
			this.AddElementFieldInfo("RaAuditLogEventTypeEntity", "RaeId", typeof(System.String), true, false, false, false, (int)RaAuditLogEventTypeFieldIndex.RaeId, 12, 0, 0);
			// RaeName is required, with a 100-character cap.
			this.AddElementFieldInfo("RaAuditLogEventTypeEntity", "RaeName", typeof(System.String), false, false, false, false, (int)RaAuditLogEventTypeFieldIndex.RaeName, 100, 0, 0);
			this.AddElementFieldInfo("RaAuditLogEventTypeEntity", "RaeUpdatedBy", typeof(System.String), false, false, false, false, (int)RaAuditLogEventTypeFieldIndex.RaeUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RaAuditLogEventTypeEntity", "RaeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)RaAuditLogEventTypeFieldIndex.RaeUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RaAuditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RaAuditLogEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: RAGenHazardAnswerTypeEntity</summary>
		private void InitRAGenHazardAnswerTypeEntityInfos()
		{
			// RAGenHazardAnswerTypeEntity keeps RhtId as its primary key.
			// RAGenHazardRiskFactorAnswerEntity references it through its own RhtId foreign key.
			this.AddFieldIndexEnumForElementName(typeof(RAGenHazardAnswerTypeFieldIndex), "RAGenHazardAnswerTypeEntity");
			// RhtCancelled and RhtRiskApplicable are plain non-nullable bools, so each row has a
			// definite true or false for both.
			this.AddElementFieldInfo("RAGenHazardAnswerTypeEntity", "RhtCancelled", typeof(System.Boolean), false, false, false, false, (int)RAGenHazardAnswerTypeFieldIndex.RhtCancelled, 0, 0, 0);
			this.AddElementFieldInfo("RAGenHazardAnswerTypeEntity", "RhtCreatedBy", typeof(System.String), false, false, false, false, (int)RAGenHazardAnswerTypeFieldIndex.RhtCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RAGenHazardAnswerTypeEntity", "RhtCreatedOn", typeof(System.DateTime), false, false, false, false, (int)RAGenHazardAnswerTypeFieldIndex.RhtCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RAGenHazardAnswerTypeEntity", "RhtId", typeof(System.String), true, false, false, false, (int)RAGenHazardAnswerTypeFieldIndex.RhtId, 12, 0, 0);
			this.AddElementFieldInfo("RAGenHazardAnswerTypeEntity", "RhtRiskApplicable", typeof(System.Boolean), false, false, false, false, (int)RAGenHazardAnswerTypeFieldIndex.RhtRiskApplicable, 0, 0, 0);
			// RhtType and RhtValue are optional strings of at most 255 characters, with no key
			// flag.
			this.AddElementFieldInfo("RAGenHazardAnswerTypeEntity", "RhtType", typeof(System.String), false, false, false, true, (int)RAGenHazardAnswerTypeFieldIndex.RhtType, 255, 0, 0);
			this.AddElementFieldInfo("RAGenHazardAnswerTypeEntity", "RhtUpdatedBy", typeof(System.String), false, false, false, false, (int)RAGenHazardAnswerTypeFieldIndex.RhtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RAGenHazardAnswerTypeEntity", "RhtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)RAGenHazardAnswerTypeFieldIndex.RhtUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RAGenHazardAnswerTypeEntity", "RhtValue", typeof(System.String), false, false, false, true, (int)RAGenHazardAnswerTypeFieldIndex.RhtValue, 255, 0, 0);
			this.AddElementFieldInfo("RAGenHazardAnswerTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RAGenHazardAnswerTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: RAGenHazardRiskFactorAnswerEntity</summary>
		private void InitRAGenHazardRiskFactorAnswerEntityInfos()
		{
			// This element carries the most foreign keys in the class: RghId, RhaLikelihood,
			// RhaRisk, RhaSeverity and RhtId. All five are nullable 12-character strings.
			this.AddFieldIndexEnumForElementName(typeof(RAGenHazardRiskFactorAnswerFieldIndex), "RAGenHazardRiskFactorAnswerEntity");
			// RghId points at the 12-character RghId primary key of
			// RiskAssessmentGeneralHazardsEntity. Because it is nullable, an answer need not be
			// tied to a hazard.
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RghId", typeof(System.String), false, true, false, true, (int)RAGenHazardRiskFactorAnswerFieldIndex.RghId, 12, 0, 0);
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RhaCancelled", typeof(System.Boolean), false, false, false, false, (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaCancelled, 0, 0, 0);
			// RhaComment is optional text of up to 2000 characters.
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RhaComment", typeof(System.String), false, false, false, true, (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaComment, 2000, 0, 0);
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RhaCreatedBy", typeof(System.String), false, false, false, false, (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RhaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaCreatedOn, 0, 0, 0);
			// RhaDefault is Nullable<bool>, unlike RhaCancelled above, which is a required bool.
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RhaDefault", typeof(Nullable<System.Boolean>), false, false, false, true, (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaDefault, 0, 0, 0);
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RhaId", typeof(System.String), true, false, false, false, (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaId, 12, 0, 0);
			// Likelihood, risk and severity are each stored as 12-character foreign-key strings.
			// In RiskAssessmentGeneralHazardsEntity, RghLikelihood and RghSeverity are plain
			// required strings without the foreign-key flag.
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RhaLikelihood", typeof(System.String), false, true, false, true, (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaLikelihood, 12, 0, 0);
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RhaRisk", typeof(System.String), false, true, false, true, (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaRisk, 12, 0, 0);
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RhaSeverity", typeof(System.String), false, true, false, true, (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaSeverity, 12, 0, 0);
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RhaUpdatedBy", typeof(System.String), false, false, false, false, (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RhaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)RAGenHazardRiskFactorAnswerFieldIndex.RhaUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "RhtId", typeof(System.String), false, true, false, true, (int)RAGenHazardRiskFactorAnswerFieldIndex.RhtId, 12, 0, 0);
			this.AddElementFieldInfo("RAGenHazardRiskFactorAnswerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RAGenHazardRiskFactorAnswerFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: RiskAssessmentActivityEntity</summary>
		private void InitRiskAssessmentActivityEntityInfos()
		{
			// RiskAssessmentActivityEntity has two foreign keys: NtyId and RalIdType. Its primary
			// key is RagId.
			this.AddFieldIndexEnumForElementName(typeof(RiskAssessmentActivityFieldIndex), "RiskAssessmentActivityEntity");
			// NtyId has length 6, not 12. That matches the 6-character NtyId primary key of
			// RiskAssessmentAreaEntity.
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "NtyId", typeof(System.String), false, true, false, true, (int)RiskAssessmentActivityFieldIndex.NtyId, 6, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "RagActive", typeof(System.Boolean), false, false, false, false, (int)RiskAssessmentActivityFieldIndex.RagActive, 0, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "RagActivity", typeof(System.String), false, false, false, false, (int)RiskAssessmentActivityFieldIndex.RagActivity, 150, 0, 0);
			// This flag is nullable, while RagActive above is a required bool.
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "RagApplicableForPmsreschedule", typeof(Nullable<System.Boolean>), false, false, false, true, (int)RiskAssessmentActivityFieldIndex.RagApplicableForPmsreschedule, 0, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "RagId", typeof(System.String), true, false, false, false, (int)RiskAssessmentActivityFieldIndex.RagId, 12, 0, 0);
			// RagInterval and RagRef are required Int32 fields, so both use precision 10 and scale
			// 0.
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "RagInterval", typeof(System.Int32), false, false, false, false, (int)RiskAssessmentActivityFieldIndex.RagInterval, 0, 0, 10);
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "RagRef", typeof(System.Int32), false, false, false, false, (int)RiskAssessmentActivityFieldIndex.RagRef, 0, 0, 10);
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "RagUpdatedBy", typeof(System.String), false, false, false, false, (int)RiskAssessmentActivityFieldIndex.RagUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "RagUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)RiskAssessmentActivityFieldIndex.RagUpdatedOn, 0, 0, 0);
			// RagUpdatedSite and RagVessel allow at most one character each and may be null.
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "RagUpdatedSite", typeof(System.String), false, false, false, true, (int)RiskAssessmentActivityFieldIndex.RagUpdatedSite, 1, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "RagVessel", typeof(System.String), false, false, false, true, (int)RiskAssessmentActivityFieldIndex.RagVessel, 1, 0, 0);
			// RalIdType is the foreign key whose 12-character length matches RalId in
			// RAAttributeLookupEntity.
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "RalIdType", typeof(System.String), false, true, false, true, (int)RiskAssessmentActivityFieldIndex.RalIdType, 12, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentActivityEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RiskAssessmentActivityFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: RiskAssessmentAreaEntity</summary>
		private void InitRiskAssessmentAreaEntityInfos()
		{
			// RiskAssessmentAreaEntity is the one element here whose primary key, NtyId, is 6
			// characters long.
			this.AddFieldIndexEnumForElementName(typeof(RiskAssessmentAreaFieldIndex), "RiskAssessmentAreaEntity");
			// DalIdSystemAreaGroup and IalIdSystemAreaGroup are both nullable 12-character foreign
			// keys.
			this.AddElementFieldInfo("RiskAssessmentAreaEntity", "DalIdSystemAreaGroup", typeof(System.String), false, true, false, true, (int)RiskAssessmentAreaFieldIndex.DalIdSystemAreaGroup, 12, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAreaEntity", "IalIdSystemAreaGroup", typeof(System.String), false, true, false, true, (int)RiskAssessmentAreaFieldIndex.IalIdSystemAreaGroup, 12, 0, 0);
			// NtyCritNoteCat is a plain optional string of up to 30 characters, with no key flag.
			this.AddElementFieldInfo("RiskAssessmentAreaEntity", "NtyCritNoteCat", typeof(System.String), false, false, false, true, (int)RiskAssessmentAreaFieldIndex.NtyCritNoteCat, 30, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAreaEntity", "NtyDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)RiskAssessmentAreaFieldIndex.NtyDeleted, 0, 0, 0);
			// NtyId is the 6-character primary key that RiskAssessmentActivityEntity's NtyId
			// refers to.
			this.AddElementFieldInfo("RiskAssessmentAreaEntity", "NtyId", typeof(System.String), true, false, false, false, (int)RiskAssessmentAreaFieldIndex.NtyId, 6, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAreaEntity", "NtyUpdatedBy", typeof(System.String), false, false, false, true, (int)RiskAssessmentAreaFieldIndex.NtyUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAreaEntity", "NtyUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)RiskAssessmentAreaFieldIndex.NtyUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAreaEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RiskAssessmentAreaFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: RiskAssessmentAuditLogEntity</summary>
		private void InitRiskAssessmentAuditLogEntityInfos()
		{
			// RiskAssessmentAuditLogEntity has nineteen fields, more than any other element in
			// this class. RaaId is its primary key and RaeId its only foreign key.
			this.AddFieldIndexEnumForElementName(typeof(RiskAssessmentAuditLogFieldIndex), "RiskAssessmentAuditLogEntity");
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaFieldDescription", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaFieldDescription, 250, 0, 0);
			// Field and table names allow 256 characters. Their descriptions allow 250 and 50
			// characters respectively.
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaFieldName", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaFieldName, 256, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaId", typeof(System.String), true, false, false, false, (int)RiskAssessmentAuditLogFieldIndex.RaaId, 12, 0, 0);
			// RaaNewId, RaaOldId and RaaPrimKey share the 12-character identifier length but carry
			// no foreign-key flag.
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaNewId", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaNewId, 12, 0, 0);
			// RaaNewValue and RaaOldValue use the int.MaxValue length, so captured old and new
			// values are not cut to a fixed size.
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaNewValue", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaNewValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaOldId", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaOldId, 12, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaOldValue", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaOldValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaPrimKey", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaPrimKey, 12, 0, 0);
			// RaaStatus holds at most one character and may be null.
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaStatus", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaStatus, 1, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaTblDescription", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaTblDescription, 50, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaTblName", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaTblName, 256, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaUpdatedBy", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaUpdatedBy, 20, 0, 0);
			// Both a local update time and a separate UTC update time are kept, and each is
			// nullable.
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaUpdatedSite", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaUpdatedSite, 1, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaaUpdatedUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaaUpdatedUtc, 0, 0, 0);
			// RaeId is flagged as a foreign key with length 12, in line with RaeId in
			// RaAuditLogEventTypeEntity.
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RaeId", typeof(System.String), false, true, false, true, (int)RiskAssessmentAuditLogFieldIndex.RaeId, 12, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, true, (int)RiskAssessmentAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RiskAssessmentAuditLogFieldIndex.Rowguid, 0, 0, 0);
			// VesId is the only identifier-length string in this element that is required
			// (nullable flag false), yet it has no key flag.
			this.AddElementFieldInfo("RiskAssessmentAuditLogEntity", "VesId", typeof(System.String), false, false, false, false, (int)RiskAssessmentAuditLogFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: RiskAssessmentCategoryEntity</summary>
		private void InitRiskAssessmentCategoryEntityInfos()
		{
			// RiskAssessmentCategoryEntity has six fields and no foreign keys.
			this.AddFieldIndexEnumForElementName(typeof(RiskAssessmentCategoryFieldIndex), "RiskAssessmentCategoryEntity");
			this.AddElementFieldInfo("RiskAssessmentCategoryEntity", "IsInternalCategory", typeof(Nullable<System.Boolean>), false, false, false, true, (int)RiskAssessmentCategoryFieldIndex.IsInternalCategory, 0, 0, 0);
			// RmcId is a primary key of only 2 characters, the shortest key length in this class.
			this.AddElementFieldInfo("RiskAssessmentCategoryEntity", "RmcId", typeof(System.String), true, false, false, false, (int)RiskAssessmentCategoryFieldIndex.RmcId, 2, 0, 0);
			// RmcName is optional, up to 60 characters.
			this.AddElementFieldInfo("RiskAssessmentCategoryEntity", "RmcName", typeof(System.String), false, false, false, true, (int)RiskAssessmentCategoryFieldIndex.RmcName, 60, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentCategoryEntity", "RmcUpdatedBy", typeof(System.String), false, false, false, true, (int)RiskAssessmentCategoryFieldIndex.RmcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentCategoryEntity", "RmcUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)RiskAssessmentCategoryFieldIndex.RmcUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RiskAssessmentCategoryFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: RiskAssessmentGeneralHazardsEntity</summary>
		private void InitRiskAssessmentGeneralHazardsEntityInfos()
		{
			// RiskAssessmentGeneralHazardsEntity uses RghId as its primary key. RagId is its only
			// foreign key.
			this.AddFieldIndexEnumForElementName(typeof(RiskAssessmentGeneralHazardsFieldIndex), "RiskAssessmentGeneralHazardsEntity");
			// RagId is a nullable 12-character foreign key whose length matches RagId, the primary
			// key of RiskAssessmentActivityEntity.
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "RagId", typeof(System.String), false, true, false, true, (int)RiskAssessmentGeneralHazardsFieldIndex.RagId, 12, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "RghActive", typeof(System.Boolean), false, false, false, false, (int)RiskAssessmentGeneralHazardsFieldIndex.RghActive, 0, 0, 0);
			// Consequences, controls and description are each optional text of up to 2000
			// characters.
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "RghConsequences", typeof(System.String), false, false, false, true, (int)RiskAssessmentGeneralHazardsFieldIndex.RghConsequences, 2000, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "RghControls", typeof(System.String), false, false, false, true, (int)RiskAssessmentGeneralHazardsFieldIndex.RghControls, 2000, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "RghDescription", typeof(System.String), false, false, false, true, (int)RiskAssessmentGeneralHazardsFieldIndex.RghDescription, 2000, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "RghId", typeof(System.String), true, false, false, false, (int)RiskAssessmentGeneralHazardsFieldIndex.RghId, 12, 0, 0);
			// RghLevel is a nullable Int32: precision 10 with the nullable flag set. RghNo below
			// is a required Int32.
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "RghLevel", typeof(Nullable<System.Int32>), false, false, false, true, (int)RiskAssessmentGeneralHazardsFieldIndex.RghLevel, 0, 0, 10);
			// RghLikelihood (12 characters) and RghSeverity (50 characters) are required strings
			// without the foreign-key flag, unlike the related answer element, where these are
			// foreign keys.
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "RghLikelihood", typeof(System.String), false, false, false, false, (int)RiskAssessmentGeneralHazardsFieldIndex.RghLikelihood, 12, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "RghNo", typeof(System.Int32), false, false, false, false, (int)RiskAssessmentGeneralHazardsFieldIndex.RghNo, 0, 0, 10);
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "RghSeverity", typeof(System.String), false, false, false, false, (int)RiskAssessmentGeneralHazardsFieldIndex.RghSeverity, 50, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "RghUpdatedBy", typeof(System.String), false, false, false, true, (int)RiskAssessmentGeneralHazardsFieldIndex.RghUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "RghUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)RiskAssessmentGeneralHazardsFieldIndex.RghUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentGeneralHazardsEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RiskAssessmentGeneralHazardsFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the data structure for the element with the name: RiskAssessmentGenericBookmarkEntity</summary>
		private void InitRiskAssessmentGenericBookmarkEntityInfos()
		{
			// RiskAssessmentGenericBookmarkEntity has three foreign keys: BklId, RagId and RghId.
			// RgbId is its primary key.
			this.AddFieldIndexEnumForElementName(typeof(RiskAssessmentGenericBookmarkFieldIndex), "RiskAssessmentGenericBookmarkEntity");
			// BklId is a nullable 12-character foreign key, the same shape as RagId and RghId in
			// this element.
			this.AddElementFieldInfo("RiskAssessmentGenericBookmarkEntity", "BklId", typeof(System.String), false, true, false, true, (int)RiskAssessmentGenericBookmarkFieldIndex.BklId, 12, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentGenericBookmarkEntity", "RagId", typeof(System.String), false, true, false, true, (int)RiskAssessmentGenericBookmarkFieldIndex.RagId, 12, 0, 0);
			// RgbDeleted is a nullable bool, so a row may have no deletion state stored.
			this.AddElementFieldInfo("RiskAssessmentGenericBookmarkEntity", "RgbDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)RiskAssessmentGenericBookmarkFieldIndex.RgbDeleted, 0, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentGenericBookmarkEntity", "RgbId", typeof(System.String), true, false, false, false, (int)RiskAssessmentGenericBookmarkFieldIndex.RgbId, 12, 0, 0);
			// RgbUpdatedBy and RgbUpdatedOn are required. The updated-on field is a plain DateTime
			// with the nullable flag false.
			this.AddElementFieldInfo("RiskAssessmentGenericBookmarkEntity", "RgbUpdatedBy", typeof(System.String), false, false, false, false, (int)RiskAssessmentGenericBookmarkFieldIndex.RgbUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentGenericBookmarkEntity", "RgbUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)RiskAssessmentGenericBookmarkFieldIndex.RgbUpdatedOn, 0, 0, 0);
			// RghId matches the 12-character RghId primary key of
			// RiskAssessmentGeneralHazardsEntity.
			this.AddElementFieldInfo("RiskAssessmentGenericBookmarkEntity", "RghId", typeof(System.String), false, true, false, true, (int)RiskAssessmentGenericBookmarkFieldIndex.RghId, 12, 0, 0);
			this.AddElementFieldInfo("RiskAssessmentGenericBookmarkEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RiskAssessmentGenericBookmarkFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
	}
}
