/*
 * Records ORM field metadata for twelve entities in the LLBLGen Pro field info provider base
 * class, each entity in its own private init method. Every method first ties the entity's
 * field-index enum type to its element name string. It then makes one AddElementFieldInfo call per
 * field giving the .NET type, the primary-key, foreign-key, read-only and nullable flags, the
 * field's enum index cast to int, and then max length, scale and precision. The methods share no
 * state of their own; everything they register is held by the base class under the element name
 * strings, so a name spelled differently from its entity's other calls would register a separate
 * element.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which inits the meta data information of the fields of elements (entities and typed views) which are defined in the project it is in</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region Init methods
		/// <summary>
		/// Registers the twenty-five fields of PRLPortageTemplateEntity. Calls are listed
		/// alphabetically by field name, but each field's position comes from the
		/// PRLPortageTemplateFieldIndex value passed in, so reordering these lines changes no
		/// index. Removing a line leaves that enum member with no metadata.
		/// </summary>
		private void InitPRLPortageTemplateEntityInfos()
		{
			// Comes before the field calls so the enum type for "PRLPortageTemplateEntity" is
			// known under the same name string the following calls use; the name must match them
			// character for character.
			base.AddFieldIndexEnumForElementName(typeof(PRLPortageTemplateFieldIndex), "PRLPortageTemplateEntity");
			// Argument order is element name, field name, .NET type, then four flags (primary key,
			// foreign key, read-only, nullable), then the enum index as int, max length, scale and
			// precision. For Rowguid all flags are false and all three sizes are 0, so it is a
			// required Guid with no length or numeric size.
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeActive", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeActive, 0, 0, 0);
			// A Nullable<bool> type goes together with the fourth flag set to true, while plain
			// bool fields such as TpeActive pass false; changing one without the other leaves the
			// type and the nullable flag disagreeing.
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeBalStart", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPortageTemplateFieldIndex.TpeBalStart, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeBasicWsdisp", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeBasicWsdisp, 0, 0, 0);
			// Strings carry their maximum length in the first size argument, here 20 characters,
			// and this audit field is flagged nullable, unlike the DateTime TpeCreatedOn below,
			// which is non-nullable.
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeCreatedBy", typeof(System.String), false, false, false, true,  (int)PRLPortageTemplateFieldIndex.TpeCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeDeductDisp", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPortageTemplateFieldIndex.TpeDeductDisp, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeDefault", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeDefault, 0, 0, 0);
			// TpeDescription is a required string of at most 128 characters; the nullable flag is
			// false even though System.String can hold null, so the flag and not the CLR type
			// states whether the column accepts null.
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeDescription", typeof(System.String), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeDescription, 128, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeEarnDisp", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeEarnDisp, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeEarnSumDisp", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPortageTemplateFieldIndex.TpeEarnSumDisp, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeEmpNameDisp", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeEmpNameDisp, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeEndDisp", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeEndDisp, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeFinalDisp", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPortageTemplateFieldIndex.TpeFinalDisp, 0, 0, 0);
			// The first flag is true only here, making TpeId the sole primary key of this entity;
			// like the keys of all twelve entities in this class, it is a non-nullable string
			// capped at 12 characters.
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeId", typeof(System.String), true, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeId, 12, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeLoadPayscale", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPortageTemplateFieldIndex.TpeLoadPayscale, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeObdaysDisp", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeObdaysDisp, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeOthrsDisp", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeOthrsDisp, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeOtrateDisp", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeOtrateDisp, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeRankDisp", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeRankDisp, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeShortCode", typeof(System.String), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeShortCode, 12, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeStartDisp", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeStartDisp, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeTravelDays", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPortageTemplateFieldIndex.TpeTravelDays, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeUpdatedBy", typeof(System.String), false, false, false, true,  (int)PRLPortageTemplateFieldIndex.TpeUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateEntity", "TpeUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPortageTemplateFieldIndex.TpeUpdatedOn, 0, 0, 0);
		}
		/// <summary>
		/// Registers the sixteen fields of PRLPortageTemplateItemEntity with the same pattern,
		/// against the PRLPortageTemplateItemFieldIndex enum.
		/// </summary>
		private void InitPRLPortageTemplateItemEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PRLPortageTemplateItemFieldIndex), "PRLPortageTemplateItemEntity");
			// PsnId is a required 12-character string, yet its foreign-key flag is false, so the
			// metadata records no key role for it.
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PsnId", typeof(System.String), false, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.PsnId, 12, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiAllowNulls", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.PtiAllowNulls, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.PtiCancelled, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiCreatedBy", typeof(System.String), false, false, false, true,  (int)PRLPortageTemplateItemFieldIndex.PtiCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.PtiCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiDateBased", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.PtiDateBased, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiEarnings", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.PtiEarnings, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiId", typeof(System.String), true, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.PtiId, 12, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiOverrideDesc", typeof(System.String), false, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.PtiOverrideDesc, 128, 0, 0);
			// Int32 fields pass precision 10, the digit count of Int32.MaxValue (2,147,483,647),
			// with scale 0; PtiRepseq is nullable while PtiSeq on the next line is not.
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiRepseq", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PRLPortageTemplateItemFieldIndex.PtiRepseq, 0, 0, 10);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiSeq", typeof(System.Int32), false, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.PtiSeq, 0, 0, 10);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiUpdateble", typeof(System.Boolean), false, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.PtiUpdateble, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiUpdatedBy", typeof(System.String), false, false, false, true,  (int)PRLPortageTemplateItemFieldIndex.PtiUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "PtiUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.PtiUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.Rowguid, 0, 0, 0);
			// TpeId has the same name and 12-character length as the key of
			// PRLPortageTemplateEntity, but here both key flags are false and it is not nullable.
			base.AddElementFieldInfo("PRLPortageTemplateItemEntity", "TpeId", typeof(System.String), false, false, false, false,  (int)PRLPortageTemplateItemFieldIndex.TpeId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the eleven fields of PRLScheduleActivitiesDetailEntity against
		/// PRLScheduleActivitiesDetailFieldIndex.
		/// </summary>
		private void InitPRLScheduleActivitiesDetailEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PRLScheduleActivitiesDetailFieldIndex), "PRLScheduleActivitiesDetailEntity");
			// The second flag is true, so PalIdStatus is recorded as a foreign key; it is also
			// nullable, so a row may leave this reference empty.
			base.AddElementFieldInfo("PRLScheduleActivitiesDetailEntity", "PalIdStatus", typeof(System.String), false, true, false, true,  (int)PRLScheduleActivitiesDetailFieldIndex.PalIdStatus, 12, 0, 0);
			base.AddElementFieldInfo("PRLScheduleActivitiesDetailEntity", "PalValue", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PRLScheduleActivitiesDetailFieldIndex.PalValue, 0, 0, 10);
			base.AddElementFieldInfo("PRLScheduleActivitiesDetailEntity", "PsdCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLScheduleActivitiesDetailFieldIndex.PsdCancelled, 0, 0, 0);
			// In this entity both CreatedBy and UpdatedBy are non-nullable strings of length 20,
			// whereas the portage template entities flag the same audit strings nullable.
			base.AddElementFieldInfo("PRLScheduleActivitiesDetailEntity", "PsdCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLScheduleActivitiesDetailFieldIndex.PsdCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLScheduleActivitiesDetailEntity", "PsdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLScheduleActivitiesDetailFieldIndex.PsdCreatedOn, 0, 0, 0);
			// PsdId is the only field here with the primary-key flag set.
			base.AddElementFieldInfo("PRLScheduleActivitiesDetailEntity", "PsdId", typeof(System.String), true, false, false, false,  (int)PRLScheduleActivitiesDetailFieldIndex.PsdId, 12, 0, 0);
			base.AddElementFieldInfo("PRLScheduleActivitiesDetailEntity", "PsdSequenceNumber", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PRLScheduleActivitiesDetailFieldIndex.PsdSequenceNumber, 0, 0, 10);
			base.AddElementFieldInfo("PRLScheduleActivitiesDetailEntity", "PsdUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLScheduleActivitiesDetailFieldIndex.PsdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLScheduleActivitiesDetailEntity", "PsdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLScheduleActivitiesDetailFieldIndex.PsdUpdatedOn, 0, 0, 0);
			// PstId is a nullable foreign key of 12 characters, matching the length of PstId, the
			// primary key registered in PRLScheduleActivitiesTemplateEntity below.
			base.AddElementFieldInfo("PRLScheduleActivitiesDetailEntity", "PstId", typeof(System.String), false, true, false, true,  (int)PRLScheduleActivitiesDetailFieldIndex.PstId, 12, 0, 0);
			base.AddElementFieldInfo("PRLScheduleActivitiesDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLScheduleActivitiesDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the nine fields of PRLScheduleActivitiesTemplateEntity against
		/// PRLScheduleActivitiesTemplateFieldIndex.
		/// </summary>
		private void InitPRLScheduleActivitiesTemplateEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PRLScheduleActivitiesTemplateFieldIndex), "PRLScheduleActivitiesTemplateEntity");
			base.AddElementFieldInfo("PRLScheduleActivitiesTemplateEntity", "PstCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLScheduleActivitiesTemplateFieldIndex.PstCancelled, 0, 0, 0);
			base.AddElementFieldInfo("PRLScheduleActivitiesTemplateEntity", "PstCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLScheduleActivitiesTemplateFieldIndex.PstCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLScheduleActivitiesTemplateEntity", "PstCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLScheduleActivitiesTemplateFieldIndex.PstCreatedOn, 0, 0, 0);
			// PstDefault is a Nullable<bool> with the nullable flag set, so three states (true,
			// false, null) can be stored.
			base.AddElementFieldInfo("PRLScheduleActivitiesTemplateEntity", "PstDefault", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLScheduleActivitiesTemplateFieldIndex.PstDefault, 0, 0, 0);
			base.AddElementFieldInfo("PRLScheduleActivitiesTemplateEntity", "PstId", typeof(System.String), true, false, false, false,  (int)PRLScheduleActivitiesTemplateFieldIndex.PstId, 12, 0, 0);
			// PstName allows up to 500 characters and is nullable.
			base.AddElementFieldInfo("PRLScheduleActivitiesTemplateEntity", "PstName", typeof(System.String), false, false, false, true,  (int)PRLScheduleActivitiesTemplateFieldIndex.PstName, 500, 0, 0);
			base.AddElementFieldInfo("PRLScheduleActivitiesTemplateEntity", "PstUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLScheduleActivitiesTemplateFieldIndex.PstUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLScheduleActivitiesTemplateEntity", "PstUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLScheduleActivitiesTemplateFieldIndex.PstUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLScheduleActivitiesTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLScheduleActivitiesTemplateFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the fourteen fields of PrlSeniorityRateEntity; note the casing "Prl" in both
		/// the enum type and the element name string, which must stay identical across all calls in
		/// this method.
		/// </summary>
		private void InitPrlSeniorityRateEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PrlSeniorityRateFieldIndex), "PrlSeniorityRateEntity");
			// PhaId and RnkId are the foreign keys of this entity, and unlike the foreign keys in
			// the schedule detail entity they are non-nullable, so both references are required.
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "PhaId", typeof(System.String), false, true, false, false,  (int)PrlSeniorityRateFieldIndex.PhaId, 12, 0, 0);
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "PssCancelled", typeof(System.Boolean), false, false, false, false,  (int)PrlSeniorityRateFieldIndex.PssCancelled, 0, 0, 0);
			// Decimal fields pass scale 2 and precision 18, meaning at most 18 digits with 2 after
			// the point; for example 1234567890123456.78 fits, while a value with 17 digits before
			// the point does not.
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "PssCompanySeniorityRates", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlSeniorityRateFieldIndex.PssCompanySeniorityRates, 0, 2, 18);
			// The year counts are nullable Int32 with precision 10, next to the nullable decimal
			// rates they pair with by name.
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "PssCompanySeniorityYears", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlSeniorityRateFieldIndex.PssCompanySeniorityYears, 0, 0, 10);
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "PssCreatedBy", typeof(System.String), false, false, false, false,  (int)PrlSeniorityRateFieldIndex.PssCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "PssCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlSeniorityRateFieldIndex.PssCreatedOn, 0, 0, 0);
			// PssId is the single primary-key field of this entity.
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "PssId", typeof(System.String), true, false, false, false,  (int)PrlSeniorityRateFieldIndex.PssId, 12, 0, 0);
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "PssRankSeniorityRates", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlSeniorityRateFieldIndex.PssRankSeniorityRates, 0, 2, 18);
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "PssRankSeniorityYears", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlSeniorityRateFieldIndex.PssRankSeniorityYears, 0, 0, 10);
			// PssSeniorityMaximum uses the same decimal sizing as the rate fields: scale 2,
			// precision 18, nullable.
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "PssSeniorityMaximum", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlSeniorityRateFieldIndex.PssSeniorityMaximum, 0, 2, 18);
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "PssUpdatedBy", typeof(System.String), false, false, false, false,  (int)PrlSeniorityRateFieldIndex.PssUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "PssUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlSeniorityRateFieldIndex.PssUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "RnkId", typeof(System.String), false, true, false, false,  (int)PrlSeniorityRateFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("PrlSeniorityRateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlSeniorityRateFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the twelve fields of PrlTransactionCommentEntity against
		/// PrlTransactionCommentFieldIndex.
		/// </summary>
		private void InitPrlTransactionCommentEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PrlTransactionCommentFieldIndex), "PrlTransactionCommentEntity");
			// PlaId, PpiId and PpoId are each flagged as a nullable foreign key of 12 characters,
			// so a comment row can hold any subset of the three references, including none.
			base.AddElementFieldInfo("PrlTransactionCommentEntity", "PlaId", typeof(System.String), false, true, false, true,  (int)PrlTransactionCommentFieldIndex.PlaId, 12, 0, 0);
			base.AddElementFieldInfo("PrlTransactionCommentEntity", "PpiId", typeof(System.String), false, true, false, true,  (int)PrlTransactionCommentFieldIndex.PpiId, 12, 0, 0);
			base.AddElementFieldInfo("PrlTransactionCommentEntity", "PpoId", typeof(System.String), false, true, false, true,  (int)PrlTransactionCommentFieldIndex.PpoId, 12, 0, 0);
			// PtcCancelled is a nullable bool here, while the Cancelled fields of several other
			// entities in this class are plain required bools.
			base.AddElementFieldInfo("PrlTransactionCommentEntity", "PtcCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PrlTransactionCommentFieldIndex.PtcCancelled, 0, 0, 0);
			// PtcComments takes up to 2048 characters and may be null.
			base.AddElementFieldInfo("PrlTransactionCommentEntity", "PtcComments", typeof(System.String), false, false, false, true,  (int)PrlTransactionCommentFieldIndex.PtcComments, 2048, 0, 0);
			base.AddElementFieldInfo("PrlTransactionCommentEntity", "PtcCreatedBy", typeof(System.String), false, false, false, false,  (int)PrlTransactionCommentFieldIndex.PtcCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrlTransactionCommentEntity", "PtcCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlTransactionCommentFieldIndex.PtcCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PrlTransactionCommentEntity", "PtcId", typeof(System.String), true, false, false, false,  (int)PrlTransactionCommentFieldIndex.PtcId, 12, 0, 0);
			base.AddElementFieldInfo("PrlTransactionCommentEntity", "PtcIsRequiredInPayslip", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PrlTransactionCommentFieldIndex.PtcIsRequiredInPayslip, 0, 0, 0);
			base.AddElementFieldInfo("PrlTransactionCommentEntity", "PtcUpdatedBy", typeof(System.String), false, false, false, false,  (int)PrlTransactionCommentFieldIndex.PtcUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrlTransactionCommentEntity", "PtcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlTransactionCommentFieldIndex.PtcUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PrlTransactionCommentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlTransactionCommentFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the eleven fields of PrltravelPayCalculationEntity; the lower-case "travel"
		/// appears in both the enum type and the name string and has to be kept that way for the
		/// calls to agree.
		/// </summary>
		private void InitPrltravelPayCalculationEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PrltravelPayCalculationFieldIndex), "PrltravelPayCalculationEntity");
			// PsnCode is a nullable string of up to 64 characters with no key flag, which differs
			// from the 12-character PsnId stored in the template item entity.
			base.AddElementFieldInfo("PrltravelPayCalculationEntity", "PsnCode", typeof(System.String), false, false, false, true,  (int)PrltravelPayCalculationFieldIndex.PsnCode, 64, 0, 0);
			base.AddElementFieldInfo("PrltravelPayCalculationEntity", "PtaCreatedBy", typeof(System.String), false, false, false, false,  (int)PrltravelPayCalculationFieldIndex.PtaCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrltravelPayCalculationEntity", "PtaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrltravelPayCalculationFieldIndex.PtaCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PrltravelPayCalculationEntity", "PtaUpdatedBy", typeof(System.String), false, false, false, false,  (int)PrltravelPayCalculationFieldIndex.PtaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrltravelPayCalculationEntity", "PtaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrltravelPayCalculationFieldIndex.PtaUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PrltravelPayCalculationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrltravelPayCalculationFieldIndex.Rowguid, 0, 0, 0);
			// TppDescription allows 1000 characters and TppName, further down, 250; both are
			// nullable.
			base.AddElementFieldInfo("PrltravelPayCalculationEntity", "TppDescription", typeof(System.String), false, false, false, true,  (int)PrltravelPayCalculationFieldIndex.TppDescription, 1000, 0, 0);
			// TppId is the primary key; the audit fields above use the Pta prefix rather than Tpp,
			// and the names are registered exactly as written.
			base.AddElementFieldInfo("PrltravelPayCalculationEntity", "TppId", typeof(System.String), true, false, false, false,  (int)PrltravelPayCalculationFieldIndex.TppId, 12, 0, 0);
			base.AddElementFieldInfo("PrltravelPayCalculationEntity", "TppIsCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PrltravelPayCalculationFieldIndex.TppIsCancelled, 0, 0, 0);
			base.AddElementFieldInfo("PrltravelPayCalculationEntity", "TppIsDefault", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PrltravelPayCalculationFieldIndex.TppIsDefault, 0, 0, 0);
			base.AddElementFieldInfo("PrltravelPayCalculationEntity", "TppName", typeof(System.String), false, false, false, true,  (int)PrltravelPayCalculationFieldIndex.TppName, 250, 0, 0);
		}
		/// <summary>
		/// Registers the fourteen fields of PRLUnionFeeEntity against PRLUnionFeeFieldIndex.
		/// </summary>
		private void InitPRLUnionFeeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PRLUnionFeeFieldIndex), "PRLUnionFeeEntity");
			// CcaId, CurId, NatId and PalIdValueCategory are all nullable foreign keys, but with
			// differing lengths: 12, 3, 6 and 12 characters.
			base.AddElementFieldInfo("PRLUnionFeeEntity", "CcaId", typeof(System.String), false, true, false, true,  (int)PRLUnionFeeFieldIndex.CcaId, 12, 0, 0);
			// CurId is capped at 3 characters, the shortest string length registered in this
			// class.
			base.AddElementFieldInfo("PRLUnionFeeEntity", "CurId", typeof(System.String), false, true, false, true,  (int)PRLUnionFeeFieldIndex.CurId, 3, 0, 0);
			base.AddElementFieldInfo("PRLUnionFeeEntity", "NatId", typeof(System.String), false, true, false, true,  (int)PRLUnionFeeFieldIndex.NatId, 6, 0, 0);
			base.AddElementFieldInfo("PRLUnionFeeEntity", "PalIdValueCategory", typeof(System.String), false, true, false, true,  (int)PRLUnionFeeFieldIndex.PalIdValueCategory, 12, 0, 0);
			base.AddElementFieldInfo("PRLUnionFeeEntity", "PufCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLUnionFeeFieldIndex.PufCancelled, 0, 0, 0);
			// PufContributionValue is a nullable decimal with scale 2 and precision 18, the same
			// sizing as the seniority rate amounts.
			base.AddElementFieldInfo("PRLUnionFeeEntity", "PufContributionValue", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PRLUnionFeeFieldIndex.PufContributionValue, 0, 2, 18);
			base.AddElementFieldInfo("PRLUnionFeeEntity", "PufCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLUnionFeeFieldIndex.PufCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLUnionFeeEntity", "PufCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLUnionFeeFieldIndex.PufCreatedOn, 0, 0, 0);
			// PufFormula is a required string of up to 1000 characters, so unlike most text fields
			// here it may not be null.
			base.AddElementFieldInfo("PRLUnionFeeEntity", "PufFormula", typeof(System.String), false, false, false, false,  (int)PRLUnionFeeFieldIndex.PufFormula, 1000, 0, 0);
			base.AddElementFieldInfo("PRLUnionFeeEntity", "PufId", typeof(System.String), true, false, false, false,  (int)PRLUnionFeeFieldIndex.PufId, 12, 0, 0);
			// PufIsProrata is a nullable bool, so it can be left unset.
			base.AddElementFieldInfo("PRLUnionFeeEntity", "PufIsProrata", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLUnionFeeFieldIndex.PufIsProrata, 0, 0, 0);
			base.AddElementFieldInfo("PRLUnionFeeEntity", "PufUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLUnionFeeFieldIndex.PufUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLUnionFeeEntity", "PufUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLUnionFeeFieldIndex.PufUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLUnionFeeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLUnionFeeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the sixteen fields of PRLValidationEntity against PRLValidationFieldIndex.
		/// </summary>
		private void InitPRLValidationEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PRLValidationFieldIndex), "PRLValidationEntity");
			// PrlValidationType keeps the Prl prefix while the other fields of this entity use
			// Pvl; it is a nullable Int32 with precision 10, as is PvlAppliedTo.
			base.AddElementFieldInfo("PRLValidationEntity", "PrlValidationType", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PRLValidationFieldIndex.PrlValidationType, 0, 0, 10);
			base.AddElementFieldInfo("PRLValidationEntity", "PvlActive", typeof(System.Boolean), false, false, false, false,  (int)PRLValidationFieldIndex.PvlActive, 0, 0, 0);
			base.AddElementFieldInfo("PRLValidationEntity", "PvlAppliedTo", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PRLValidationFieldIndex.PvlAppliedTo, 0, 0, 10);
			base.AddElementFieldInfo("PRLValidationEntity", "PvlCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLValidationFieldIndex.PvlCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLValidationEntity", "PvlCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLValidationFieldIndex.PvlCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLValidationEntity", "PvlDisplayName", typeof(System.String), false, false, false, true,  (int)PRLValidationFieldIndex.PvlDisplayName, 256, 0, 0);
			base.AddElementFieldInfo("PRLValidationEntity", "PvlErrorCode", typeof(System.String), false, false, false, true,  (int)PRLValidationFieldIndex.PvlErrorCode, 256, 0, 0);
			// The text fields of this entity are nullable with lengths of 256 or 1024 characters,
			// apart from PvlInstructionToResolve below.
			base.AddElementFieldInfo("PRLValidationEntity", "PvlErrorDescription", typeof(System.String), false, false, false, true,  (int)PRLValidationFieldIndex.PvlErrorDescription, 1024, 0, 0);
			base.AddElementFieldInfo("PRLValidationEntity", "PvlId", typeof(System.String), true, false, false, false,  (int)PRLValidationFieldIndex.PvlId, 12, 0, 0);
			// The max length passed here is 2147483647, which is Int32.MaxValue, the largest value
			// the int parameter can hold, so no smaller limit is recorded for this field.
			base.AddElementFieldInfo("PRLValidationEntity", "PvlInstructionToResolve", typeof(System.String), false, false, false, true,  (int)PRLValidationFieldIndex.PvlInstructionToResolve, 2147483647, 0, 0);
			// PvlIsWarning and PvlActive are required bools, so every row must set both.
			base.AddElementFieldInfo("PRLValidationEntity", "PvlIsWarning", typeof(System.Boolean), false, false, false, false,  (int)PRLValidationFieldIndex.PvlIsWarning, 0, 0, 0);
			base.AddElementFieldInfo("PRLValidationEntity", "PvlUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLValidationFieldIndex.PvlUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLValidationEntity", "PvlUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLValidationFieldIndex.PvlUpdatedOn, 0, 0, 0);
			// PvlUserDefinedFunctionName and PvlValidateMessage are nullable strings of up to 1024
			// characters.
			base.AddElementFieldInfo("PRLValidationEntity", "PvlUserDefinedFunctionName", typeof(System.String), false, false, false, true,  (int)PRLValidationFieldIndex.PvlUserDefinedFunctionName, 1024, 0, 0);
			base.AddElementFieldInfo("PRLValidationEntity", "PvlValidateMessage", typeof(System.String), false, false, false, true,  (int)PRLValidationFieldIndex.PvlValidateMessage, 1024, 0, 0);
			base.AddElementFieldInfo("PRLValidationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLValidationFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the ten fields of PRLValidationsClientMappingEntity against
		/// PRLValidationsClientMappingFieldIndex.
		/// </summary>
		private void InitPRLValidationsClientMappingEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PRLValidationsClientMappingFieldIndex), "PRLValidationsClientMappingEntity");
			// CliId and PvlId are both nullable 12-character foreign keys; PvlId has the same name
			// and length as the primary key of PRLValidationEntity.
			base.AddElementFieldInfo("PRLValidationsClientMappingEntity", "CliId", typeof(System.String), false, true, false, true,  (int)PRLValidationsClientMappingFieldIndex.CliId, 12, 0, 0);
			base.AddElementFieldInfo("PRLValidationsClientMappingEntity", "PvlId", typeof(System.String), false, true, false, true,  (int)PRLValidationsClientMappingFieldIndex.PvlId, 12, 0, 0);
			base.AddElementFieldInfo("PRLValidationsClientMappingEntity", "PvmActive", typeof(System.Boolean), false, false, false, false,  (int)PRLValidationsClientMappingFieldIndex.PvmActive, 0, 0, 0);
			base.AddElementFieldInfo("PRLValidationsClientMappingEntity", "PvmCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLValidationsClientMappingFieldIndex.PvmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLValidationsClientMappingEntity", "PvmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLValidationsClientMappingFieldIndex.PvmCreatedOn, 0, 0, 0);
			// PvmId is the primary key of this mapping entity.
			base.AddElementFieldInfo("PRLValidationsClientMappingEntity", "PvmId", typeof(System.String), true, false, false, false,  (int)PRLValidationsClientMappingFieldIndex.PvmId, 12, 0, 0);
			base.AddElementFieldInfo("PRLValidationsClientMappingEntity", "PvmUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLValidationsClientMappingFieldIndex.PvmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLValidationsClientMappingEntity", "PvmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLValidationsClientMappingFieldIndex.PvmUpdatedOn, 0, 0, 0);
			// PvmValidationType is a nullable Int32 with precision 10, matching the sizing of
			// PrlValidationType in the validation entity.
			base.AddElementFieldInfo("PRLValidationsClientMappingEntity", "PvmValidationType", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PRLValidationsClientMappingFieldIndex.PvmValidationType, 0, 0, 10);
			base.AddElementFieldInfo("PRLValidationsClientMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLValidationsClientMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the eight fields of DangerousGoodsLookupEntity against
		/// DangerousGoodsLookupFieldIndex; it is the only entity here without CreatedBy and
		/// CreatedOn fields.
		/// </summary>
		private void InitDangerousGoodsLookupEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(DangerousGoodsLookupFieldIndex), "DangerousGoodsLookupEntity");
			// DglClass is a required Int32 with precision 10.
			base.AddElementFieldInfo("DangerousGoodsLookupEntity", "DglClass", typeof(System.Int32), false, false, false, false,  (int)DangerousGoodsLookupFieldIndex.DglClass, 0, 0, 10);
			// DglClassification is nullable with a 10-character limit, and DglDescription below is
			// required with a 50-character limit.
			base.AddElementFieldInfo("DangerousGoodsLookupEntity", "DglClassification", typeof(System.String), false, false, false, true,  (int)DangerousGoodsLookupFieldIndex.DglClassification, 10, 0, 0);
			base.AddElementFieldInfo("DangerousGoodsLookupEntity", "DglDescription", typeof(System.String), false, false, false, false,  (int)DangerousGoodsLookupFieldIndex.DglDescription, 50, 0, 0);
			base.AddElementFieldInfo("DangerousGoodsLookupEntity", "DglId", typeof(System.String), true, false, false, false,  (int)DangerousGoodsLookupFieldIndex.DglId, 12, 0, 0);
			// DglIdParent has the same 12-character length as the key DglId but no foreign-key
			// flag, so no key role is recorded for it.
			base.AddElementFieldInfo("DangerousGoodsLookupEntity", "DglIdParent", typeof(System.String), false, false, false, true,  (int)DangerousGoodsLookupFieldIndex.DglIdParent, 12, 0, 0);
			// DglUpdatedBy is capped at 12 characters, whereas the UpdatedBy strings of the other
			// entities here allow 20.
			base.AddElementFieldInfo("DangerousGoodsLookupEntity", "DglUpdatedBy", typeof(System.String), false, false, false, true,  (int)DangerousGoodsLookupFieldIndex.DglUpdatedBy, 12, 0, 0);
			// DglUpdatedOn is a Nullable<DateTime> with the nullable flag set, while most other
			// UpdatedOn fields in this class are required DateTime values.
			base.AddElementFieldInfo("DangerousGoodsLookupEntity", "DglUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)DangerousGoodsLookupFieldIndex.DglUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("DangerousGoodsLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DangerousGoodsLookupFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the eleven fields of GoodsReceiptFeedbackEntity against
		/// GoodsReceiptFeedbackFieldIndex.
		/// </summary>
		private void InitGoodsReceiptFeedbackEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(GoodsReceiptFeedbackFieldIndex), "GoodsReceiptFeedbackEntity");
			// GrtAcceptUserInput and GrtIsRating are nullable bools, while GrtActive is a required
			// bool.
			base.AddElementFieldInfo("GoodsReceiptFeedbackEntity", "GrtAcceptUserInput", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)GoodsReceiptFeedbackFieldIndex.GrtAcceptUserInput, 0, 0, 0);
			base.AddElementFieldInfo("GoodsReceiptFeedbackEntity", "GrtActive", typeof(System.Boolean), false, false, false, false,  (int)GoodsReceiptFeedbackFieldIndex.GrtActive, 0, 0, 0);
			base.AddElementFieldInfo("GoodsReceiptFeedbackEntity", "GrtCreatedBy", typeof(System.String), false, false, false, true,  (int)GoodsReceiptFeedbackFieldIndex.GrtCreatedBy, 20, 0, 0);
			// Both audit dates of this entity are Nullable<DateTime> with the nullable flag true,
			// so they may stay unset.
			base.AddElementFieldInfo("GoodsReceiptFeedbackEntity", "GrtCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)GoodsReceiptFeedbackFieldIndex.GrtCreatedOn, 0, 0, 0);
			// GrtFeedbackType allows 250 characters and GrtOrderType 50; both are nullable.
			base.AddElementFieldInfo("GoodsReceiptFeedbackEntity", "GrtFeedbackType", typeof(System.String), false, false, false, true,  (int)GoodsReceiptFeedbackFieldIndex.GrtFeedbackType, 250, 0, 0);
			// GrtId is the sole primary key, again a required 12-character string.
			base.AddElementFieldInfo("GoodsReceiptFeedbackEntity", "GrtId", typeof(System.String), true, false, false, false,  (int)GoodsReceiptFeedbackFieldIndex.GrtId, 12, 0, 0);
			base.AddElementFieldInfo("GoodsReceiptFeedbackEntity", "GrtIsRating", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)GoodsReceiptFeedbackFieldIndex.GrtIsRating, 0, 0, 0);
			base.AddElementFieldInfo("GoodsReceiptFeedbackEntity", "GrtOrderType", typeof(System.String), false, false, false, true,  (int)GoodsReceiptFeedbackFieldIndex.GrtOrderType, 50, 0, 0);
			base.AddElementFieldInfo("GoodsReceiptFeedbackEntity", "GrtUpdatedBy", typeof(System.String), false, false, false, true,  (int)GoodsReceiptFeedbackFieldIndex.GrtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("GoodsReceiptFeedbackEntity", "GrtUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)GoodsReceiptFeedbackFieldIndex.GrtUpdatedOn, 0, 0, 0);
			// Like every other entity registered in this class, this one ends with a required Guid
			// Rowguid field with no key flags and zero sizes.
			base.AddElementFieldInfo("GoodsReceiptFeedbackEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GoodsReceiptFeedbackFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
	}
}
