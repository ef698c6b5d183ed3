/*
 * Registers column metadata with the LLBLGen Pro field-info provider for ten entities covering
 * crew movement types, next-of-kin records, a crew change log, oil major requirements and crew
 * optimiser requests, responses, logs, statuses and locked objects. Each private Init method first
 * links a field-index enum to an entity element name, then calls AddElementFieldInfo once per
 * field. Each call passes the CLR type, the primary-key, foreign-key, read-only and nullable
 * flags, the enum index, the maximum length, the scale and the precision. The methods do not call
 * one another and share no state apart from the registrations they add to the base provider.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes CrewMovementTypeEntity, whose only primary key is the 6-character string
		/// StsId. Most of its fields are non-nullable Booleans, so a row with any of those flags
		/// unset cannot be represented in the entity.
		/// </summary>
		private void InitCrewMovementTypeEntityInfos()
		{
			// Links CrewMovementTypeFieldIndex to the element name. Each later call repeats that
			// name string exactly, because a call with a different name would file its field under
			// a different element.
			base.AddFieldIndexEnumForElementName(typeof(CrewMovementTypeFieldIndex), "CrewMovementTypeEntity");
			// Argument order is element, field, type, then isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, then the field index, max length, scale and precision. Non-string,
			// non-numeric fields pass 0 for all three sizes.
			base.AddElementFieldInfo("CrewMovementTypeEntity", "EtyLinkLastOb", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.EtyLinkLastOb, 0, 0, 0);
			// Rowguid is a non-nullable Guid in every entity in this file. Any insert through
			// these entities must therefore carry a Guid value for it.
			base.AddElementFieldInfo("CrewMovementTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewMovementTypeFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsActive", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsActive, 0, 0, 0);
			// The nullable flag and the Nullable<bool> type change together, as they do in every
			// call here. A field made nullable in one place but not the other would let a null
			// value fail to map.
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsAllowTraining", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewMovementTypeFieldIndex.StsAllowTraining, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsAshore", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsAshore, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsAskReEmploy", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsAskReEmploy, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsCanOverlap", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewMovementTypeFieldIndex.StsCanOverlap, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsClientRecoverable", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsClientRecoverable, 0, 0, 0);
			// Strings pass their column length as maxLength. StsDesc accepts up to 50 characters
			// and may not be null, while StsFriendlyName two lines down allows null but only 32
			// characters.
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsDesc", typeof(System.String), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsDesc, 50, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsFriendlyName", typeof(System.String), false, false, false, true, (int)CrewMovementTypeFieldIndex.StsFriendlyName, 32, 0, 0);
			// The fourth argument set to true marks StsId as the primary key. It is a string of at
			// most 6 characters, so an identifier such as a 7-character code would exceed the
			// registered length.
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsId", typeof(System.String), true, false, false, false, (int)CrewMovementTypeFieldIndex.StsId, 6, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsIsTaxable", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsIsTaxable, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsLeaveAccrued", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsLeaveAccrued, 0, 0, 0);
			// Decimals pass precision 18 as the last argument and scale 0 before it. With these
			// values, a multiplier stored under this metadata has no registered fractional digits,
			// unlike the scale-2 decimals registered elsewhere in this file.
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsLeaveMultiplier", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewMovementTypeFieldIndex.StsLeaveMultiplier, 0, 0, 18);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsOnboard", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsOnboard, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsPayMultiplier", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewMovementTypeFieldIndex.StsPayMultiplier, 0, 0, 18);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsPayRate", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsPayRate, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsPermitOverlap", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewMovementTypeFieldIndex.StsPermitOverlap, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsPlanningApplicable", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewMovementTypeFieldIndex.StsPlanningApplicable, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsRestrictedStatus", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewMovementTypeFieldIndex.StsRestrictedStatus, 0, 0, 0);
			// Int32 fields register precision 10, which is the number of decimal digits needed for
			// Int32.MaxValue, 2147483647. StsSeqCl is nullable, whereas StsSequence on the next
			// line is a required int.
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsSeqCl", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewMovementTypeFieldIndex.StsSeqCl, 0, 0, 10);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsSequence", typeof(System.Int32), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsSequence, 0, 0, 10);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsServiceEvent", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsServiceEvent, 0, 0, 0);
			// StsShortCode is a required string with a 12-character limit. That is wider than the
			// 6-character StsId key of the same entity.
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsShortCode", typeof(System.String), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsShortCode, 12, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsSubjectEmployeesNi", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsSubjectEmployeesNi, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsSubjectEmployeesPension", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsSubjectEmployeesPension, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsSubjectEmployersNi", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsSubjectEmployersNi, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsSubjectEmployersPension", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsSubjectEmployersPension, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsSubjectTradeUnionDeductions", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsSubjectTradeUnionDeductions, 0, 0, 0);
			// Audit columns here are a required 20-character string for the user and a required
			// DateTime for the time. The same pattern is used for the created and updated pairs in
			// most entities below.
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsValidApplicant", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsValidApplicant, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsValidCrew", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsValidCrew, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsValidPrevious", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsValidPrevious, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsValidSearch", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsValidSearch, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsValidSick", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsValidSick, 0, 0, 0);
			base.AddElementFieldInfo("CrewMovementTypeEntity", "StsValidSupn", typeof(System.Boolean), false, false, false, false, (int)CrewMovementTypeFieldIndex.StsValidSupn, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrewNextOfKinEntity, keyed by the 12-character string NokId. It has more
		/// foreign-key fields than any other entity in this file: AddId, NatId, NokGender,
		/// NokPhoneCode and RelId.
		/// </summary>
		private void InitCrewNextOfKinEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewNextOfKinFieldIndex), "CrewNextOfKinEntity");
			// The fifth argument set to true marks AddId as a foreign key. It is also nullable, so
			// a record may be saved without a value for it.
			base.AddElementFieldInfo("CrewNextOfKinEntity", "AddId", typeof(System.String), false, true, false, true, (int)CrewNextOfKinFieldIndex.AddId, 12, 0, 0);
			// CrrSupernCrwid and CrwIdRelated are plain 12-character strings with the foreign-key
			// flag false. The provider therefore does not treat them as relation fields, even
			// though their names resemble identifiers.
			base.AddElementFieldInfo("CrewNextOfKinEntity", "CrrSupernCrwid", typeof(System.String), false, false, false, true, (int)CrewNextOfKinFieldIndex.CrrSupernCrwid, 12, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "CrwIdRelated", typeof(System.String), false, false, false, false, (int)CrewNextOfKinFieldIndex.CrwIdRelated, 12, 0, 0);
			// NatId and RelId are foreign keys that are not nullable, so a record must supply
			// both. NatId and RelId are each limited to 6 characters.
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NatId", typeof(System.String), false, true, false, false, (int)CrewNextOfKinFieldIndex.NatId, 6, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokBeneficiary", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewNextOfKinFieldIndex.NokBeneficiary, 0, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewNextOfKinFieldIndex.NokCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokCityBirth", typeof(System.String), false, false, false, true, (int)CrewNextOfKinFieldIndex.NokCityBirth, 60, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokComment", typeof(System.String), false, false, false, true, (int)CrewNextOfKinFieldIndex.NokComment, 128, 0, 0);
			// Scale 2 with precision 18 allows two decimal places and 16 integer digits. For
			// example, 12.5 fits, while 12.345 has one decimal place more than the registered
			// scale.
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokCompensationPercent", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewNextOfKinFieldIndex.NokCompensationPercent, 0, 2, 18);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokCreatedBy", typeof(System.String), false, false, false, false, (int)CrewNextOfKinFieldIndex.NokCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewNextOfKinFieldIndex.NokCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokDependant", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewNextOfKinFieldIndex.NokDependant, 0, 0, 0);
			// NokDob is a nullable DateTime, unlike the required NokCreatedOn and NokUpdatedOn
			// audit dates. This means a record can be stored with no date of birth.
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokDob", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewNextOfKinFieldIndex.NokDob, 0, 0, 0);
			// NokGender and NokPhoneCode are nullable foreign keys of 6 and 4 characters. A record
			// can omit them, but any value given must fit the registered length.
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokGender", typeof(System.String), false, true, false, true, (int)CrewNextOfKinFieldIndex.NokGender, 6, 0, 0);
			// NokId is the sole primary key of this entity. It is a required 12-character string.
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokId", typeof(System.String), true, false, false, false, (int)CrewNextOfKinFieldIndex.NokId, 12, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokIsEnglishSpeaker", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewNextOfKinFieldIndex.NokIsEnglishSpeaker, 0, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokIsPreferredContact", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewNextOfKinFieldIndex.NokIsPreferredContact, 0, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokMiddlenames", typeof(System.String), false, false, false, true, (int)CrewNextOfKinFieldIndex.NokMiddlenames, 64, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokName", typeof(System.String), false, false, false, true, (int)CrewNextOfKinFieldIndex.NokName, 64, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokPhoneCode", typeof(System.String), false, true, false, true, (int)CrewNextOfKinFieldIndex.NokPhoneCode, 4, 0, 0);
			// NokPrimary is a required Boolean, while most other flags in this entity, such as
			// NokBeneficiary and NokDependant, are nullable.
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokPrimary", typeof(System.Boolean), false, false, false, false, (int)CrewNextOfKinFieldIndex.NokPrimary, 0, 0, 0);
			// NokSurname is the only name field that may not be null. NokName and NokMiddlenames
			// allow null, and all three share the 64-character limit.
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokSurname", typeof(System.String), false, false, false, false, (int)CrewNextOfKinFieldIndex.NokSurname, 64, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewNextOfKinFieldIndex.NokUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "NokUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewNextOfKinFieldIndex.NokUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "RelId", typeof(System.String), false, true, false, false, (int)CrewNextOfKinFieldIndex.RelId, 6, 0, 0);
			base.AddElementFieldInfo("CrewNextOfKinEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewNextOfKinFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrewOBCrewChangeLogEntity, with ColId as its primary key and SetId as its only
		/// foreign key, which is required. Each entry holds a required date, content and success
		/// flag.
		/// </summary>
		private void InitCrewOBCrewChangeLogEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewOBCrewChangeLogFieldIndex), "CrewOBCrewChangeLogEntity");
			// ColContent is required and limited to 1000 characters. The optional
			// ColExceptionDetail below allows up to 8000.
			base.AddElementFieldInfo("CrewOBCrewChangeLogEntity", "ColContent", typeof(System.String), false, false, false, false, (int)CrewOBCrewChangeLogFieldIndex.ColContent, 1000, 0, 0);
			base.AddElementFieldInfo("CrewOBCrewChangeLogEntity", "ColDate", typeof(System.DateTime), false, false, false, false, (int)CrewOBCrewChangeLogFieldIndex.ColDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewOBCrewChangeLogEntity", "ColExceptionDetail", typeof(System.String), false, false, false, true, (int)CrewOBCrewChangeLogFieldIndex.ColExceptionDetail, 8000, 0, 0);
			base.AddElementFieldInfo("CrewOBCrewChangeLogEntity", "ColId", typeof(System.String), true, false, false, false, (int)CrewOBCrewChangeLogFieldIndex.ColId, 12, 0, 0);
			// ColSuccess is non-nullable, so every log entry must state an outcome. That outcome
			// can only be true or false, with no value for unknown.
			base.AddElementFieldInfo("CrewOBCrewChangeLogEntity", "ColSuccess", typeof(System.Boolean), false, false, false, false, (int)CrewOBCrewChangeLogFieldIndex.ColSuccess, 0, 0, 0);
			base.AddElementFieldInfo("CrewOBCrewChangeLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewOBCrewChangeLogFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewOBCrewChangeLogEntity", "SetId", typeof(System.String), false, true, false, false, (int)CrewOBCrewChangeLogFieldIndex.SetId, 12, 0, 0);
		}
		/// <summary>
		/// Describes CrewOilMajorMinimumRequirementEntity, keyed by OmmId. It has two required
		/// foreign keys, OmrId and RnkId, and two optional two-decimal minimum values.
		/// </summary>
		private void InitCrewOilMajorMinimumRequirementEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewOilMajorMinimumRequirementFieldIndex), "CrewOilMajorMinimumRequirementEntity");
			base.AddElementFieldInfo("CrewOilMajorMinimumRequirementEntity", "OmmCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewOilMajorMinimumRequirementFieldIndex.OmmCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorMinimumRequirementEntity", "OmmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewOilMajorMinimumRequirementFieldIndex.OmmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorMinimumRequirementEntity", "OmmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOilMajorMinimumRequirementFieldIndex.OmmCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorMinimumRequirementEntity", "OmmId", typeof(System.String), true, false, false, false, (int)CrewOilMajorMinimumRequirementFieldIndex.OmmId, 12, 0, 0);
			// Rank and VMS minimums are nullable decimals with scale 2 and precision 18. Absence
			// is represented by null rather than by zero.
			base.AddElementFieldInfo("CrewOilMajorMinimumRequirementEntity", "OmmRankMinimum", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewOilMajorMinimumRequirementFieldIndex.OmmRankMinimum, 0, 2, 18);
			base.AddElementFieldInfo("CrewOilMajorMinimumRequirementEntity", "OmmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewOilMajorMinimumRequirementFieldIndex.OmmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorMinimumRequirementEntity", "OmmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOilMajorMinimumRequirementFieldIndex.OmmUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorMinimumRequirementEntity", "OmmVmsminimum", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewOilMajorMinimumRequirementFieldIndex.OmmVmsminimum, 0, 2, 18);
			// OmrId carries the same name and 12-character length as the primary key registered
			// for CrewOilMajorRequirementEntity below. Here it is flagged as a foreign key and may
			// not be null.
			base.AddElementFieldInfo("CrewOilMajorMinimumRequirementEntity", "OmrId", typeof(System.String), false, true, false, false, (int)CrewOilMajorMinimumRequirementFieldIndex.OmrId, 12, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorMinimumRequirementEntity", "RnkId", typeof(System.String), false, true, false, false, (int)CrewOilMajorMinimumRequirementFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorMinimumRequirementEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewOilMajorMinimumRequirementFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrewOilMajorRequirementEntity, keyed by OmrId. No field in this entity is
		/// flagged as a foreign key; CcaId and DepId are registered as plain nullable strings.
		/// </summary>
		private void InitCrewOilMajorRequirementEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewOilMajorRequirementFieldIndex), "CrewOilMajorRequirementEntity");
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "CcaId", typeof(System.String), false, false, false, true, (int)CrewOilMajorRequirementFieldIndex.CcaId, 12, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "DepId", typeof(System.String), false, false, false, true, (int)CrewOilMajorRequirementFieldIndex.DepId, 6, 0, 0);
			// Five of this entity's numeric fields, OmrAllTanker, OmrOperator, OmrRank,
			// OmrRankMinimum and OmrType, share the same nullable decimal shape with scale 2 and
			// precision 18.
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrAllTanker", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewOilMajorRequirementFieldIndex.OmrAllTanker, 0, 2, 18);
			// OmrCancelled is nullable here, whereas OmmCancelled in the minimum-requirement
			// entity above is a required Boolean. Code that reads both fields must therefore
			// handle null only for this one.
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrCancelled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewOilMajorRequirementFieldIndex.OmrCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrCreatedBy", typeof(System.String), false, false, false, false, (int)CrewOilMajorRequirementFieldIndex.OmrCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOilMajorRequirementFieldIndex.OmrCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrId", typeof(System.String), true, false, false, false, (int)CrewOilMajorRequirementFieldIndex.OmrId, 12, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrIsReqdForMinRequirement", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewOilMajorRequirementFieldIndex.OmrIsReqdForMinRequirement, 0, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrIsVms", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewOilMajorRequirementFieldIndex.OmrIsVms, 0, 0, 0);
			// OmrName is required and limited to 50 characters. OmrNotes is optional and allows up
			// to 256.
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrName", typeof(System.String), false, false, false, false, (int)CrewOilMajorRequirementFieldIndex.OmrName, 50, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrNotes", typeof(System.String), false, false, false, true, (int)CrewOilMajorRequirementFieldIndex.OmrNotes, 256, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrOperator", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewOilMajorRequirementFieldIndex.OmrOperator, 0, 2, 18);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrRank", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewOilMajorRequirementFieldIndex.OmrRank, 0, 2, 18);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrRankMinimum", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewOilMajorRequirementFieldIndex.OmrRankMinimum, 0, 2, 18);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrType", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewOilMajorRequirementFieldIndex.OmrType, 0, 2, 18);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewOilMajorRequirementFieldIndex.OmrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OmrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOilMajorRequirementFieldIndex.OmrUpdatedOn, 0, 0, 0);
			// OrmOmtemplates is registered as a nullable Int32 with precision 10. Its prefix
			// differs from the Omr prefix used on the other fields of this entity, and the name
			// must match the enum member as written.
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "OrmOmtemplates", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewOilMajorRequirementFieldIndex.OrmOmtemplates, 0, 0, 10);
			base.AddElementFieldInfo("CrewOilMajorRequirementEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewOilMajorRequirementFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrewOptimiserLockedObjectEntity, keyed by OloId. Apart from that key and
		/// Rowguid, every field is nullable, including the created-by and created-on audit fields,
		/// which are required in most other entities here.
		/// </summary>
		private void InitCrewOptimiserLockedObjectEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewOptimiserLockedObjectFieldIndex), "CrewOptimiserLockedObjectEntity");
			base.AddElementFieldInfo("CrewOptimiserLockedObjectEntity", "OloCreatedBy", typeof(System.String), false, false, false, true, (int)CrewOptimiserLockedObjectFieldIndex.OloCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserLockedObjectEntity", "OloCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewOptimiserLockedObjectFieldIndex.OloCreatedOn, 0, 0, 0);
			// OloFkMatch is a plain nullable 12-character string. It is not flagged as a foreign
			// key, despite its name.
			base.AddElementFieldInfo("CrewOptimiserLockedObjectEntity", "OloFkMatch", typeof(System.String), false, false, false, true, (int)CrewOptimiserLockedObjectFieldIndex.OloFkMatch, 12, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserLockedObjectEntity", "OloId", typeof(System.String), true, false, false, false, (int)CrewOptimiserLockedObjectFieldIndex.OloId, 12, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserLockedObjectEntity", "OloLockingDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewOptimiserLockedObjectFieldIndex.OloLockingDate, 0, 0, 0);
			// The locking-status and type short codes are nullable strings limited to 10
			// characters each.
			base.AddElementFieldInfo("CrewOptimiserLockedObjectEntity", "OloLockingStatusShortCode", typeof(System.String), false, false, false, true, (int)CrewOptimiserLockedObjectFieldIndex.OloLockingStatusShortCode, 10, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserLockedObjectEntity", "OloTypeShortCode", typeof(System.String), false, false, false, true, (int)CrewOptimiserLockedObjectFieldIndex.OloTypeShortCode, 10, 0, 0);
			// OrqId is a nullable foreign key here, so a locked object can exist without a
			// request. In CrewOptimiserResponseEntity, the same field name is required.
			base.AddElementFieldInfo("CrewOptimiserLockedObjectEntity", "OrqId", typeof(System.String), false, true, false, true, (int)CrewOptimiserLockedObjectFieldIndex.OrqId, 12, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserLockedObjectEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewOptimiserLockedObjectFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrewOptimiserRequestEntity, keyed by OrqId. It carries nullable counts, solve
		/// details, a status URL and file name, and foreign keys OrsId and UsrId.
		/// </summary>
		private void InitCrewOptimiserRequestEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewOptimiserRequestFieldIndex), "CrewOptimiserRequestEntity");
			// CorrelationId is a nullable Guid. Unlike the required Rowguid of the same entity, it
			// may be left unset.
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "CorrelationId", typeof(Nullable<System.Guid>), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.CorrelationId, 0, 0, 0);
			// The berth, crew, slot and vessel counts, along with the run type and solve type, are
			// all nullable Int32 values with precision 10. A count that has not been filled in is
			// therefore null rather than 0.
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqBerthCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.OrqBerthCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqCreatedBy", typeof(System.String), false, false, false, false, (int)CrewOptimiserRequestFieldIndex.OrqCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOptimiserRequestFieldIndex.OrqCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqCrewCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.OrqCrewCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqExceptionDetail", typeof(System.String), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.OrqExceptionDetail, 8000, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqId", typeof(System.String), true, false, false, false, (int)CrewOptimiserRequestFieldIndex.OrqId, 12, 0, 0);
			// OrqRequestDate is required, alongside the required created and updated audit pairs.
			// A request cannot be saved without it.
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqRequestDate", typeof(System.DateTime), false, false, false, false, (int)CrewOptimiserRequestFieldIndex.OrqRequestDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqRequestFileName", typeof(System.String), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.OrqRequestFileName, 255, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqRequestNumber", typeof(System.String), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.OrqRequestNumber, 20, 0, 0);
			// A maximum length of 2147483647 equals Int32.MaxValue. This registers
			// OrqRequestParameters as effectively unbounded text, and OrlDescription in the log
			// entity uses the same value.
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqRequestParameters", typeof(System.String), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.OrqRequestParameters, 2147483647, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqRunType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.OrqRunType, 0, 0, 10);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqSlotCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.OrqSlotCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqSolveId", typeof(System.String), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.OrqSolveId, 255, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqSolveType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.OrqSolveType, 0, 0, 10);
			// OrqStatusUrl allows up to 500 characters. OrqSolveId and OrqRequestFileName allow
			// 255 each.
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqStatusUrl", typeof(System.String), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.OrqStatusUrl, 500, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewOptimiserRequestFieldIndex.OrqUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOptimiserRequestFieldIndex.OrqUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrqVesselCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.OrqVesselCount, 0, 0, 10);
			// OrsId shares the name and length of the primary key registered for
			// CrewOptimiserRequestStatusEntity. It is a nullable foreign key, so a request may
			// have no status.
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "OrsId", typeof(System.String), false, true, false, true, (int)CrewOptimiserRequestFieldIndex.OrsId, 12, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewOptimiserRequestFieldIndex.Rowguid, 0, 0, 0);
			// SitId is a nullable 12-character string without the foreign-key flag. UsrId, on the
			// next line, is a nullable foreign key of 20 characters, the same length as the audit
			// user fields.
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "SitId", typeof(System.String), false, false, false, true, (int)CrewOptimiserRequestFieldIndex.SitId, 12, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestEntity", "UsrId", typeof(System.String), false, true, false, true, (int)CrewOptimiserRequestFieldIndex.UsrId, 20, 0, 0);
		}
		/// <summary>
		/// Describes CrewOptimiserRequestLogEntity, keyed by OrlId. It records an event name, a
		/// description and old and new values, and it links to a request through the nullable
		/// foreign key OrqId.
		/// </summary>
		private void InitCrewOptimiserRequestLogEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewOptimiserRequestLogFieldIndex), "CrewOptimiserRequestLogEntity");
			base.AddElementFieldInfo("CrewOptimiserRequestLogEntity", "OrlCreatedBy", typeof(System.String), false, false, false, false, (int)CrewOptimiserRequestLogFieldIndex.OrlCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestLogEntity", "OrlCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOptimiserRequestLogFieldIndex.OrlCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestLogEntity", "OrlDescription", typeof(System.String), false, false, false, true, (int)CrewOptimiserRequestLogFieldIndex.OrlDescription, 2147483647, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestLogEntity", "OrlEvent", typeof(System.String), false, false, false, true, (int)CrewOptimiserRequestLogFieldIndex.OrlEvent, 255, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestLogEntity", "OrlId", typeof(System.String), true, false, false, false, (int)CrewOptimiserRequestLogFieldIndex.OrlId, 12, 0, 0);
			// Old and new values are nullable strings capped at 12 characters. A change whose
			// value is longer than 12 characters exceeds the registered length.
			base.AddElementFieldInfo("CrewOptimiserRequestLogEntity", "OrlNewValue", typeof(System.String), false, false, false, true, (int)CrewOptimiserRequestLogFieldIndex.OrlNewValue, 12, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestLogEntity", "OrlOldValue", typeof(System.String), false, false, false, true, (int)CrewOptimiserRequestLogFieldIndex.OrlOldValue, 12, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestLogEntity", "OrqId", typeof(System.String), false, true, false, true, (int)CrewOptimiserRequestLogFieldIndex.OrqId, 12, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewOptimiserRequestLogFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrewOptimiserRequestStatusEntity, keyed by OrsId. It has no foreign keys and
		/// holds nullable active and polling-required flags plus an optional description of up to
		/// 255 characters.
		/// </summary>
		private void InitCrewOptimiserRequestStatusEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewOptimiserRequestStatusFieldIndex), "CrewOptimiserRequestStatusEntity");
			base.AddElementFieldInfo("CrewOptimiserRequestStatusEntity", "OrsActive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewOptimiserRequestStatusFieldIndex.OrsActive, 0, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestStatusEntity", "OrsCreatedBy", typeof(System.String), false, false, false, false, (int)CrewOptimiserRequestStatusFieldIndex.OrsCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestStatusEntity", "OrsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOptimiserRequestStatusFieldIndex.OrsCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestStatusEntity", "OrsDescription", typeof(System.String), false, false, false, true, (int)CrewOptimiserRequestStatusFieldIndex.OrsDescription, 255, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestStatusEntity", "OrsId", typeof(System.String), true, false, false, false, (int)CrewOptimiserRequestStatusFieldIndex.OrsId, 12, 0, 0);
			// OrsPollingRequired is a nullable Boolean. Readers therefore see three states for it,
			// true, false or null, rather than two.
			base.AddElementFieldInfo("CrewOptimiserRequestStatusEntity", "OrsPollingRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewOptimiserRequestStatusFieldIndex.OrsPollingRequired, 0, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserRequestStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewOptimiserRequestStatusFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrewOptimiserResponseEntity, keyed by OreId. It requires the foreign key
		/// OrqId, so every response row must name a request, and its metrics are nullable.
		/// </summary>
		private void InitCrewOptimiserResponseEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewOptimiserResponseFieldIndex), "CrewOptimiserResponseEntity");
			// Precision 5 with scale 2 leaves three integer digits. The largest value that fits is
			// 999.99, so 100.00 fits but 1000.00 does not; this is narrower than the precision-18
			// decimals used elsewhere in this file.
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "OreCompliancePercentOverall", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewOptimiserResponseFieldIndex.OreCompliancePercentOverall, 0, 2, 5);
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "OreCreatedBy", typeof(System.String), false, false, false, false, (int)CrewOptimiserResponseFieldIndex.OreCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "OreCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOptimiserResponseFieldIndex.OreCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "OreId", typeof(System.String), true, false, false, false, (int)CrewOptimiserResponseFieldIndex.OreId, 12, 0, 0);
			// The recruitment, relief and unplanned-berth counts, and the status, are nullable
			// Int32 values with precision 10.
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "OreRecruitmentCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserResponseFieldIndex.OreRecruitmentCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "OreReliefCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserResponseFieldIndex.OreReliefCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "OreResponseFileName", typeof(System.String), false, false, false, true, (int)CrewOptimiserResponseFieldIndex.OreResponseFileName, 255, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "OreStatus", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserResponseFieldIndex.OreStatus, 0, 0, 10);
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "OreUnplannedBerthCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewOptimiserResponseFieldIndex.OreUnplannedBerthCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "OreUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewOptimiserResponseFieldIndex.OreUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "OreUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewOptimiserResponseFieldIndex.OreUpdatedOn, 0, 0, 0);
			// OrqId is non-nullable here. It is nullable in the locked-object and log entities, so
			// a response cannot be saved without a request identifier.
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "OrqId", typeof(System.String), false, true, false, false, (int)CrewOptimiserResponseFieldIndex.OrqId, 12, 0, 0);
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewOptimiserResponseFieldIndex.Rowguid, 0, 0, 0);
			// SitId repeats the request entity's registration: a nullable 12-character string with
			// the foreign-key flag false.
			base.AddElementFieldInfo("CrewOptimiserResponseEntity", "SitId", typeof(System.String), false, false, false, true, (int)CrewOptimiserResponseFieldIndex.SitId, 12, 0, 0);
		}
	}
}
