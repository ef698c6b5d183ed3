/*
 * Registers column metadata for CrewPayScaleItemNameEntity and CrewPersonalDetailEntity with the
 * LLBLGen Pro field info provider that this partial class extends. Each private Init method does
 * two things. First it pairs the entity's element name with its field index enum. Then it adds one
 * entry per field giving the field name, .NET type, four flags (primary key, foreign key,
 * read-only, nullable), the enum index, and the maximum length, scale and precision. The methods
 * keep no state of their own; they only fill the base class's lookup tables, so field info for
 * these entities is not there until the matching method has run.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info Provider core class implementation. Only methods which are different from the default implementation are implemented here.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits CrewPayScaleItemNameEntity's FieldInfo objects</summary>
		private void InitCrewPayScaleItemNameEntityInfos()
		{
			// Ties the element name string to its field index enum type before any field is added.
			// Every call below must use exactly the same name, "CrewPayScaleItemNameEntity": a
			// misspelt name would file that field under a different element rather than fail here.
			this.AddFieldIndexEnumForElementName(typeof(CrewPayScaleItemNameFieldIndex), "CrewPayScaleItemNameEntity");
			// Arguments by position: element name, field name, .NET type, then the isPrimaryKey,
			// isForeignKey, isReadOnly and isNullable flags, the field's enum index, then max
			// length, scale and precision. This one is an optional string of at most 512
			// characters that is neither key nor read-only. Scale and precision are 0 because they
			// only apply to numeric types.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnAccountingName", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnAccountingName, 512, 0, 0);
			// Numeric fields are registered with max length 0 and a precision equal to the most
			// decimal digits the type can hold. For Int32 that is 10, because int.MaxValue is
			// 2147483647. The nullable flag is false, matching the non-nullable CLR type.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnAvlblAtt", 
				typeof(System.Int32), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnAvlblAtt, 0, 0, 10);
			// The CLR type is Nullable<bool> and the nullable flag is true, so a NULL column maps
			// to null. Compare PsnDate below, which uses plain bool with the flag false.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnCalculatedPayment", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnCalculatedPayment, 0, 0, 0);
			// An optional string capped at 32 characters; a longer value does not fit the
			// registered length.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnCode", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnCode, 32, 0, 0);
			// Nullable<int> with precision 10: the same digit limit as PsnAvlblAtt, but the column
			// may be NULL.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnColId", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnColId, 0, 0, 10);
			// A non-nullable bool despite the name, so code reading this field gets true or false
			// and never a date value.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnDate", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnDate, 0, 0, 0);
			// Registered as a required Int32 with precision 10, not as a decimal type; it has no
			// scale.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnDecimal", 
				typeof(System.Int32), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnDecimal, 0, 0, 10);
			// An optional bool, registered the same way as PsnCalculatedPayment.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnDeduction", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnDeduction, 0, 0, 0);
			// Length 12 recurs for many code and id strings in this file, including both primary
			// keys. A value copied between such fields fits only while both stay at 12.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnDefaultCostCode", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnDefaultCostCode, 12, 0, 0);
			// A required bool; a row without a value cannot fill this field.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnDefOfficer", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnDefOfficer, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnDefRating", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnDefRating, 0, 0, 0);
			// An optional 12-character string. It is not flagged as a foreign key, so no relation
			// is implied by this registration.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnEndPoint", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnEndPoint, 12, 0, 0);
			// An optional int with precision 10; maximum length stays 0 as for every numeric
			// field.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnFieldSize", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnFieldSize, 0, 0, 10);
			// An optional string of up to 256 characters, the second longest cap in this method
			// after PsnAccountingName's 512.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnFormulae", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnFormulae, 256, 0, 0);
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnFormulaeLock", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnFormulaeLock, 0, 0, 0);
			// The only field in this method with the primary-key flag set. It is a 12-character
			// string, and its nullable flag is false, so every CrewPayScaleItemNameEntity must
			// carry a PsnId and that value alone identifies it.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnId", 
				typeof(System.String), 
				true, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnId, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnIsAccumulator", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnIsAccumulator, 0, 0, 0);
			// An optional bool; null, false and true are three distinct states for it.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnIsApplicableForTimesheet", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnIsApplicableForTimesheet, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnIsCancelled", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnIsCancelled, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnIsConfigurableAtClient", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnIsConfigurableAtClient, 0, 0, 0);
			// A plain bool with the nullable flag false, unlike the surrounding PsnIs… flags,
			// which are Nullable<bool>.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnIsSeniorityPay", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnIsSeniorityPay, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnMultiTransAllow", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnMultiTransAllow, 0, 0, 0);
			// The nullable flag is false for this string, so, unlike PsnPaySlipName further down,
			// a name is required. It has the same 255-character cap.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnName", 
				typeof(System.String), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnName, 255, 0, 0);
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnNominalCode", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnNominalCode, 12, 0, 0);
			// An optional bool registered with no length, scale or precision.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnNotInPayscaleTotal", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnNotInPayscaleTotal, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnNumeric", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnNumeric, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnOutputCode", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnOutputCode, 32, 0, 0);
			// A required int with precision 10, registered the same way as PsnAvlblAtt and
			// PsnTimeAttribute.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnPayattribute", 
				typeof(System.Int32), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnPayattribute, 0, 0, 10);
			// An optional 255-character string; the nullable flag true is what separates it from
			// PsnName.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnPaySlipName", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnPaySlipName, 255, 0, 0);
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnRateIsMultiplier", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnRateIsMultiplier, 0, 0, 0);
			// A required int. It is distinct from PsnSeq below, which is a nullable Int16.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnRepseq", 
				typeof(System.Int32), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnRepseq, 0, 0, 10);
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnReqdForLetter", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnReqdForLetter, 0, 0, 0);
			// The only Int16 in this method, so its precision is 5: short.MaxValue is 32767, five
			// digits. The flag is true, so it may be null.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnSeq", 
				typeof(System.Nullable<System.Int16>), 
				false, false, false, true,  (int)CrewPayScaleItemNameFieldIndex.PsnSeq, 0, 0, 5);
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnStaticField", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnStaticField, 0, 0, 0);
			// A required int with precision 10.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnTimeAttribute", 
				typeof(System.Int32), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnTimeAttribute, 0, 0, 10);
			// A required string of up to 20 characters, the same shape as CrwUpdatedBy in the
			// second entity.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnUpdatedBy", 
				typeof(System.String), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnUpdatedBy, 20, 0, 0);
			// A non-nullable DateTime. Date types carry 0 for length, scale and precision.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"PsnUpdatedOn", 
				typeof(System.DateTime), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.PsnUpdatedOn, 0, 0, 0);
			// A required Guid that is not flagged as a key; identity for this entity comes from
			// PsnId alone.
			this.AddElementFieldInfo(
				"CrewPayScaleItemNameEntity", 
				"Rowguid", 
				typeof(System.Guid), 
				false, false, false, false,  (int)CrewPayScaleItemNameFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewPersonalDetailEntity's FieldInfo objects</summary>
		private void InitCrewPersonalDetailEntityInfos()
		{
			// Starts the second entity's registration under the element name
			// "CrewPersonalDetailEntity". Every call below must repeat that exact string.
			this.AddFieldIndexEnumForElementName(typeof(CrewPersonalDetailFieldIndex), "CrewPersonalDetailEntity");
			// An optional 12-character string with no flags set. The argument order is the same as
			// in the first method.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"AplId", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.AplId, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CcnId", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CcnId, 12, 0, 0);
			// The second flag set marks this as a foreign key. Because the nullable flag is also
			// true, a row may leave it empty and so have no related record.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CctId", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CctId, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CdsId", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CdsId, 12, 0, 0);
			// An optional 12-character string that is not flagged as a foreign key, though its
			// shape matches the foreign keys around it.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CduId", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CduId, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CetId", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CetId, 12, 0, 0);
			// An optional int with precision 10.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CpdPlanRestrictType", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CpdPlanRestrictType, 0, 0, 10);
			// The first of several CplId… foreign keys. Each is an optional 12-character string,
			// and they are registered independently of each other.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CplId", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CplId, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CplIdCmp", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CplIdCmp, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CplIdPlan", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CplIdPlan, 12, 0, 0);
			// Unlike CplIdPlan just above, this field has the foreign-key flag false, so the
			// registration ties no relation to it.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CplIdPlanPrev", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CplIdPlanPrev, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CplIdRecruiter", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CplIdRecruiter, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CpoId", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CpoId, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrsId", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrsId, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"Crw3rdPartyAgent", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.Crw3rdPartyAgent, 12, 0, 0);
			// The only field in this file with the read-only flag (third) set. The framework
			// should therefore treat CrwAge as a value it reads from the database, not one taken
			// from the entity when saving. It is still nullable.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwAge", 
				typeof(System.Nullable<System.Int32>), 
				false, false, true, true,  (int)CrewPersonalDetailFieldIndex.CrwAge, 0, 0, 10);
			// A required bool; booleans in this entity without Nullable<> are all registered with
			// the nullable flag false.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwAlcPol", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPersonalDetailFieldIndex.CrwAlcPol, 0, 0, 0);
			// Nullable<DateTime> with the flag true, so an unsigned record can hold null here.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwAlcPolSignDate", 
				typeof(System.Nullable<System.DateTime>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwAlcPolSignDate, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwAlien", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPersonalDetailFieldIndex.CrwAlien, 0, 0, 0);
			// An optional 12-character foreign key.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwAppraisalRequestedRank", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwAppraisalRequestedRank, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwBloodGroup", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwBloodGroup, 32, 0, 0);
			// The only integer field in this method flagged as a foreign key; the other foreign
			// keys are strings. It is a Nullable<int> with precision 10.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwBoilerSuit", 
				typeof(System.Nullable<System.Int32>), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwBoilerSuit, 0, 0, 10);
			// A required bool.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwCancelled", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPersonalDetailFieldIndex.CrwCancelled, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwCapSize", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwCapSize, 0, 0, 10);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwChestMeasure", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwChestMeasure, 0, 0, 10);
			// An optional string of up to 60 characters.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwCityBirth", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwCityBirth, 60, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwCollarSize", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwCollarSize, 0, 0, 10);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwComplexion", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwComplexion, 50, 0, 0);
			// This creator field is nullable, while CrwUpdatedBy and CrwUpdatedOn further down are
			// required.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwCreatedBy", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwCreatedOn", 
				typeof(System.Nullable<System.DateTime>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwCreatedOn, 0, 0, 0);
			// One of several office foreign keys; each is an optional 12-character string.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwCrewManagementOff", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwCrewManagementOff, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwCrewSupplyOffice", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwCrewSupplyOffice, 12, 0, 0);
			// An optional date. It is registered separately from CrwDateRejoinedCompany, with no
			// link between the two.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwDateLeftCompany", 
				typeof(System.Nullable<System.DateTime>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwDateLeftCompany, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwDateRejoinedCompany", 
				typeof(System.Nullable<System.DateTime>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwDateRejoinedCompany, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwDefDuration", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwDefDuration, 0, 0, 10);
			// An optional 48-character string. It is stored apart from the CrwDefDuration int just
			// above.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwDefDurationUnit", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwDefDurationUnit, 48, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwDob", 
				typeof(System.Nullable<System.DateTime>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwDob, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwEducBackGrd", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwEducBackGrd, 60, 0, 0);
			// An optional string capped at 50 characters.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwEmailAdd", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwEmailAdd, 50, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwEmployeeNo", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwEmployeeNo, 20, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwEmployerId", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwEmployerId, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwEmploymentEntity", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwEmploymentEntity, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwEmploymentType", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwEmploymentType, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwExpectedCur", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwExpectedCur, 10, 0, 0);
			// A decimal with scale 2 and precision 18. That allows up to 16 digits before the
			// point and exactly 2 after: 1234567890123456.78 fits, but a value like 10.125 has one
			// decimal too many.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwExpectedWage", 
				typeof(System.Nullable<System.Decimal>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwExpectedWage, 0, 2, 18);
			// An optional string of up to 10 characters. It is a separate field from
			// CrwExpectedCur above, with the same length.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwExpectedWageCur", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwExpectedWageCur, 10, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwEyeColour", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwEyeColour, 50, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwFaxNo", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwFaxNo, 30, 0, 0);
			// An optional int with precision 10, not flagged as a foreign key.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwFinancialCode", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwFinancialCode, 0, 0, 10);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwForeName", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwForeName, 60, 0, 0);
			// A foreign key capped at 6 characters rather than the usual 12.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwGender", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwGender, 6, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwHairColour", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwHairColour, 50, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwHeight", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwHeight, 0, 0, 10);
			// The primary key of this entity: the first flag is true and the nullable flag false,
			// so each row needs a CrwId of up to 12 characters.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwId", 
				typeof(System.String), 
				true, false, false, false,  (int)CrewPersonalDetailFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwInsideLeg", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwInsideLeg, 0, 0, 10);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwIntPool", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwIntPool, 64, 0, 0);
			// An optional bool.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwIsTempPin", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwIsTempPin, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwJoinedDate", 
				typeof(System.Nullable<System.DateTime>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwJoinedDate, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwLastContacted", 
				typeof(System.Nullable<System.DateTime>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwLastContacted, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwLastOfficeVisit", 
				typeof(System.Nullable<System.DateTime>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwLastOfficeVisit, 0, 0, 0);
			// An optional bool; it is registered separately from CrwPlanningRestricted further
			// down.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwLastPlanningRestricted", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwLastPlanningRestricted, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwLastPlanRestrictType", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwLastPlanRestrictType, 0, 0, 10);
			// A foreign-key string limited to a single character.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwMarStatus", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwMarStatus, 1, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwMedComm", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwMedComm, 200, 0, 0);
			// A required bool.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwMedHistory", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPersonalDetailFieldIndex.CrwMedHistory, 0, 0, 0);
			// An optional string of up to 100 characters.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwMiddleNames", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwMiddleNames, 100, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwMobileNo", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwMobileNo, 30, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwNearAirport", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwNearAirport, 60, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwNearRailwayStation", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwNearRailwayStation, 80, 0, 0);
			// An optional foreign key.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwNextVesId", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwNextVesId, 12, 0, 0);
			// The only Int64 here, so its precision is 19: long.MaxValue, 9223372036854775807, has
			// nineteen digits.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwNid", 
				typeof(System.Nullable<System.Int64>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwNid, 0, 0, 19);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwOldId", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwOldId, 30, 0, 0);
			// A foreign key capped at 4 characters, the same width as CrwSocSecOrig and
			// CrwTaxNoOrig.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwOriginCountry", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwOriginCountry, 4, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwOwnerPool", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwOwnerPool, 12, 0, 0);
			// Not flagged as a foreign key, unlike CrwOwnerPool just above.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwOwnerPoolPrev", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwOwnerPoolPrev, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwOwnerSeafarer", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPersonalDetailFieldIndex.CrwOwnerSeafarer, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwOwnerStartDate", 
				typeof(System.Nullable<System.DateTime>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwOwnerStartDate, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwPatriarchName", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwPatriarchName, 100, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwPatronym", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwPatronym, 60, 0, 0);
			// A required bool.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwPayThroughSystem", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPersonalDetailFieldIndex.CrwPayThroughSystem, 0, 0, 0);
			// A 20-character string, distinct from CrwPidOld (30) and CrwPin (50) below.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwPid", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwPid, 20, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwPidOld", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwPidOld, 30, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwPin", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwPin, 50, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwPlanningRestricted", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwPlanningRestricted, 0, 0, 0);
			// Registered like CrwExpectedWage: a nullable decimal with scale 2 and precision 18.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwPreferenceFactor", 
				typeof(System.Nullable<System.Decimal>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwPreferenceFactor, 0, 2, 18);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwReadyForPromotion", 
				typeof(System.Nullable<System.Boolean>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwReadyForPromotion, 0, 0, 0);
			// An optional 12-character foreign key.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwRequestedRank", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwRequestedRank, 12, 0, 0);
			// A required bool.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwRestricted", 
				typeof(System.Boolean), 
				false, false, false, false,  (int)CrewPersonalDetailFieldIndex.CrwRestricted, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwSecondedOffice", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwSecondedOffice, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwSeniorityDate", 
				typeof(System.Nullable<System.DateTime>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwSeniorityDate, 0, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwShipManagementOff", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwShipManagementOff, 12, 0, 0);
			// A nullable int with precision 10.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwShoeSize", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwShoeSize, 0, 0, 10);
			// An optional string of up to 5 characters.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwShoeWidth", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwShoeWidth, 5, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwSocialSecNo", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwSocialSecNo, 30, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwSocSecOrig", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwSocSecOrig, 4, 0, 0);
			// A foreign key 20 characters wide, so its length differs from the 12-character
			// foreign keys.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwSourceId", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwSourceId, 20, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwSourceSystem", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwSourceSystem, 10, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwSpecSkills", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwSpecSkills, 60, 0, 0);
			// The surname's nullable flag is false while CrwForeName's is true, so among the name
			// fields only this one is required.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwSurname", 
				typeof(System.String), 
				false, false, false, false,  (int)CrewPersonalDetailFieldIndex.CrwSurname, 60, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwSweaterSize", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwSweaterSize, 0, 0, 10);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwTaxNo", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwTaxNo, 30, 0, 0);
			// An optional 4-character foreign key.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwTaxNoOrig", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CrwTaxNoOrig, 4, 0, 0);
			// The four telephone fields are registered identically, as optional 50-character
			// strings.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwTelephone1", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwTelephone1, 50, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwTelephone2", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwTelephone2, 50, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwTelephone3", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwTelephone3, 50, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwTelephone4", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwTelephone4, 50, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwTrainingManager", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwTrainingManager, 20, 0, 0);
			// A required string of up to 20 characters.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwUpdatedBy", 
				typeof(System.String), 
				false, false, false, false,  (int)CrewPersonalDetailFieldIndex.CrwUpdatedBy, 20, 0, 0);
			// A required DateTime.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwUpdatedOn", 
				typeof(System.DateTime), 
				false, false, false, false,  (int)CrewPersonalDetailFieldIndex.CrwUpdatedOn, 0, 0, 0);
			// A single-character string that is not a foreign key, unlike CrwMarStatus.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwWageType", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwWageType, 1, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwWaistMeasure", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwWaistMeasure, 0, 0, 10);
			// An optional int with precision 10.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CrwWeight", 
				typeof(System.Nullable<System.Int32>), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.CrwWeight, 0, 0, 10);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"CtiId", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.CtiId, 12, 0, 0);
			// An optional 12-character foreign key.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"FltId", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.FltId, 12, 0, 0);
			// A foreign key of 6 characters, the same width as CrwGender.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"NatId", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.NatId, 6, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"PopId", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.PopId, 12, 0, 0);
			// A 20-character string with the foreign-key flag false. It is separate from
			// CplIdRecruiter, which is flagged as a foreign key.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"RecruiterId", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.RecruiterId, 20, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"RecruitmentTmtId", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.RecruitmentTmtId, 12, 0, 0);
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"RetId", 
				typeof(System.String), 
				false, false, false, true,  (int)CrewPersonalDetailFieldIndex.RetId, 12, 0, 0);
			// Both the foreign-key flag and a false nullable flag are set, so this is a required
			// relation: each CrewPersonalDetailEntity must reference a rank id.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"RnkId", 
				typeof(System.String), 
				false, true, false, false,  (int)CrewPersonalDetailFieldIndex.RnkId, 12, 0, 0);
			// An optional foreign key of the same width as RnkId.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"RnkIdForPromotion", 
				typeof(System.String), 
				false, true, false, true,  (int)CrewPersonalDetailFieldIndex.RnkIdForPromotion, 12, 0, 0);
			// A required Guid that is not a key; identity comes from CrwId.
			this.AddElementFieldInfo(
				"CrewPersonalDetailEntity", 
				"Rowguid", 
				typeof(System.Guid), 
				false, false, false, false,  (int)CrewPersonalDetailFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
