/*
 * Registers ORM field metadata with the LLBLGen Pro runtime for seven payroll-period entities, one
 * private method per entity. Each method first links a field-index enum to the entity's element
 * name. It then describes every field of that entity by name, CLR type, primary-key, foreign-key,
 * read-only and nullable flags, enum position, maximum length, scale and precision. The inherited
 * FieldInfoProviderBase keeps what these calls add, grouped by element name. Nothing here reads or
 * writes the database, so the values only stay correct as long as they agree with the schema and
 * with the enums they cite.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implementation of the FieldInfoProvider. This class is declared partial so custom code can be added without having to modify this file.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>initializes the fieldInfos collection for the entity with name: PRLPeriodInputEntity</summary>
		private void InitPRLPeriodInputEntityInfos()
		{
			// Links the element name "PRLPeriodInputEntity" to PRLPeriodInputFieldIndex before any
			// field is added. Every method in this file keeps the same order: one enum
			// registration, then one AddElementFieldInfo call per field, all using the same
			// element name string. A typo in that string would put a field under a different
			// element name.
			AddFieldIndexEnumForElementName(typeof(PRLPeriodInputFieldIndex), "PRLPeriodInputEntity");
			// After the type, the arguments are, in order: primary key, foreign key, read-only,
			// nullable, field index, maximum length, scale and precision. PpcId is therefore a
			// nullable foreign key stored as a string of at most 12 characters. Its scale and
			// precision are 0 because they apply only to numeric types.
			AddElementFieldInfo("PRLPeriodInputEntity", "PpcId", typeof(System.String), false, true, false, true,  (int)PRLPeriodInputFieldIndex.PpcId, 12, 0, 0);
			// A plain Boolean goes with a false nullable flag, so this field is declared as always
			// having a value. Other entities below use Nullable<Boolean> with a true flag for
			// their cancelled field instead.
			AddElementFieldInfo("PRLPeriodInputEntity", "PpiCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLPeriodInputFieldIndex.PpiCancelled, 0, 0, 0);
			// This audit user name is limited to 20 characters and is not nullable. The same
			// 20-character, non-nullable pattern is used for every CreatedBy and UpdatedBy field
			// in this file.
			AddElementFieldInfo("PRLPeriodInputEntity", "PpiCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLPeriodInputFieldIndex.PpiCreatedBy, 20, 0, 0);
			// Non-string, non-numeric fields such as this DateTime pass 0 for length, scale and
			// precision. The CreatedOn and UpdatedOn audit dates are non-nullable throughout the
			// file.
			AddElementFieldInfo("PRLPeriodInputEntity", "PpiCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPeriodInputFieldIndex.PpiCreatedOn, 0, 0, 0);
			// With scale 2 and precision 18, a value can have 18 digits in total, two of them
			// after the point. The largest value is therefore 9999999999999999.99, which has 16
			// integer digits. The Nullable<Decimal> type goes together with true in the nullable
			// flag.
			AddElementFieldInfo("PRLPeriodInputEntity", "PpiEstContractualEarningValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PRLPeriodInputFieldIndex.PpiEstContractualEarningValue, 0, 2, 18);
			// PpiId is the primary key because the first flag is true. Like every primary key in
			// this file, it is not nullable and is a 12-character string. Twelve characters is the
			// length used for every string id field here.
			AddElementFieldInfo("PRLPeriodInputEntity", "PpiId", typeof(System.String), true, false, false, false,  (int)PRLPeriodInputFieldIndex.PpiId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodInputEntity", "PpiIsManualInput", typeof(System.Boolean), false, false, false, false,  (int)PRLPeriodInputFieldIndex.PpiIsManualInput, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodInputEntity", "PpiUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLPeriodInputFieldIndex.PpiUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLPeriodInputEntity", "PpiUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPeriodInputFieldIndex.PpiUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodInputEntity", "PpiValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PRLPeriodInputFieldIndex.PpiValue, 0, 2, 18);
			AddElementFieldInfo("PRLPeriodInputEntity", "PsnId", typeof(System.String), false, true, false, true,  (int)PRLPeriodInputFieldIndex.PsnId, 12, 0, 0);
			// Each entity in this file ends with a non-nullable Guid named Rowguid that carries no
			// key flags.
			AddElementFieldInfo("PRLPeriodInputEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLPeriodInputFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initializes the fieldInfos collection for the entity with name: PrlPeriodInvalidAllotmentEntity</summary>
		private void InitPrlPeriodInvalidAllotmentEntityInfos()
		{
			// Same pattern for PrlPeriodInvalidAllotmentEntity. The enum passed here must be the
			// one whose members are cast for the field indexes below.
			AddFieldIndexEnumForElementName(typeof(PrlPeriodInvalidAllotmentFieldIndex), "PrlPeriodInvalidAllotmentEntity");
			// Fields are listed in alphabetical order of name. The slot each one takes is given by
			// its field-index argument, not by the order of these calls.
			AddElementFieldInfo("PrlPeriodInvalidAllotmentEntity", "PpaCreatedBy", typeof(System.String), false, false, false, false,  (int)PrlPeriodInvalidAllotmentFieldIndex.PpaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlPeriodInvalidAllotmentEntity", "PpaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlPeriodInvalidAllotmentFieldIndex.PpaCreatedOn, 0, 0, 0);
			// PpaError holds nullable text of up to 1000 characters, the widest string length used
			// in this file.
			AddElementFieldInfo("PrlPeriodInvalidAllotmentEntity", "PpaError", typeof(System.String), false, false, false, true,  (int)PrlPeriodInvalidAllotmentFieldIndex.PpaError, 1000, 0, 0);
			// PpaId is this entity's primary key, non-nullable and 12 characters long.
			AddElementFieldInfo("PrlPeriodInvalidAllotmentEntity", "PpaId", typeof(System.String), true, false, false, false,  (int)PrlPeriodInvalidAllotmentFieldIndex.PpaId, 12, 0, 0);
			// PpaIsResolved is a non-nullable Boolean, so the metadata requires an explicit true
			// or false for every row.
			AddElementFieldInfo("PrlPeriodInvalidAllotmentEntity", "PpaIsResolved", typeof(System.Boolean), false, false, false, false,  (int)PrlPeriodInvalidAllotmentFieldIndex.PpaIsResolved, 0, 0, 0);
			AddElementFieldInfo("PrlPeriodInvalidAllotmentEntity", "PpaUpdatedBy", typeof(System.String), false, false, false, false,  (int)PrlPeriodInvalidAllotmentFieldIndex.PpaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlPeriodInvalidAllotmentEntity", "PpaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlPeriodInvalidAllotmentFieldIndex.PpaUpdatedOn, 0, 0, 0);
			// PtaId is a foreign key whose nullable flag is false. It is the only foreign key in
			// this file declared that way, so every row of this entity is required to carry a
			// value for it.
			AddElementFieldInfo("PrlPeriodInvalidAllotmentEntity", "PtaId", typeof(System.String), false, true, false, false,  (int)PrlPeriodInvalidAllotmentFieldIndex.PtaId, 12, 0, 0);
			AddElementFieldInfo("PrlPeriodInvalidAllotmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlPeriodInvalidAllotmentFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initializes the fieldInfos collection for the entity with name: PRLPeriodStageEntity</summary>
		private void InitPRLPeriodStageEntityInfos()
		{
			// Registers PRLPeriodStageFieldIndex for PRLPeriodStageEntity. This entity has no
			// foreign-key fields.
			AddFieldIndexEnumForElementName(typeof(PRLPeriodStageFieldIndex), "PRLPeriodStageEntity");
			// PrsDescription is a required string of at most 50 characters.
			AddElementFieldInfo("PRLPeriodStageEntity", "PrsDescription", typeof(System.String), false, false, false, false,  (int)PRLPeriodStageFieldIndex.PrsDescription, 50, 0, 0);
			// PrsId is the primary key of the stage entity.
			AddElementFieldInfo("PRLPeriodStageEntity", "PrsId", typeof(System.String), true, false, false, false,  (int)PRLPeriodStageFieldIndex.PrsId, 12, 0, 0);
			// PrsOffice, PrsOpen and PrsPaid are three separate non-nullable Boolean flags rather
			// than a single coded value.
			AddElementFieldInfo("PRLPeriodStageEntity", "PrsOffice", typeof(System.Boolean), false, false, false, false,  (int)PRLPeriodStageFieldIndex.PrsOffice, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodStageEntity", "PrsOpen", typeof(System.Boolean), false, false, false, false,  (int)PRLPeriodStageFieldIndex.PrsOpen, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodStageEntity", "PrsPaid", typeof(System.Boolean), false, false, false, false,  (int)PRLPeriodStageFieldIndex.PrsPaid, 0, 0, 0);
			// For Int16, a precision of 5 and a scale of 0 mean up to five whole digits, which
			// covers the type's range up to 32767. The field is nullable, so a stage may have no
			// sequence number.
			AddElementFieldInfo("PRLPeriodStageEntity", "PrsSeq", typeof(System.Nullable<System.Int16>), false, false, false, true,  (int)PRLPeriodStageFieldIndex.PrsSeq, 0, 0, 5);
			AddElementFieldInfo("PRLPeriodStageEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLPeriodStageFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initializes the fieldInfos collection for the entity with name: PrlPeriodTimeSheetEntity</summary>
		private void InitPrlPeriodTimeSheetEntityInfos()
		{
			// Registers PrlPeriodTimeSheetFieldIndex. This entity has the most fields in the file,
			// including one decimal field for each day of a month.
			AddFieldIndexEnumForElementName(typeof(PrlPeriodTimeSheetFieldIndex), "PrlPeriodTimeSheetEntity");
			// CrwId is a nullable 12-character id that is not flagged as a foreign key. The
			// metadata therefore treats it as a plain column and not as a relationship.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "CrwId", typeof(System.String), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.CrwId, 12, 0, 0);
			// PalIdStatus follows the same pattern: a nullable string id without the foreign-key
			// flag.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PalIdStatus", typeof(System.String), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PalIdStatus, 12, 0, 0);
			// PpcId and PtkId are nullable foreign keys on the time sheet.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PpcId", typeof(System.String), false, true, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PpcId, 12, 0, 0);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtkId", typeof(System.String), false, true, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtkId, 12, 0, 0);
			// PtsActingPeriodDate is a Nullable<DateTime>, unlike the required audit dates. A row
			// can leave it empty.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsActingPeriodDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsActingPeriodDate, 0, 0, 0);
			// PtsCancelled is Nullable<Boolean>, so null is a third state distinct from false. In
			// PRLPeriodInputEntity, by contrast, PpiCancelled is a required Boolean.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsCancelled, 0, 0, 0);
			// PtsComments is nullable free text of up to 1000 characters.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsComments", typeof(System.String), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsComments, 1000, 0, 0);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsCreatedBy", typeof(System.String), false, false, false, false,  (int)PrlPeriodTimeSheetFieldIndex.PtsCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlPeriodTimeSheetFieldIndex.PtsCreatedOn, 0, 0, 0);
			// PtsCrewName is a nullable string of up to 255 characters, the same limit used for
			// PtsRankDescription.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsCrewName", typeof(System.String), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsCrewName, 255, 0, 0);
			// Each day field is decimal with precision 4 and scale 2, which leaves two integer
			// digits. The largest value is 99.99; for example, 7.5 fits as 7.50, while 100 does
			// not fit. All day fields are nullable, so a day with no entry can stay null instead
			// of 0.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay1, 0, 2, 4);
			// The day fields follow text order (PtsDay1, PtsDay10 through PtsDay19, then PtsDay2),
			// not day order.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay10", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay10, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay11", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay11, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay12", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay12, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay13", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay13, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay14", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay14, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay15", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay15, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay16", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay16, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay17", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay17, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay18", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay18, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay19", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay19, 0, 2, 4);
			// PtsDay2 appears after PtsDay19 only because of name sorting. Its place in the field
			// set comes from PrlPeriodTimeSheetFieldIndex.PtsDay2.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay2, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay20", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay20, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay21", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay21, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay22", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay22, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay23", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay23, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay24", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay24, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay25", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay25, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay26", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay26, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay27", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay27, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay28", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay28, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay29", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay29, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay3, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay30", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay30, 0, 2, 4);
			// PtsDay31 is the highest day field. With PtsDay1 through PtsDay31 there are 31 day
			// fields, enough for the longest month.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay31", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay31, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay4", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay4, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay5", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay5, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay6", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay6, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay7", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay7, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay8", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay8, 0, 2, 4);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsDay9", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsDay9, 0, 2, 4);
			// PtsId is the time sheet's primary key. PrlPeriodTimeSheetPayscaleEntity declares a
			// foreign-key field with the same name and the same 12-character length.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsId", typeof(System.String), true, false, false, false,  (int)PrlPeriodTimeSheetFieldIndex.PtsId, 12, 0, 0);
			// PtsIsLeaver is a nullable Boolean, so it may be left unset.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsIsLeaver", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsIsLeaver, 0, 0, 0);
			// PtsRankDescription sits alongside RnkId, a nullable 12-character id that is not
			// flagged as a foreign key.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsRankDescription", typeof(System.String), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsRankDescription, 255, 0, 0);
			// PtsStationArrivedDate is an optional date, nullable like PtsActingPeriodDate.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsStationArrivedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.PtsStationArrivedDate, 0, 0, 0);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsUpdatedBy", typeof(System.String), false, false, false, false,  (int)PrlPeriodTimeSheetFieldIndex.PtsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "PtsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlPeriodTimeSheetFieldIndex.PtsUpdatedOn, 0, 0, 0);
			// RnkId is a nullable 12-character id without the foreign-key flag.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "RnkId", typeof(System.String), false, false, false, true,  (int)PrlPeriodTimeSheetFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlPeriodTimeSheetFieldIndex.Rowguid, 0, 0, 0);
			// SetId is the last field in alphabetical order and is a nullable foreign key.
			AddElementFieldInfo("PrlPeriodTimeSheetEntity", "SetId", typeof(System.String), false, true, false, true,  (int)PrlPeriodTimeSheetFieldIndex.SetId, 12, 0, 0);
		}

		/// <summary>initializes the fieldInfos collection for the entity with name: PrlPeriodTimeSheetPayscaleEntity</summary>
		private void InitPrlPeriodTimeSheetPayscaleEntityInfos()
		{
			// Registers PrlPeriodTimeSheetPayscaleFieldIndex for the payscale-per-time-sheet
			// entity.
			AddFieldIndexEnumForElementName(typeof(PrlPeriodTimeSheetPayscaleFieldIndex), "PrlPeriodTimeSheetPayscaleEntity");
			// PsnId is a nullable foreign key. The same field name and length appear in the input,
			// vessel-map and transaction entities.
			AddElementFieldInfo("PrlPeriodTimeSheetPayscaleEntity", "PsnId", typeof(System.String), false, true, false, true,  (int)PrlPeriodTimeSheetPayscaleFieldIndex.PsnId, 12, 0, 0);
			// PspCancelled is a nullable Boolean, matching PtsCancelled on the time sheet.
			AddElementFieldInfo("PrlPeriodTimeSheetPayscaleEntity", "PspCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PrlPeriodTimeSheetPayscaleFieldIndex.PspCancelled, 0, 0, 0);
			AddElementFieldInfo("PrlPeriodTimeSheetPayscaleEntity", "PspCreatedBy", typeof(System.String), false, false, false, false,  (int)PrlPeriodTimeSheetPayscaleFieldIndex.PspCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlPeriodTimeSheetPayscaleEntity", "PspCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlPeriodTimeSheetPayscaleFieldIndex.PspCreatedOn, 0, 0, 0);
			// PspId is this entity's primary key.
			AddElementFieldInfo("PrlPeriodTimeSheetPayscaleEntity", "PspId", typeof(System.String), true, false, false, false,  (int)PrlPeriodTimeSheetPayscaleFieldIndex.PspId, 12, 0, 0);
			AddElementFieldInfo("PrlPeriodTimeSheetPayscaleEntity", "PspUpdatedBy", typeof(System.String), false, false, false, false,  (int)PrlPeriodTimeSheetPayscaleFieldIndex.PspUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlPeriodTimeSheetPayscaleEntity", "PspUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlPeriodTimeSheetPayscaleFieldIndex.PspUpdatedOn, 0, 0, 0);
			// PspValue is decimal(18,2) and nullable, the same shape used for the money-like
			// values in the input and transaction entities.
			AddElementFieldInfo("PrlPeriodTimeSheetPayscaleEntity", "PspValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PrlPeriodTimeSheetPayscaleFieldIndex.PspValue, 0, 2, 18);
			// PtsId is a nullable foreign key with the same name and length as the time sheet's
			// primary key.
			AddElementFieldInfo("PrlPeriodTimeSheetPayscaleEntity", "PtsId", typeof(System.String), false, true, false, true,  (int)PrlPeriodTimeSheetPayscaleFieldIndex.PtsId, 12, 0, 0);
			AddElementFieldInfo("PrlPeriodTimeSheetPayscaleEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlPeriodTimeSheetPayscaleFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initializes the fieldInfos collection for the entity with name: PrlPeriodTimesheetPayscaleVesselMapEntity</summary>
		private void InitPrlPeriodTimesheetPayscaleVesselMapEntityInfos()
		{
			// Registers PrlPeriodTimesheetPayscaleVesselMapFieldIndex. The element name spells
			// "Timesheet" in lower case here, and it must match that exactly.
			AddFieldIndexEnumForElementName(typeof(PrlPeriodTimesheetPayscaleVesselMapFieldIndex), "PrlPeriodTimesheetPayscaleVesselMapEntity");
			// PsnId and VesId are this entity's two foreign keys, and both are nullable.
			AddElementFieldInfo("PrlPeriodTimesheetPayscaleVesselMapEntity", "PsnId", typeof(System.String), false, true, false, true,  (int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PsnId, 12, 0, 0);
			// PvmCancelled follows the nullable cancelled-flag pattern.
			AddElementFieldInfo("PrlPeriodTimesheetPayscaleVesselMapEntity", "PvmCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmCancelled, 0, 0, 0);
			AddElementFieldInfo("PrlPeriodTimesheetPayscaleVesselMapEntity", "PvmCreatedBy", typeof(System.String), false, false, false, false,  (int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlPeriodTimesheetPayscaleVesselMapEntity", "PvmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmCreatedOn, 0, 0, 0);
			// PvmId is the primary key of the vessel-map entity.
			AddElementFieldInfo("PrlPeriodTimesheetPayscaleVesselMapEntity", "PvmId", typeof(System.String), true, false, false, false,  (int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmId, 12, 0, 0);
			AddElementFieldInfo("PrlPeriodTimesheetPayscaleVesselMapEntity", "PvmUpdatedBy", typeof(System.String), false, false, false, false,  (int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlPeriodTimesheetPayscaleVesselMapEntity", "PvmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PrlPeriodTimesheetPayscaleVesselMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.Rowguid, 0, 0, 0);
			// VesId is the second nullable foreign key, listed last because of alphabetical order.
			AddElementFieldInfo("PrlPeriodTimesheetPayscaleVesselMapEntity", "VesId", typeof(System.String), false, true, false, true,  (int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>initializes the fieldInfos collection for the entity with name: PRLPeriodTran2Entity</summary>
		private void InitPRLPeriodTran2EntityInfos()
		{
			// Registers PRLPeriodTran2FieldIndex. This entity declares seven string foreign keys:
			// CalId, CpcId, ObaIdOnboardTx, PecId, PpcId, PphId and PsnId. All seven are nullable.
			AddFieldIndexEnumForElementName(typeof(PRLPeriodTran2FieldIndex), "PRLPeriodTran2Entity");
			// CalId is a nullable foreign key; the other foreign keys below follow the same
			// 12-character, nullable pattern.
			AddElementFieldInfo("PRLPeriodTran2Entity", "CalId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTran2FieldIndex.CalId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTran2Entity", "CpcId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTran2FieldIndex.CpcId, 12, 0, 0);
			// EddId is a nullable Int32 with precision 10, enough for the ten digits of
			// 2147483647. Despite its name, it is not flagged as a foreign key, and its length is
			// 0 because it is not a string.
			AddElementFieldInfo("PRLPeriodTran2Entity", "EddId", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLPeriodTran2FieldIndex.EddId, 0, 0, 10);
			// ObaIdOnboardTx is a nullable foreign key whose name does not end in "Id".
			AddElementFieldInfo("PRLPeriodTran2Entity", "ObaIdOnboardTx", typeof(System.String), false, true, false, true,  (int)PRLPeriodTran2FieldIndex.ObaIdOnboardTx, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTran2Entity", "PecId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTran2FieldIndex.PecId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpcId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTran2FieldIndex.PpcId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTran2Entity", "PphId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTran2FieldIndex.PphId, 12, 0, 0);
			// PpoCancelled is a required Boolean, while PpoGenerated and PpoIsManualAdjustment on
			// this same entity are nullable.
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLPeriodTran2FieldIndex.PpoCancelled, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLPeriodTran2FieldIndex.PpoCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPeriodTran2FieldIndex.PpoCreatedOn, 0, 0, 0);
			// PpoEstContractualEarningValue uses the same decimal(18,2) nullable shape as
			// PpiEstContractualEarningValue in the input entity.
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoEstContractualEarningValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PRLPeriodTran2FieldIndex.PpoEstContractualEarningValue, 0, 2, 18);
			// PpoFormula and PpoFormulaValue are both nullable strings of up to 1000 characters,
			// stored as text and not as numbers.
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoFormula", typeof(System.String), false, false, false, true,  (int)PRLPeriodTran2FieldIndex.PpoFormula, 1000, 0, 0);
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoFormulaValue", typeof(System.String), false, false, false, true,  (int)PRLPeriodTran2FieldIndex.PpoFormulaValue, 1000, 0, 0);
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoGenerated", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLPeriodTran2FieldIndex.PpoGenerated, 0, 0, 0);
			// PpoId is the transaction's primary key.
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoId", typeof(System.String), true, false, false, false,  (int)PRLPeriodTran2FieldIndex.PpoId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoIsManualAdjustment", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLPeriodTran2FieldIndex.PpoIsManualAdjustment, 0, 0, 0);
			// PpoTransactionDate is a nullable date, separate from the required audit dates.
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoTransactionDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PRLPeriodTran2FieldIndex.PpoTransactionDate, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLPeriodTran2FieldIndex.PpoUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPeriodTran2FieldIndex.PpoUpdatedOn, 0, 0, 0);
			// PpoValue is nullable decimal(18,2), so its largest value is 9999999999999999.99.
			AddElementFieldInfo("PRLPeriodTran2Entity", "PpoValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PRLPeriodTran2FieldIndex.PpoValue, 0, 2, 18);
			// PsnId is the last of the seven nullable foreign keys.
			AddElementFieldInfo("PRLPeriodTran2Entity", "PsnId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTran2FieldIndex.PsnId, 12, 0, 0);
			// Rowguid closes the transaction entity as a required Guid with no key flags.
			AddElementFieldInfo("PRLPeriodTran2Entity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLPeriodTran2FieldIndex.Rowguid, 0, 0, 0);

		}
	}
}
