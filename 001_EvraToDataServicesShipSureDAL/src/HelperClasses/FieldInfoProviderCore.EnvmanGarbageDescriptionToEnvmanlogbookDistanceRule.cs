/*
 * Registers column metadata with the LLBLGen Pro base provider for six entities: garbage
 * descriptions, garbage records, port-inadequacy headers and their records, internal waste
 * discharges, and logbook distance rules. Each Init method first links an entity name to its
 * field-index enum, then adds one entry per field. Each entry gives the field's name, its .NET
 * type, primary-key, foreign-key, read-only and nullable flags, its enum slot, its maximum length,
 * scale and precision. The methods take no input and only add to state held in the base class. The
 * low-level API reads that state back by entity name and field index.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProviderCore class which provides the field mapping info. Used by low-level API</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Initializes the EnvmanGarbageDescriptionEntityInfos</summary>
		private void InitEnvmanGarbageDescriptionEntityInfos()
		{
			// Links the enum to the entity name before any field of that entity is added, so the
			// integer indexes passed below resolve to this enum. The entity name string must match
			// the one used in every following call exactly, because entries are keyed by that
			// text; a misspelt name would register fields under a separate element.
			base.AddFieldIndexEnumForElementName(typeof(EnvmanGarbageDescriptionFieldIndex), @"EnvmanGarbageDescriptionEntity");
			// The flag order is primary key, foreign key, read-only, nullable. EalId is therefore
			// a nullable foreign key of up to 12 characters that is not part of the key. The last
			// two zeros mean no scale or precision applies to a string.
			base.AddElementFieldInfo(@"EnvmanGarbageDescriptionEntity", @"EalId", typeof(System.String), false, true, false, true, (int)EnvmanGarbageDescriptionFieldIndex.EalId, 12, 0, 0);
			// The creator name is a non-nullable string of at most 20 characters, so a row cannot
			// be saved with this field empty of a value at the database level.
			base.AddElementFieldInfo(@"EnvmanGarbageDescriptionEntity", @"EgdCreatedBy", typeof(System.String), false, false, false, false, (int)EnvmanGarbageDescriptionFieldIndex.EgdCreatedBy, 20, 0, 0);
			// Date fields give zero for length, scale and precision, because only strings carry a
			// length and only numbers carry scale and precision.
			base.AddElementFieldInfo(@"EnvmanGarbageDescriptionEntity", @"EgdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanGarbageDescriptionFieldIndex.EgdCreatedOn, 0, 0, 0);
			// Nullable<bool> together with a true nullable flag lets the deleted marker hold true,
			// false or no value. A plain bool is used with the flag false for the distance-rule
			// entity below.
			base.AddElementFieldInfo(@"EnvmanGarbageDescriptionEntity", @"EgdDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanGarbageDescriptionFieldIndex.EgdDeleted, 0, 0, 0);
			// The 600-character cap on the description is the limit this metadata reports for the
			// column.
			base.AddElementFieldInfo(@"EnvmanGarbageDescriptionEntity", @"EgdDescription", typeof(System.String), false, false, false, true, (int)EnvmanGarbageDescriptionFieldIndex.EgdDescription, 600, 0, 0);
			// EgdId is the only field in this entity whose first flag is true, so it alone forms
			// the primary key: a 12-character string, not nullable and not a foreign key.
			base.AddElementFieldInfo(@"EnvmanGarbageDescriptionEntity", @"EgdId", typeof(System.String), true, false, false, false, (int)EnvmanGarbageDescriptionFieldIndex.EgdId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbageDescriptionEntity", @"EgdMessage", typeof(System.String), false, false, false, true, (int)EnvmanGarbageDescriptionFieldIndex.EgdMessage, 1000, 0, 0);
			// Scale 2 and precision 8 allow eight digits in total with two after the decimal
			// point, so the largest value this field can hold is 999999.99.
			base.AddElementFieldInfo(@"EnvmanGarbageDescriptionEntity", @"EgdMinDistanceFromLand", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbageDescriptionFieldIndex.EgdMinDistanceFromLand, 0, 2, 8);
			base.AddElementFieldInfo(@"EnvmanGarbageDescriptionEntity", @"EgdUpdatedBy", typeof(System.String), false, false, false, false, (int)EnvmanGarbageDescriptionFieldIndex.EgdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbageDescriptionEntity", @"EgdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanGarbageDescriptionFieldIndex.EgdUpdatedOn, 0, 0, 0);
			// A second nullable foreign key, formatted like the other 12-character identifiers.
			base.AddElementFieldInfo(@"EnvmanGarbageDescriptionEntity", @"EncId", typeof(System.String), false, true, false, true, (int)EnvmanGarbageDescriptionFieldIndex.EncId, 12, 0, 0);
			// Rowguid is a non-nullable Guid that is not flagged as a key, so every row must carry
			// one apart from its primary key.
			base.AddElementFieldInfo(@"EnvmanGarbageDescriptionEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanGarbageDescriptionFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the EnvmanGarbrecordEntityInfos</summary>
		private void InitEnvmanGarbrecordEntityInfos()
		{
			// Starts the garbage-record entity. Its fields are registered in alphabetical order,
			// not enum order; the explicit index on each line is what ties a field to its slot, so
			// reordering these lines does not change the mapping.
			base.AddFieldIndexEnumForElementName(typeof(EnvmanGarbrecordFieldIndex), @"EnvmanGarbrecordEntity");
			// Every identifier here flagged as a foreign key is a nullable 12-character string,
			// apart from VesId further down.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"CrwIdTp", typeof(System.String), false, true, false, true, (int)EnvmanGarbrecordFieldIndex.CrwIdTp, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EalIdStatus", typeof(System.String), false, true, false, true, (int)EnvmanGarbrecordFieldIndex.EalIdStatus, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EgdId", typeof(System.String), false, true, false, true, (int)EnvmanGarbrecordFieldIndex.EgdId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngBerthName", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngBerthName, 60, 0, 0);
			// The category is stored as a 12-character foreign key rather than as free text, so it
			// refers to a row elsewhere.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngCategory", typeof(System.String), false, true, false, true, (int)EnvmanGarbrecordFieldIndex.EngCategory, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngCertBy", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngCertBy, 120, 0, 0);
			// Unlike the garbage-description entity, the creation and update stamps in this entity
			// are nullable, so rows may exist without them.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngDate, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngDeleted, 0, 0, 0);
			// A non-nullable byte with precision 3 covers the values 0 to 255, so every record
			// must have a discharge method value in that range.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngDischrMethod", typeof(System.Byte), false, false, false, false, (int)EnvmanGarbrecordFieldIndex.EngDischrMethod, 0, 0, 3);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngEndDt", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngEndDt, 0, 0, 0);
			// Scale 3 and precision 6 leave three digits before the point, so the largest degree
			// value is 999.999. The same layout is used for every degree and minute field of the
			// start and end positions.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngEndLatDegree", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngEndLatDegree, 0, 3, 6);
			// The hemisphere indicator is a separate string of at most 2 characters kept next to
			// the numeric degrees and minutes.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngEndLatIndicator", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngEndLatIndicator, 2, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngEndLatMin", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngEndLatMin, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngEndLongDegree", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngEndLongDegree, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngEndLongIndicator", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngEndLongIndicator, 2, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngEndLongMin", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngEndLongMin, 0, 3, 6);
			// EngId is the primary key of this entity: a non-nullable 12-character string.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngId", typeof(System.String), true, false, false, false, (int)EnvmanGarbrecordFieldIndex.EngId, 12, 0, 0);
			// Scale 3 and precision 15 leave twelve digits before the point. The in-port and
			// at-sea amounts below use the same layout.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngIncrd", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngIncrd, 0, 3, 15);
			// This distance uses the same scale 2 and precision 8 as the minimum distance field of
			// the garbage description, so values from the two line up without rounding.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngMarpolDistance", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngMarpolDistance, 0, 2, 8);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngPort", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngPort, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngPortDischrg", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngPortDischrg, 0, 3, 15);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngPortEndDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngPortEndDate, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngReceiver", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngReceiver, 100, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngRemarks", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngRemarks, 600, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngReopenRemarks", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngReopenRemarks, 500, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngSeaDischrg", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngSeaDischrg, 0, 3, 15);
			// The start time is a plain DateTime with nullable false, so it is required, whereas
			// the end time and the other dates of this entity may be left empty.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngStartDt", typeof(System.DateTime), false, false, false, false, (int)EnvmanGarbrecordFieldIndex.EngStartDt, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngStartLatDegree", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngStartLatDegree, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngStartLatIndicator", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngStartLatIndicator, 2, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngStartLatMin", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngStartLatMin, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngStartLongDegree", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngStartLongDegree, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngStartLongIndicator", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngStartLongIndicator, 2, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngStartLongMin", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngStartLongMin, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngUpdatedBy", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EngUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EngUpdatedOn, 0, 0, 0);
			// EntCode is a nullable byte with precision 3, while EntId next to it is a nullable
			// 12-character string; neither is flagged as a foreign key.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EntCode", typeof(Nullable<System.Byte>), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EntCode, 0, 0, 3);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"EntId", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.EntId, 12, 0, 0);
			// A nullable 12-character foreign key, like the other reference fields of this entity.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"LsdId", typeof(System.String), false, true, false, true, (int)EnvmanGarbrecordFieldIndex.LsdId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanGarbrecordFieldIndex.Rowguid, 0, 0, 0);
			// VesId is the only foreign key in this entity with the nullable flag false, so every
			// garbage record must reference a value here.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"VesId", typeof(System.String), false, true, false, false, (int)EnvmanGarbrecordFieldIndex.VesId, 12, 0, 0);
			// VoyId is nullable and not flagged as a foreign key, even though it has the same
			// 12-character format as the identifiers above.
			base.AddElementFieldInfo(@"EnvmanGarbrecordEntity", @"VoyId", typeof(System.String), false, false, false, true, (int)EnvmanGarbrecordFieldIndex.VoyId, 12, 0, 0);
		}
		/// <summary>Initializes the EnvmanInadportheaderEntityInfos</summary>
		private void InitEnvmanInadportheaderEntityInfos()
		{
			// Starts the port-inadequacy header entity. The record entity registered next points
			// back to this header through EnpId.
			base.AddFieldIndexEnumForElementName(typeof(EnvmanInadportheaderFieldIndex), @"EnvmanInadportheaderEntity");
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"CmpId", typeof(System.String), false, true, false, true, (int)EnvmanInadportheaderFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"CrwIdTp", typeof(System.String), false, true, false, true, (int)EnvmanInadportheaderFieldIndex.CrwIdTp, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EalIdStatus", typeof(System.String), false, true, false, true, (int)EnvmanInadportheaderFieldIndex.EalIdStatus, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpArrival", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpArrival, 0, 0, 0);
			// EnpCertBy is flagged as a foreign key but allows 120 characters, unlike the 12 used
			// by the other foreign keys in this entity.
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpCertBy", typeof(System.String), false, true, false, true, (int)EnvmanInadportheaderFieldIndex.EnpCertBy, 120, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpComments", typeof(System.String), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpComments, 800, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpCompany", typeof(System.String), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpCompany, 200, 0, 0);
			// Confirmation, deletion and problems-reported are all three-state booleans here,
			// since each is nullable.
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpConfirmation", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpConfirmation, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpDeleted, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpDeparture", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpDeparture, 0, 0, 0);
			// EnpId is the primary key of the header. The record entity below repeats the same
			// name and length as its foreign key.
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpId", typeof(System.String), true, false, false, false, (int)EnvmanInadportheaderFieldIndex.EnpId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpLocation", typeof(System.String), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpLocation, 50, 0, 0);
			// A nullable byte with precision 3, so any value given must lie between 0 and 255.
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpNotification", typeof(Nullable<System.Byte>), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpNotification, 0, 0, 3);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpOccurence", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpOccurence, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpPort", typeof(System.String), false, true, false, true, (int)EnvmanInadportheaderFieldIndex.EnpPort, 12, 0, 0);
			// The port type is a nullable byte, and EnpPortTypeOther on the next line holds up to
			// 50 characters of free text next to it.
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpPortType", typeof(Nullable<System.Byte>), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpPortType, 0, 0, 3);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpPortTypeOther", typeof(System.String), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpPortTypeOther, 50, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpProblemAddInfo", typeof(System.String), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpProblemAddInfo, 800, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpProbsReported", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpProbsReported, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpProbsReportedTo", typeof(System.String), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpProbsReportedTo, 200, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpReopenRemarks", typeof(System.String), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpReopenRemarks, 500, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpResponse", typeof(System.String), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpResponse, 800, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpUpdatedBy", typeof(System.String), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"EnpUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanInadportheaderFieldIndex.EnpUpdatedOn, 0, 0, 0);
			// As in the other entities, Rowguid is required and separate from the primary key.
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanInadportheaderFieldIndex.Rowguid, 0, 0, 0);
			// VesId is again a required foreign key, so every header must reference a value here.
			base.AddElementFieldInfo(@"EnvmanInadportheaderEntity", @"VesId", typeof(System.String), false, true, false, false, (int)EnvmanInadportheaderFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Initializes the EnvmanInadportrecordEntityInfos</summary>
		private void InitEnvmanInadportrecordEntityInfos()
		{
			// Starts the port-inadequacy record entity, which holds detail rows for a header.
			base.AddFieldIndexEnumForElementName(typeof(EnvmanInadportrecordFieldIndex), @"EnvmanInadportrecordEntity");
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniAdditionalInfo", typeof(System.String), false, false, false, true, (int)EnvmanInadportrecordFieldIndex.EniAdditionalInfo, 500, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanInadportrecordFieldIndex.EniDeleted, 0, 0, 0);
			// Scale 2 and precision 15 leave thirteen digits before the point. The rejected amount
			// below uses the same layout.
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniDischarge", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInadportrecordFieldIndex.EniDischarge, 0, 2, 15);
			// EniId is this entity's own primary key; the link to the header is the separate EnpId
			// field.
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniId", typeof(System.String), true, false, false, false, (int)EnvmanInadportrecordFieldIndex.EniId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniIssueReported", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanInadportrecordFieldIndex.EniIssueReported, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniOtherDesc", typeof(System.String), false, false, false, true, (int)EnvmanInadportrecordFieldIndex.EniOtherDesc, 50, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniPortFacilityAvailabile", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanInadportrecordFieldIndex.EniPortFacilityAvailabile, 0, 0, 0);
			// The problem and type fields are stored as 12-character foreign keys, not as text.
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniProblem", typeof(System.String), false, true, false, true, (int)EnvmanInadportrecordFieldIndex.EniProblem, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniRejected", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInadportrecordFieldIndex.EniRejected, 0, 2, 15);
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniReportedTo", typeof(System.String), false, false, false, true, (int)EnvmanInadportrecordFieldIndex.EniReportedTo, 60, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniResponse", typeof(System.String), false, false, false, true, (int)EnvmanInadportrecordFieldIndex.EniResponse, 500, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniType", typeof(System.String), false, true, false, true, (int)EnvmanInadportrecordFieldIndex.EniType, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniUpdatedBy", typeof(System.String), false, false, false, true, (int)EnvmanInadportrecordFieldIndex.EniUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EniUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanInadportrecordFieldIndex.EniUpdatedOn, 0, 0, 0);
			// EnpId is a required foreign key with nullable false, so every record must reference
			// a header; it matches the header's primary key in name and 12-character length.
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"EnpId", typeof(System.String), false, true, false, false, (int)EnvmanInadportrecordFieldIndex.EnpId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInadportrecordEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanInadportrecordFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the EnvmanInternalWasteDischargeEntityInfos</summary>
		private void InitEnvmanInternalWasteDischargeEntityInfos()
		{
			// Starts the internal waste discharge entity, which has many foreign keys and two sets
			// of start and end coordinates.
			base.AddFieldIndexEnumForElementName(typeof(EnvmanInternalWasteDischargeFieldIndex), @"EnvmanInternalWasteDischargeEntity");
			// The four EalId fields use a name suffix to separate several references of the same
			// kind: method applied, source type, tank type and destination tank type.
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EalIdMethodApplied", typeof(System.String), false, true, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EalIdMethodApplied, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EalIdSourceType", typeof(System.String), false, true, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EalIdSourceType, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EalIdTankType", typeof(System.String), false, true, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EalIdTankType, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EalIdToTankType", typeof(System.String), false, true, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EalIdToTankType, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidBerth", typeof(System.String), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidBerth, 60, 0, 0);
			// The chemical type is free text of up to 1000 characters rather than a reference.
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidChemicalType", typeof(System.String), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidChemicalType, 1000, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidCreatedBy", typeof(System.String), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidDeleted, 0, 0, 0);
			// The discharge method is a nullable Int32 with precision 10 here, where the garbage
			// record uses a byte with precision 3 for its discharge method.
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidDischargeMethod", typeof(Nullable<System.Int32>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidDischargeMethod, 0, 0, 10);
			// The position fields repeat the garbage-record layout: scale 3 and precision 6 for
			// degrees and minutes, so at most 999.999, plus a 2-character hemisphere indicator.
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidEndLatDegree", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidEndLatDegree, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidEndLatIndicator", typeof(System.String), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidEndLatIndicator, 2, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidEndLatMin", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidEndLatMin, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidEndLongDegree", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidEndLongDegree, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidEndLongIndicator", typeof(System.String), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidEndLongIndicator, 2, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidEndLongMin", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidEndLongMin, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidFromDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidFromDate, 0, 0, 0);
			// Source and destination tank amounts each have an initial and a final value, using
			// scale 2 and precision 15, so the largest value is 9999999999999.99.
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidFromTankFinalQty", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidFromTankFinalQty, 0, 2, 15);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidFromTankInitialQty", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidFromTankInitialQty, 0, 2, 15);
			// EidId is the primary key of this entity: a required 12-character string.
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidId", typeof(System.String), true, false, false, false, (int)EnvmanInternalWasteDischargeFieldIndex.EidId, 12, 0, 0);
			// EidSourceId and EidTankId are 12-character strings but are not flagged as foreign
			// keys.
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidSourceId", typeof(System.String), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidSourceId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidStartLatDegree", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidStartLatDegree, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidStartLatIndicator", typeof(System.String), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidStartLatIndicator, 2, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidStartLatMin", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidStartLatMin, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidStartLongDegree", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidStartLongDegree, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidStartLongIndicator", typeof(System.String), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidStartLongIndicator, 2, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidStartLongMin", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidStartLongMin, 0, 3, 6);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidTankCleaned", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidTankCleaned, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidTankId", typeof(System.String), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidTankId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidToDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidToDate, 0, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidToTankFinalQty", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidToTankFinalQty, 0, 2, 15);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidToTankId", typeof(System.String), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidToTankId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidToTankInitialQty", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidToTankInitialQty, 0, 2, 15);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidUpdatedBy", typeof(System.String), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EidUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EidUpdatedOn, 0, 0, 0);
			// Like every other foreign key in this entity, EnhId and PrtId are nullable, so a
			// discharge row can exist without any of these references.
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"EnhId", typeof(System.String), false, true, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.EnhId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"PrtId", typeof(System.String), false, true, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.PrtId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanInternalWasteDischargeFieldIndex.Rowguid, 0, 0, 0);
			// The from and to tank references come in pairs for bilge and sludge tanks. The cargo
			// tank has one reference only.
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"TbgIdFromBilgeTank", typeof(System.String), false, true, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.TbgIdFromBilgeTank, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"TbgIdToBilgeTank", typeof(System.String), false, true, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.TbgIdToBilgeTank, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"TslIdFromSludgeTank", typeof(System.String), false, true, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.TslIdFromSludgeTank, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"TslIdToSludgeTank", typeof(System.String), false, true, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.TslIdToSludgeTank, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanInternalWasteDischargeEntity", @"VtaIdCargoTank", typeof(System.String), false, true, false, true, (int)EnvmanInternalWasteDischargeFieldIndex.VtaIdCargoTank, 12, 0, 0);
		}
		/// <summary>Initializes the EnvmanlogbookDistanceRuleEntityInfos</summary>
		private void InitEnvmanlogbookDistanceRuleEntityInfos()
		{
			// Starts the logbook distance-rule entity. Its delete flag and audit fields are all
			// required, unlike most of the other entities above.
			base.AddFieldIndexEnumForElementName(typeof(EnvmanlogbookDistanceRuleFieldIndex), @"EnvmanlogbookDistanceRuleEntity");
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"EalId", typeof(System.String), false, true, false, true, (int)EnvmanlogbookDistanceRuleFieldIndex.EalId, 12, 0, 0);
			// EalId and EalIdRule are two nullable foreign keys of the same format; the suffix
			// tells them apart.
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"EalIdRule", typeof(System.String), false, true, false, true, (int)EnvmanlogbookDistanceRuleFieldIndex.EalIdRule, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"ElrCreatedBy", typeof(System.String), false, false, false, false, (int)EnvmanlogbookDistanceRuleFieldIndex.ElrCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"ElrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanlogbookDistanceRuleFieldIndex.ElrCreatedOn, 0, 0, 0);
			// The delete flag is a plain bool with nullable false, so it is always true or false
			// and never empty.
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"ElrDeleted", typeof(System.Boolean), false, false, false, false, (int)EnvmanlogbookDistanceRuleFieldIndex.ElrDeleted, 0, 0, 0);
			// The length 2147483647 is int.MaxValue, so this metadata sets no practical length cap
			// on the description.
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"ElrDescription", typeof(System.String), false, false, false, true, (int)EnvmanlogbookDistanceRuleFieldIndex.ElrDescription, 2147483647, 0, 0);
			// ElrId is the primary key of this entity: a required 12-character string.
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"ElrId", typeof(System.String), true, false, false, false, (int)EnvmanlogbookDistanceRuleFieldIndex.ElrId, 12, 0, 0);
			// Scale 2 and precision 15 give more room than the garbage description's minimum
			// distance field, which uses precision 8. A value above 999999.99 fits here but not
			// there.
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"ElrMinDistanceFromLand", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanlogbookDistanceRuleFieldIndex.ElrMinDistanceFromLand, 0, 2, 15);
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"ElrUpdatedBy", typeof(System.String), false, false, false, false, (int)EnvmanlogbookDistanceRuleFieldIndex.ElrUpdatedBy, 20, 0, 0);
			// The update stamp is required, like the creation stamp and both user names.
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"ElrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanlogbookDistanceRuleFieldIndex.ElrUpdatedOn, 0, 0, 0);
			// EntId is nullable and not flagged as a foreign key, matching the field of the same
			// name in the garbage record.
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"EntId", typeof(System.String), false, false, false, true, (int)EnvmanlogbookDistanceRuleFieldIndex.EntId, 12, 0, 0);
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanlogbookDistanceRuleFieldIndex.Rowguid, 0, 0, 0);
			// VgtId is limited to 2 characters, unlike the 12-character identifiers used elsewhere
			// in this class, and may be left empty.
			base.AddElementFieldInfo(@"EnvmanlogbookDistanceRuleEntity", @"VgtId", typeof(System.String), false, false, false, true, (int)EnvmanlogbookDistanceRuleFieldIndex.VgtId, 2, 0, 0);
		}
	}
}
