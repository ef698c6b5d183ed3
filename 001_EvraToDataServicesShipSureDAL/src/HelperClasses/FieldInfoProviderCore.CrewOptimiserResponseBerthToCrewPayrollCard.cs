/*
 * Registers column metadata for seven entities with the LLBLGen Pro field-info registry inherited
 * from FieldInfoProviderBase. Each private Init method first ties its entity's field-index enum to
 * the entity's element name. It then adds one entry per field giving the name, the .NET type, four
 * flags, the field index, the maximum length, the scale and the precision. In LLBLGen's
 * AddElementFieldInfo the four flags are, in order, primary key, foreign key, read-only and
 * nullable. The read-only flag is false for every field shown. The methods touch no shared state
 * other than that registry, and each entity's entries repeat the same element name string used in
 * its enum registration.
 */
using System;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfo provider class which produces the fieldinformation for entities/elements in the project.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits CrewOptimiserResponseBerthEntity's FieldInfo objects</summary>
		private void InitCrewOptimiserResponseBerthEntityInfos()
		{
			// The field index in every entry below is a member of
			// CrewOptimiserResponseBerthFieldIndex cast to int. A new field therefore needs a
			// member in that enum before an entry here can reference it, and the element name
			// string must match the one registered on this line.
			this.AddFieldIndexEnumForElementName( typeof( CrewOptimiserResponseBerthFieldIndex), "CrewOptimiserResponseBerthEntity");
			// CitId is flagged as a nullable foreign key. A string field has no scale or
			// precision, so the trailing numbers are 12, 0, 0: at most 12 characters. Every Id
			// field of this entity uses the same 12-character length, including the primary key
			// OrbId.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "CitId", typeof(string), false, true, false, true, (int)CrewOptimiserResponseBerthFieldIndex.CitId, 12, 0, 0);
			// CplId and CrwId share the 12-character Id format, but their foreign-key flag is
			// false, so these flags record no relation for them.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "CplId", typeof(string), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.CplId, 12, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "CrwId", typeof(string), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.CrwId, 12, 0, 0);
			// Decimal cost fields use length 0, scale 2 and precision 18, which leaves 16 digits
			// before the point and 2 after, so the largest value is 9999999999999999.99. The same
			// triple repeats for every Cost and Bonus field in this method.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbAssignedRankCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbAssignedRankCost, 0, 2, 18);
			// Date fields carry no length, scale or precision, so all three trailing numbers are
			// 0. For each value-type field in this method the nullable flag matches the declared
			// type: Nullable<T> pairs with true, and a plain DateTime or Guid pairs with false.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbAvailabilityDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbAvailabilityDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbBudgetedNationalityCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbBudgetedNationalityCost, 0, 2, 18);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbCoeExtensionCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbCoeExtensionCost, 0, 2, 18);
			// Precision 5 with scale 2 leaves only three digits before the point. Values up to
			// 999.99 fit, so 100.00 is accepted, but 1000.00 exceeds the range that the 18-digit
			// cost fields would allow.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbCompliancePercent", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbCompliancePercent, 0, 2, 5);
			// The ratio is a nullable Double with precision 38 and scale 0. Unlike the percent
			// field above, it is not limited to two decimals.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbComplianceRatio", typeof(System.Nullable<System.Double>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbComplianceRatio, 0, 0, 38);
			// Apart from the key fields and Rowguid, the four audit fields OrbCreatedBy,
			// OrbCreatedOn, OrbUpdatedBy and OrbUpdatedOn are the only fields of this entity
			// registered as not nullable. The metadata therefore requires a value in each of them.
			// The "By" fields hold at most 20 characters.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbCreatedBy", typeof(System.String), false, false, false, false, (int)CrewOptimiserResponseBerthFieldIndex.OrbCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOptimiserResponseBerthFieldIndex.OrbCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbCrewChangeLocationCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbCrewChangeLocationCost, 0, 2, 18);
			// The short code is a nullable string capped at 4 characters, far shorter than the
			// 255-character rejection reason below.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbDiscardRejectModeShortCode", typeof(System.String), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbDiscardRejectModeShortCode, 4, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbEscalationCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbEscalationCost, 0, 2, 18);
			// OrbId is the only field in this method with the primary-key flag. It is typed as a
			// 12-character non-nullable string, so the key value is text.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbId", typeof(System.String), true, false, false, false, (int)CrewOptimiserResponseBerthFieldIndex.OrbId, 12, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbObtainableDocumentCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbObtainableDocumentCost, 0, 2, 18);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbPreferenceFactorBonus", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbPreferenceFactorBonus, 0, 2, 18);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbPreviousExperienceBonuses", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbPreviousExperienceBonuses, 0, 2, 18);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbPromotionCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbPromotionCost, 0, 2, 18);
			// Integer status and type fields use precision 10 and scale 0. Ten is the digit count
			// of Int32's largest value, 2147483647.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbPublishDiscardStatus", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbPublishDiscardStatus, 0, 0, 10);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbRankExperienceBonus", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbRankExperienceBonus, 0, 2, 18);
			// Free-text rejection reasons are capped at 255 characters. The field is nullable, so
			// a berth without a rejection can leave it empty.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbRejectionReason", typeof(System.String), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbRejectionReason, 255, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbRejectionType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbRejectionType, 0, 0, 10);
			// The relief window is two independent nullable dates, OrbReliefStart and
			// OrbReliefEnd. The metadata sets no rule between them, and either may be null on its
			// own.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbReliefEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbReliefEnd, 0, 0, 0);
			// OrbReliefPort is a 12-character string like the Id fields, but it carries no
			// foreign-key flag.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbReliefPort", typeof(System.String), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbReliefPort, 12, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbReliefStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbReliefStart, 0, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbSeafarerDesiredCoeCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbSeafarerDesiredCoeCost, 0, 2, 18);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbStatus", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbStatus, 0, 0, 10);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbStatusUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbStatusUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbStatusUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbStatusUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbSuggestedReliefDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbSuggestedReliefDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbTravelCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbTravelCost, 0, 2, 18);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewOptimiserResponseBerthFieldIndex.OrbUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOptimiserResponseBerthFieldIndex.OrbUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OrbWageCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseBerthFieldIndex.OrbWageCost, 0, 2, 18);
			// OreId is the only foreign key in this method that is not nullable. Every berth row
			// must hold a value for it, while CitId, SetId, SvlId and VesId may stay null.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "OreId", typeof(System.String), false, true, false, false, (int)CrewOptimiserResponseBerthFieldIndex.OreId, 12, 0, 0);
			// Rowguid here is a non-nullable System.Guid with no length, scale or precision.
			// CrewOwnerPoolEntity registers its Rowguid as nullable instead.
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewOptimiserResponseBerthFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "SetId", typeof(System.String), false, true, false, true, (int)CrewOptimiserResponseBerthFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "SvlId", typeof(System.String), false, true, false, true, (int)CrewOptimiserResponseBerthFieldIndex.SvlId, 12, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResponseBerthEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewOptimiserResponseBerthFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>Inits CrewOptimiserRunDefaultValueDetailEntity's FieldInfo objects</summary>
		private void InitCrewOptimiserRunDefaultValueDetailEntityInfos()
		{
			// The detail entity's RvhId, registered last in this method, is a nullable foreign
			// key. The header method below registers RvhId as its primary key, so a detail row
			// refers to a header through that 12-character value, or to none when RvhId is null.
			this.AddFieldIndexEnumForElementName( typeof( CrewOptimiserRunDefaultValueDetailFieldIndex), "CrewOptimiserRunDefaultValueDetailEntity");
			// Unlike the berth entity, every audit field here is nullable, so a detail row can be
			// stored with none of them set. RdvCancelled is a nullable Boolean, which means it can
			// hold a third, null state besides true and false.
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueDetailEntity", "RdvCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueDetailEntity", "RdvCreatedBy", typeof(System.String), false, false, false, true, (int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueDetailEntity", "RdvCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvCreatedOn, 0, 0, 0);
			// RdvId is the single primary key of this entity: a non-nullable string of up to 12
			// characters.
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueDetailEntity", "RdvId", typeof(System.String), true, false, false, false, (int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvId, 12, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueDetailEntity", "RdvUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueDetailEntity", "RdvUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvUpdatedOn, 0, 0, 0);
			// The value itself is stored as a string of up to 500 characters. A number or date
			// placed here would be kept as text, and a value longer than 500 characters exceeds
			// the registered length.
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueDetailEntity", "RdvValue", typeof(System.String), false, false, false, true, (int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvValue, 500, 0, 0);
			// RdvVesType is a nullable string of at most 4 characters, the same length as the
			// berth entity's short code field.
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueDetailEntity", "RdvVesType", typeof(System.String), false, false, false, true, (int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvVesType, 4, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewOptimiserRunDefaultValueDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueDetailEntity", "RvhId", typeof(System.String), false, true, false, true, (int)CrewOptimiserRunDefaultValueDetailFieldIndex.RvhId, 12, 0, 0);
		}
		
		/// <summary>Inits CrewOptimiserRunDefaultValueHeaderEntity's FieldInfo objects</summary>
		private void InitCrewOptimiserRunDefaultValueHeaderEntityInfos()
		{
			// The header entity registers eight fields with no foreign keys. RvhId is its primary
			// key, and the detail entity above refers to that key.
			this.AddFieldIndexEnumForElementName( typeof( CrewOptimiserRunDefaultValueHeaderFieldIndex), "CrewOptimiserRunDefaultValueHeaderEntity");
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewOptimiserRunDefaultValueHeaderFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueHeaderEntity", "RvhCreatedBy", typeof(System.String), false, false, false, true, (int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueHeaderEntity", "RvhCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhCreatedOn, 0, 0, 0);
			// Lengths in this method show the difference between the 200-character description,
			// the 30-character short code and the 20-character audit "By" fields.
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueHeaderEntity", "RvhDescription", typeof(System.String), false, false, false, true, (int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhDescription, 200, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueHeaderEntity", "RvhId", typeof(System.String), true, false, false, false, (int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhId, 12, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueHeaderEntity", "RvhShortCode", typeof(System.String), false, false, false, true, (int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhShortCode, 30, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueHeaderEntity", "RvhUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserRunDefaultValueHeaderEntity", "RvhUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Inits CrewOwnerPoolEntity's FieldInfo objects</summary>
		private void InitCrewOwnerPoolEntityInfos()
		{
			this.AddFieldIndexEnumForElementName( typeof( CrewOwnerPoolFieldIndex), "CrewOwnerPoolEntity");
			// OwnActive is a non-nullable Int64 with precision 19, the digit count of Int64's
			// largest value, 9223372036854775807. Other entities in this file use a Boolean for
			// their Active or Cancelled fields.
			this.AddElementFieldInfo("CrewOwnerPoolEntity", "OwnActive", typeof(System.Int64), false, false, false, false, (int)CrewOwnerPoolFieldIndex.OwnActive, 0, 0, 19);
			// OwnCreatedBy allows 50 characters, while the "By" fields of the other entities here
			// allow 20.
			this.AddElementFieldInfo("CrewOwnerPoolEntity", "OwnCreatedBy", typeof(System.String), false, false, false, false, (int)CrewOwnerPoolFieldIndex.OwnCreatedBy, 50, 0, 0);
			this.AddElementFieldInfo("CrewOwnerPoolEntity", "OwnCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOwnerPoolFieldIndex.OwnCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewOwnerPoolEntity", "OwnId", typeof(System.String), true, false, false, false, (int)CrewOwnerPoolFieldIndex.OwnId, 12, 0, 0);
			// This is the only Rowguid in the file registered as nullable, with the nullable flag
			// set to match Nullable<Guid>.
			this.AddElementFieldInfo("CrewOwnerPoolEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)CrewOwnerPoolFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits CrewPayAllotments2Entity's FieldInfo objects</summary>
		private void InitCrewPayAllotments2EntityInfos()
		{
			// No field of this entity carries the foreign-key flag. PltId is its only key field,
			// and the Id fields that follow are plain 12-character strings.
			this.AddFieldIndexEnumForElementName( typeof( CrewPayAllotments2FieldIndex), "CrewPayAllotments2Entity");
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "CrhId", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.CrhId, 12, 0, 0);
			// CrwId must have a value because its nullable flag is false. CrhId, PayId, PlsId,
			// PtyId, SetId and VesId may all be null.
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "CrwId", typeof(System.String), false, false, false, false, (int)CrewPayAllotments2FieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "CrwName", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.CrwName, 220, 0, 0);
			// CurId is limited to 3 characters, the same length as CpcAmountCurrency in the
			// payroll card entity.
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "CurId", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.CurId, 3, 0, 0);
			// Period and year are non-nullable strings of 2 and 4 characters. They are compared as
			// text, so "9" and "09" are distinct periods.
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PahPeriod", typeof(System.String), false, false, false, false, (int)CrewPayAllotments2FieldIndex.PahPeriod, 2, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PahYear", typeof(System.String), false, false, false, false, (int)CrewPayAllotments2FieldIndex.PahYear, 4, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PayId", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PayId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PlsId", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PlsId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltAccountNo", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltAccountNo, 35, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltAddLine1", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltAddLine1, 128, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltAddLine2", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltAddLine2, 128, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltAddLine3", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltAddLine3, 128, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltAddLine4", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltAddLine4, 128, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltAllotee", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltAllotee, 200, 0, 0);
			// Amount fields are Single with precision 24, which keeps only about 7 significant
			// digits. An amount of 12345678.9 stored as Single becomes 12345679, unlike the 18,2
			// decimal amounts used elsewhere in this file.
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltAmount", typeof(System.Nullable<System.Single>), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltAmount, 0, 0, 24);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltAmountinWords", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltAmountinWords, 256, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltAmountLocal", typeof(System.Nullable<System.Single>), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltAmountLocal, 0, 0, 24);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltAmountPostedUsd", typeof(System.Nullable<System.Single>), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltAmountPostedUsd, 0, 0, 24);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltBankBranch", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltBankBranch, 60, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltBankName", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltBankName, 30, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltBankPostCode", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltBankPostCode, 15, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltBankSortCode", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltBankSortCode, 64, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltBankState", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltBankState, 128, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltBankTown", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltBankTown, 60, 0, 0);
			// PltCancelled is a non-nullable Boolean, so it is always true or false. PltIsLocal
			// below is nullable and can also be null.
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPayAllotments2FieldIndex.PltCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltCntId", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltCntId, 4, 0, 0);
			// Correspondent instructions allow up to 1500 characters, the longest string length
			// registered in this file.
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltCorrespondentInstructions", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltCorrespondentInstructions, 1500, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltCreateDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltCreateDate, 0, 0, 0);
			// The exchange rate uses the same Single precision 24 as the amounts, so a value
			// converted through it is subject to the same roughly 7-digit limit.
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltExchangerate", typeof(System.Nullable<System.Single>), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltExchangerate, 0, 0, 24);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltForwardInstructions", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltForwardInstructions, 200, 0, 0);
			// The IBAN and sort code fields each allow 64 characters, while the account number
			// allows 35.
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltIban", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltIban, 64, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltId", typeof(System.String), true, false, false, false, (int)CrewPayAllotments2FieldIndex.PltId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltIsLocal", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltIsLocal, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltMonth", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltMonth, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltNotes", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltNotes, 500, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltPostDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltPostDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltReceivedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltReceivedDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltRemitDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltRemitDate, 0, 0, 0);
			// PltUpdatedBy and PltUpdatedOn are required, while PltCreateDate is nullable. An
			// allotment row can therefore lack a creation date but not its last-update stamp.
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPayAllotments2FieldIndex.PltUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPayAllotments2FieldIndex.PltUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PltVesName", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PltVesName, 60, 0, 0);
			// PtyId is a nullable 12-character string with the same name as the primary key of
			// CrewPayAllotmentTypeEntity. Its foreign-key flag is false here.
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "PtyId", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.PtyId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPayAllotments2FieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "SetId", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotments2Entity", "VesId", typeof(System.String), false, false, false, true, (int)CrewPayAllotments2FieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>Inits CrewPayAllotmentTypeEntity's FieldInfo objects</summary>
		private void InitCrewPayAllotmentTypeEntityInfos()
		{
			// This entity registers six fields, with PtyId as its 12-character primary key.
			this.AddFieldIndexEnumForElementName( typeof( CrewPayAllotmentTypeFieldIndex), "CrewPayAllotmentTypeEntity");
			// PtyCancelled is a non-nullable Boolean, and PtyName is a nullable string of at most
			// 30 characters.
			this.AddElementFieldInfo("CrewPayAllotmentTypeEntity", "PtyCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPayAllotmentTypeFieldIndex.PtyCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotmentTypeEntity", "PtyId", typeof(System.String), true, false, false, false, (int)CrewPayAllotmentTypeFieldIndex.PtyId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotmentTypeEntity", "PtyName", typeof(System.String), false, false, false, true, (int)CrewPayAllotmentTypeFieldIndex.PtyName, 30, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotmentTypeEntity", "PtyUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPayAllotmentTypeFieldIndex.PtyUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotmentTypeEntity", "PtyUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPayAllotmentTypeFieldIndex.PtyUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayAllotmentTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPayAllotmentTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits CrewPayrollCardEntity's FieldInfo objects</summary>
		private void InitCrewPayrollCardEntityInfos()
		{
			// The payroll card's primary key is CpcId. Its two foreign keys, BnkId and CrwId, are
			// both not nullable, so each card must reference values in both.
			this.AddFieldIndexEnumForElementName( typeof( CrewPayrollCardFieldIndex), "CrewPayrollCardEntity");
			this.AddElementFieldInfo("CrewPayrollCardEntity", "BnkId", typeof(System.String), false, true, false, false, (int)CrewPayrollCardFieldIndex.BnkId, 12, 0, 0);
			// CpcActive and CpcCancelled are both required Booleans, so each card holds an
			// explicit value for each of them.
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcActive", typeof(System.Boolean), false, false, false, false, (int)CrewPayrollCardFieldIndex.CpcActive, 0, 0, 0);
			// CpcAmount uses decimal precision 18 and scale 2, up to 9999999999999999.99. The
			// amount's currency is a separate nullable 3-character string.
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcAmount, 0, 2, 18);
			// Approval is recorded as a pair of nullable fields, CpcAmountApprovedBy (20
			// characters) and CpcAmountApprovedOn. Either may be null.
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcAmountApprovedBy", typeof(System.String), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcAmountApprovedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcAmountApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcAmountApprovedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcAmountCurrency", typeof(System.String), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcAmountCurrency, 3, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPayrollCardFieldIndex.CpcCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPayrollCardFieldIndex.CpcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPayrollCardFieldIndex.CpcCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcDateFirstUse", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcDateFirstUse, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcExpense", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcExpense, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcId", typeof(System.String), true, false, false, false, (int)CrewPayrollCardFieldIndex.CpcId, 12, 0, 0);
			// The identifier fields are four nullable Booleans. Only
			// CpcIndentifierAltReferenceValue carries text, at up to 64 characters.
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcIndentifierAltGenerated", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcIndentifierAltGenerated, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcIndentifierAltReference", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcIndentifierAltReference, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcIndentifierAltReferenceValue", typeof(System.String), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcIndentifierAltReferenceValue, 64, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcIndentifierCrwId", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcIndentifierCrwId, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcIndentifierPcn", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcIndentifierPcn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcOwnerGroup", typeof(System.String), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcOwnerGroup, 12, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcRegistrationOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcRegistrationOn, 0, 0, 0);
			// CpcRegistrationRequested is a nullable Int32, but CpcRegistrationStatus on the next
			// line is required. Both use precision 10.
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcRegistrationRequested", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewPayrollCardFieldIndex.CpcRegistrationRequested, 0, 0, 10);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcRegistrationStatus", typeof(System.Int32), false, false, false, false, (int)CrewPayrollCardFieldIndex.CpcRegistrationStatus, 0, 0, 10);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPayrollCardFieldIndex.CpcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CpcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPayrollCardFieldIndex.CpcUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPayrollCardEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewPayrollCardFieldIndex.CrwId, 12, 0, 0);
			// Rowguid closes the payroll card entries as a non-nullable Guid with no length, scale
			// or precision, the same as in most other entities here.
			this.AddElementFieldInfo("CrewPayrollCardEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPayrollCardFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
