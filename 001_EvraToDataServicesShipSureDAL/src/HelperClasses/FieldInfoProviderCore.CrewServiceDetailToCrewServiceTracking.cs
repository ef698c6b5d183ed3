/*
 * Registers ORM field metadata for six crew-service entities with the LLBLGen Pro field info
 * provider. Each private Init method first ties an entity's field-index enum to its element name.
 * It then adds one entry per field, giving the field's .NET type, its primary-key, foreign-key,
 * read-only and nullable flags, its enum index, and its maximum length, scale and precision. The
 * methods share no state other than the provider registry that the base-class calls fill. Within
 * each method the element-name string is repeated unchanged, and every entry passes its own enum
 * index, so the index, not the call order, fixes where a field sits.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the crew service detail entity. Each call passes, in order: element name,
		/// field name, CLR type, isPrimaryKey, isForeignKey, isReadOnly, isNullable, enum index,
		/// maximum length, scale and precision. Reading SetId further down as true, false, false,
		/// false gives a writable, non-nullable primary key that is not a foreign key. No field in
		/// this method, or anywhere in this file, is flagged read-only.
		/// </summary>
		private void InitCrewServiceDetailEntityInfos()
		{
			// Runs before the field entries so the enum is known under this element name. Every
			// following call repeats the same name string, and the copies must stay identical for
			// the enum and the field entries to belong to one element.
			AddFieldIndexEnumForElementName(typeof(CrewServiceDetailFieldIndex), "CrewServiceDetailEntity");
			// CcdId is a nullable foreign-key string of at most 12 characters. Most identifier
			// columns across these entities share this 12-character shape. Non-string fields pass
			// 0 as their length.
			AddElementFieldInfo("CrewServiceDetailEntity", "CcdId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.CcdId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "CchId", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.CchId, 12, 0, 0);
			// CoyId is capped at 4 characters, narrower than the 12 used by the other identifiers
			// in this entity, so a longer value exceeds the declared length.
			AddElementFieldInfo("CrewServiceDetailEntity", "CoyId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.CoyId, 4, 0, 0);
			// Here CrwId is a foreign key that allows null. The event and tracking entities below
			// declare their CrwId as non-nullable.
			AddElementFieldInfo("CrewServiceDetailEntity", "CrwId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "CsaId", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.CsaId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "CsyId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.CsyId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "LnpIdJoiner", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.LnpIdJoiner, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "LnpIdLeaver", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.LnpIdLeaver, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "RnkId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "RnkIdBudgeted", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.RnkIdBudgeted, 12, 0, 0);
			// Rowguid is a non-nullable Guid with length, scale and precision all 0. Every entity
			// registered in this file declares a field of this same shape.
			AddElementFieldInfo("CrewServiceDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewServiceDetailFieldIndex.Rowguid, 0, 0, 0);
			// Precision 10 for a Nullable<int> matches the ten digits of the largest 32-bit value,
			// 2147483647. The nullable flag is true to agree with the Nullable<T> type, and that
			// pattern repeats for the other nullable integer fields.
			AddElementFieldInfo("CrewServiceDetailEntity", "SasId", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SasId, 0, 0, 10);
			AddElementFieldInfo("CrewServiceDetailEntity", "Set3rdPartyAgent", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.Set3rdPartyAgent, 12, 0, 0);
			// SetActiveStatus is a plain bool with the nullable flag false, so the metadata
			// requires a true or false value on every row. The same holds for the other
			// non-nullable bool fields in this entity.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetActiveStatus", typeof(bool), false, false, false, false, (int)CrewServiceDetailFieldIndex.SetActiveStatus, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetCancelled", typeof(bool), false, false, false, false, (int)CrewServiceDetailFieldIndex.SetCancelled, 0, 0, 0);
			// SetComment allows up to 200 characters, the longest text field in this entity.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetComment", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetComment, 200, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetContDays", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetContDays, 0, 0, 10);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetContractCompany", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetContractCompany, 12, 0, 0);
			// The contract length unit and, further down, the extension unit are both sized at 48
			// characters.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetContractLengthUnit", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetContractLengthUnit, 48, 0, 0);
			// SetContractType is a foreign key in this metadata even though it carries the Set
			// prefix used by the entity's own columns. The same applies to several other
			// Set-prefixed ids below.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetContractType", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.SetContractType, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetCoordOffice", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetCoordOffice, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetCrwCmpId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.SetCrwCmpId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetDisportId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.SetDisportId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetDpclass", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetDpclass, 0, 0, 10);
			// SetDpdays is a Nullable<short>, so its precision is 5, matching the five digits of
			// 32767, the largest 16-bit value.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetDpdays", typeof(System.Nullable<short>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetDpdays, 0, 0, 5);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetDplocation", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetDplocation, 64, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetDptype", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetDptype, 0, 0, 10);
			// SetEndDate is a nullable DateTime. Date fields pass 0 for length, scale and
			// precision because none of these apply to them.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetEndDate, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetExtension", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetExtension, 0, 0, 10);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetExtensionUnit", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetExtensionUnit, 48, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetExternalRecordId", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetExternalRecordId, 100, 0, 0);
			// SetId is the entity's only primary-key field, a non-nullable string of 12
			// characters. The extension, event, note and tracking entities each declare a SetId
			// foreign key of the same length.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetId", typeof(string), true, false, false, false, (int)CrewServiceDetailFieldIndex.SetId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetIdexternal", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetIdexternal, 50, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetIdRelieving", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetIdRelieving, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetIdTransit", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.SetIdTransit, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetInvoiceTo", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetInvoiceTo, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetIsRankChangedOnBoard", typeof(System.Nullable<bool>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetIsRankChangedOnBoard, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetLastvessel", typeof(System.Nullable<bool>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetLastvessel, 0, 0, 0);
			// Scale 1 with precision 5 leaves four digits before the decimal point and one after.
			// The largest value that fits is 9999.9, while 12.25 would need a second fractional
			// digit.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetLeaveAccrued", typeof(System.Nullable<decimal>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetLeaveAccrued, 0, 1, 5);
			// Scale 1 with precision 4 gives a range of up to 999.9 in magnitude. An adjustment of
			// 1000.0 needs five digits and exceeds the declared precision.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetLeaveAdjust", typeof(System.Nullable<decimal>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetLeaveAdjust, 0, 1, 4);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetLeaveAdjustNote", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetLeaveAdjustNote, 100, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetLeaveCalc", typeof(System.Nullable<bool>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetLeaveCalc, 0, 0, 0);
			// Declared with scale 0 and precision 18, so the metadata describes whole numbers of
			// up to 18 digits, unlike the two leave fields above, which keep one decimal place.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetLeaveRatio", typeof(System.Nullable<decimal>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetLeaveRatio, 0, 0, 18);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetLfpd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetLfpd, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetLoadPortId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.SetLoadPortId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetLocation", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetLocation, 30, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetMonthsOnboard", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetMonthsOnboard, 0, 0, 10);
			// SetNid is a Nullable<long>, so its precision is 19, matching the digit count of
			// 9223372036854775807, the largest 64-bit value.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetNid", typeof(System.Nullable<long>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetNid, 0, 0, 19);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetOfficeSignOffBy", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetOfficeSignOffBy, 20, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetOfficeSignOffDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetOfficeSignOffDate, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetOverlapDays", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetOverlapDays, 0, 0, 10);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetOverlapId", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetOverlapId, 12, 0, 0);
			// SetPaidUpFully is non-nullable, while the neighbouring SetPaidUpToDate date is
			// nullable, so a row can carry the flag without a date.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetPaidUpFully", typeof(bool), false, false, false, false, (int)CrewServiceDetailFieldIndex.SetPaidUpFully, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetPaidUpToDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetPaidUpToDate, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetPayable", typeof(bool), false, false, false, false, (int)CrewServiceDetailFieldIndex.SetPayable, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetPayRunTo", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetPayRunTo, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetPlanningSearchType", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetPlanningSearchType, 0, 0, 10);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetPreviousExp", typeof(bool), false, false, false, false, (int)CrewServiceDetailFieldIndex.SetPreviousExp, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetRelieverId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.SetRelieverId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetRequestedEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetRequestedEndDate, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetSeaDays", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetSeaDays, 0, 0, 10);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetSeconded", typeof(bool), false, false, false, false, (int)CrewServiceDetailFieldIndex.SetSeconded, 0, 0, 0);
			// SetSignOnLoc is capped at 3 characters, the shortest string field in this entity.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetSignOnLoc", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetSignOnLoc, 3, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetSmo", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetSmo, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetSrvCompanyName", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetSrvCompanyName, 50, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetStartDate, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetSupplierId", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetSupplierId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetTravelHome", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetTravelHome, 0, 0, 10);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetTravelOut", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetTravelOut, 0, 0, 10);
			// SetUpdatedBy and SetUpdatedOn are both non-nullable, so every saved row needs them.
			// The UTC timestamp two lines down is nullable.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetUpdatedBy", typeof(string), false, false, false, false, (int)CrewServiceDetailFieldIndex.SetUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewServiceDetailFieldIndex.SetUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetUtcupdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetUtcupdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetValidated", typeof(System.Nullable<bool>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetValidated, 0, 0, 0);
			// SetVesClient and the id fields after it are nullable foreign keys of 12 characters,
			// except StsId and VtyId, which are 6.
			AddElementFieldInfo("CrewServiceDetailEntity", "SetVesClient", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.SetVesClient, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetWagesEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetWagesEnd, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetWagesStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetWagesStart, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SetWageStartLook", typeof(System.Nullable<bool>), false, false, false, true, (int)CrewServiceDetailFieldIndex.SetWageStartLook, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SgtId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.SgtId, 12, 0, 0);
			// StsId is the only foreign key in this entity marked non-nullable, and it is sized at
			// 6 characters rather than 12.
			AddElementFieldInfo("CrewServiceDetailEntity", "StsId", typeof(string), false, true, false, false, (int)CrewServiceDetailFieldIndex.StsId, 6, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "StxId", typeof(string), false, false, false, true, (int)CrewServiceDetailFieldIndex.StxId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "SvlId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.SvlId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "VesId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "VesIdInvoice", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.VesIdInvoice, 12, 0, 0);
			// WelnerenId is registered before VmoId, out of alphabetical order. Each entry carries
			// its own enum index, so this placement does not move either field.
			AddElementFieldInfo("CrewServiceDetailEntity", "WelnerenId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.WelnerenId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailEntity", "VmoId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.VmoId, 12, 0, 0);
			// VtyId shares the 6-character width of StsId but, unlike it, allows null. It is the
			// last field registered for this entity.
			AddElementFieldInfo("CrewServiceDetailEntity", "VtyId", typeof(string), false, true, false, true, (int)CrewServiceDetailFieldIndex.VtyId, 6, 0, 0);
		}

		/// <summary>
		/// Describes the extension entity. Its own primary key is ExtId, and it points back at a
		/// detail row through a nullable SetId foreign key.
		/// </summary>
		private void InitCrewServiceDetailExtensionEntityInfos()
		{
			// Registers this entity's enum under its own element name, so the Rowguid and SetId
			// fields here stay separate from the detail entity's fields of the same names.
			AddFieldIndexEnumForElementName(typeof(CrewServiceDetailExtensionFieldIndex), "CrewServiceDetailExtensionEntity");
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "CenId", typeof(string), false, true, false, true, (int)CrewServiceDetailExtensionFieldIndex.CenId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "CplId", typeof(string), false, true, false, true, (int)CrewServiceDetailExtensionFieldIndex.CplId, 12, 0, 0);
			// ExtAgreedBySeafarer is a Nullable<bool>, so the metadata allows three states: true,
			// false and unset.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtAgreedBySeafarer", typeof(System.Nullable<bool>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtAgreedBySeafarer, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtCabinNo", typeof(string), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtCabinNo, 50, 0, 0);
			// ExtCancelled is a plain bool and must always hold a value, unlike the nullable flags
			// around it.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtCancelled", typeof(bool), false, false, false, false, (int)CrewServiceDetailExtensionFieldIndex.ExtCancelled, 0, 0, 0);
			// ExtCrewManagementOff is flagged as a foreign key even though it has an Ext prefix
			// rather than the Id suffix the other keys use.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtCrewManagementOff", typeof(string), false, true, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtCrewManagementOff, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtCrewReadyOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtCrewReadyOn, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtExcludeFromPayroll", typeof(System.Nullable<bool>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtExcludeFromPayroll, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtExtendedBy", typeof(string), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtExtendedBy, 20, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtExtendedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtExtendedOn, 0, 0, 0);
			// ExtExtensionReason is a nullable int with precision 10, like the other integer
			// fields in this file.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtExtensionReason", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtExtensionReason, 0, 0, 10);
			// ExtId is the only primary-key field in this entity: a non-nullable string of 12
			// characters.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtId", typeof(string), true, false, false, false, (int)CrewServiceDetailExtensionFieldIndex.ExtId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtLogEttid", typeof(string), false, true, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtLogEttid, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtLogtimestamp", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtLogtimestamp, 0, 0, 0);
			// The user-name style fields here, such as ExtLoguserId, ExtMobilisedBy and the By
			// fields, are all 20 characters. That matches the By fields of the other entities.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtLoguserId", typeof(string), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtLoguserId, 20, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtMobilisationAcceptedBy", typeof(string), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtMobilisationAcceptedBy, 20, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtMobilisationAcceptedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtMobilisationAcceptedOn, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtMobilisedBy", typeof(string), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtMobilisedBy, 20, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtPayrollProcessedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtPayrollProcessedOn, 0, 0, 0);
			// ExtQtdays is registered as a nullable int, precision 10, with no scale, so it
			// describes whole numbers.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtQtdays", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtQtdays, 0, 0, 10);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtRankDuty", typeof(string), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtRankDuty, 100, 0, 0);
			// Scale 2 with precision 18 leaves sixteen digits before the decimal point and two
			// after. A value of 1234.56 fits, while 1234.567 has one fractional digit too many.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtSignOffTravelTargetCost", typeof(System.Nullable<decimal>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtSignOffTravelTargetCost, 0, 2, 18);
			// The sign-on target cost uses the same scale 2, precision 18 layout as the sign-off
			// cost above it.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "ExtSignOnTravelTargetCost", typeof(System.Nullable<decimal>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.ExtSignOnTravelTargetCost, 0, 2, 18);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "PayId", typeof(string), false, true, false, true, (int)CrewServiceDetailExtensionFieldIndex.PayId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewServiceDetailExtensionFieldIndex.Rowguid, 0, 0, 0);
			// SetCostCentre allows 128 characters, the same as SetJobCode below.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "SetCostCentre", typeof(string), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.SetCostCentre, 128, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "SetExtensionValidUntil", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.SetExtensionValidUntil, 0, 0, 0);
			// SetId is a nullable foreign key here, so the metadata lets an extension row exist
			// without a link to a detail row.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "SetId", typeof(string), false, true, false, true, (int)CrewServiceDetailExtensionFieldIndex.SetId, 12, 0, 0);
			// Both approval and temporary-rank markers are nullable bools, so each can be left
			// unset rather than false.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "SetIsExtensionApproved", typeof(System.Nullable<bool>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.SetIsExtensionApproved, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "SetIsRankTemporary", typeof(System.Nullable<bool>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.SetIsRankTemporary, 0, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "SetJobCode", typeof(string), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.SetJobCode, 128, 0, 0);
			// Sized at 20 characters like the other By fields, and paired with the nullable date
			// on the next line.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "SetTorvalixMissingRemarkedBy", typeof(string), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.SetTorvalixMissingRemarkedBy, 20, 0, 0);
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "SetTorvalixMissingRemarkedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.SetTorvalixMissingRemarkedOn, 0, 0, 0);
			// SetTorvalixMissingRemarks allows 2000 characters, the widest column in this file.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "SetTorvalixMissingRemarks", typeof(string), false, false, false, true, (int)CrewServiceDetailExtensionFieldIndex.SetTorvalixMissingRemarks, 2000, 0, 0);
			// SgtIdSignOn is the last field for this entity: a nullable 12-character foreign key.
			AddElementFieldInfo("CrewServiceDetailExtensionEntity", "SgtIdSignOn", typeof(string), false, true, false, true, (int)CrewServiceDetailExtensionFieldIndex.SgtIdSignOn, 12, 0, 0);
		}

		/// <summary>
		/// Describes the event entity. Its primary key is EvtId, it has a required CrwId foreign
		/// key, and its SetId link is nullable.
		/// </summary>
		private void InitCrewServiceEventEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewServiceEventFieldIndex), "CrewServiceEventEntity");
			// CrwId is a foreign key that does not allow null here, so every event row must name
			// one. This differs from the detail entity, where the same field name is nullable.
			AddElementFieldInfo("CrewServiceEventEntity", "CrwId", typeof(string), false, true, false, false, (int)CrewServiceEventFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceEventEntity", "EtyId", typeof(string), false, true, false, true, (int)CrewServiceEventFieldIndex.EtyId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceEventEntity", "EvtCancelled", typeof(bool), false, false, false, false, (int)CrewServiceEventFieldIndex.EvtCancelled, 0, 0, 0);
			// EvtCreatedBy is the only By field in this file that is flagged as a foreign key. It
			// keeps the 20-character width the other By fields use.
			AddElementFieldInfo("CrewServiceEventEntity", "EvtCreatedBy", typeof(string), false, true, false, true, (int)CrewServiceEventFieldIndex.EvtCreatedBy, 20, 0, 0);
			// EvtCreatedOn and EvtDate are both non-nullable DateTime values, so each event must
			// carry both.
			AddElementFieldInfo("CrewServiceEventEntity", "EvtCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewServiceEventFieldIndex.EvtCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewServiceEventEntity", "EvtDate", typeof(System.DateTime), false, false, false, false, (int)CrewServiceEventFieldIndex.EvtDate, 0, 0, 0);
			// EvtId is the event's primary key: a non-nullable 12-character string.
			AddElementFieldInfo("CrewServiceEventEntity", "EvtId", typeof(string), true, false, false, false, (int)CrewServiceEventFieldIndex.EvtId, 12, 0, 0);
			// EvtNotes allows up to 128 characters.
			AddElementFieldInfo("CrewServiceEventEntity", "EvtNotes", typeof(string), false, false, false, true, (int)CrewServiceEventFieldIndex.EvtNotes, 128, 0, 0);
			AddElementFieldInfo("CrewServiceEventEntity", "RnkId", typeof(string), false, true, false, true, (int)CrewServiceEventFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("CrewServiceEventEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewServiceEventFieldIndex.Rowguid, 0, 0, 0);
			// SetId is a nullable foreign key, so an event can be stored without a link to a
			// service detail.
			AddElementFieldInfo("CrewServiceEventEntity", "SetId", typeof(string), false, true, false, true, (int)CrewServiceEventFieldIndex.SetId, 12, 0, 0);
			// StsId keeps the 6-character width it has in the detail entity, but here it allows
			// null.
			AddElementFieldInfo("CrewServiceEventEntity", "StsId", typeof(string), false, true, false, true, (int)CrewServiceEventFieldIndex.StsId, 6, 0, 0);
		}

		/// <summary>
		/// Describes the note entity, which has a primary key SntId, a nullable SetId foreign key
		/// and required audit fields.
		/// </summary>
		private void InitCrewServiceNoteEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewServiceNoteFieldIndex), "CrewServiceNoteEntity");
			AddElementFieldInfo("CrewServiceNoteEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewServiceNoteFieldIndex.Rowguid, 0, 0, 0);
			// SetId is a nullable 12-character foreign key, the same shape used in the extension
			// and event entities.
			AddElementFieldInfo("CrewServiceNoteEntity", "SetId", typeof(string), false, true, false, true, (int)CrewServiceNoteFieldIndex.SetId, 12, 0, 0);
			// SntCancelled is a non-nullable int with precision 10. The cancelled markers of the
			// other entities are declared as bool, so code reading this one gets a number rather
			// than true or false.
			AddElementFieldInfo("CrewServiceNoteEntity", "SntCancelled", typeof(int), false, false, false, false, (int)CrewServiceNoteFieldIndex.SntCancelled, 0, 0, 10);
			// SntId is the only primary-key field in this entity.
			AddElementFieldInfo("CrewServiceNoteEntity", "SntId", typeof(string), true, false, false, false, (int)CrewServiceNoteFieldIndex.SntId, 12, 0, 0);
			// SntText allows up to 256 characters and may be null.
			AddElementFieldInfo("CrewServiceNoteEntity", "SntText", typeof(string), false, false, false, true, (int)CrewServiceNoteFieldIndex.SntText, 256, 0, 0);
			// SntType is a nullable int with no length or scale.
			AddElementFieldInfo("CrewServiceNoteEntity", "SntType", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceNoteFieldIndex.SntType, 0, 0, 10);
			// SntUpdatedBy and SntUpdatedOn are both non-nullable, so every note row must carry
			// them.
			AddElementFieldInfo("CrewServiceNoteEntity", "SntUpdatedBy", typeof(string), false, false, false, false, (int)CrewServiceNoteFieldIndex.SntUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewServiceNoteEntity", "SntUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewServiceNoteFieldIndex.SntUpdatedOn, 0, 0, 0);
		}

		/// <summary>
		/// Describes the status entity. None of its fields is a foreign key, and none allows null,
		/// so every row must supply all eight values.
		/// </summary>
		private void InitCrewServiceStatusEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewServiceStatusFieldIndex), "CrewServiceStatusEntity");
			// CssAddNewBerth is a plain bool, like every other field of this entity that is
			// required on each row.
			AddElementFieldInfo("CrewServiceStatusEntity", "CssAddNewBerth", typeof(bool), false, false, false, false, (int)CrewServiceStatusFieldIndex.CssAddNewBerth, 0, 0, 0);
			// CssDescription allows 50 characters and, unlike most description fields in this
			// file, must not be null.
			AddElementFieldInfo("CrewServiceStatusEntity", "CssDescription", typeof(string), false, false, false, false, (int)CrewServiceStatusFieldIndex.CssDescription, 50, 0, 0);
			// CssId is the only primary-key field in this entity, a 12-character string.
			AddElementFieldInfo("CrewServiceStatusEntity", "CssId", typeof(string), true, false, false, false, (int)CrewServiceStatusFieldIndex.CssId, 12, 0, 0);
			// CssSeqNum is a non-nullable int with precision 10.
			AddElementFieldInfo("CrewServiceStatusEntity", "CssSeqNum", typeof(int), false, false, false, false, (int)CrewServiceStatusFieldIndex.CssSeqNum, 0, 0, 10);
			// CssShortDesc is capped at 2 characters, the narrowest string field in this file.
			AddElementFieldInfo("CrewServiceStatusEntity", "CssShortDesc", typeof(string), false, false, false, false, (int)CrewServiceStatusFieldIndex.CssShortDesc, 2, 0, 0);
			AddElementFieldInfo("CrewServiceStatusEntity", "CssUpdatedBy", typeof(string), false, false, false, false, (int)CrewServiceStatusFieldIndex.CssUpdatedBy, 20, 0, 0);
			// The field name CssUpdateOn is registered exactly as it stands, and the enum member
			// cast alongside it carries the same spelling.
			AddElementFieldInfo("CrewServiceStatusEntity", "CssUpdateOn", typeof(System.DateTime), false, false, false, false, (int)CrewServiceStatusFieldIndex.CssUpdateOn, 0, 0, 0);
			AddElementFieldInfo("CrewServiceStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewServiceStatusFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes the tracking entity. Its primary key is CstId, it has required CrwId and SetId
		/// foreign keys, and it links to previous and future detail rows through nullable foreign
		/// keys.
		/// </summary>
		private void InitCrewServiceTrackingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewServiceTrackingFieldIndex), "CrewServiceTrackingEntity");
			// CplIdImpacted is a nullable 12-character foreign key.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CplIdImpacted", typeof(string), false, true, false, true, (int)CrewServiceTrackingFieldIndex.CplIdImpacted, 12, 0, 0);
			// CrwId is non-nullable here, as in the event entity, so each tracking row must name
			// one.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CrwId", typeof(string), false, true, false, false, (int)CrewServiceTrackingFieldIndex.CrwId, 12, 0, 0);
			// CstCancelled is a plain bool that always holds a value.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstCancelled", typeof(bool), false, false, false, false, (int)CrewServiceTrackingFieldIndex.CstCancelled, 0, 0, 0);
			// CstConfirmationExpired is a nullable date, so a row can be stored before any expiry
			// is set.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstConfirmationExpired", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceTrackingFieldIndex.CstConfirmationExpired, 0, 0, 0);
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstConfirmedBy", typeof(string), false, false, false, true, (int)CrewServiceTrackingFieldIndex.CstConfirmedBy, 20, 0, 0);
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstConfirmedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceTrackingFieldIndex.CstConfirmedOn, 0, 0, 0);
			// CstCreatedBy and CstCreatedOn are both nullable here, unlike the creation fields of
			// the event entity.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstCreatedBy", typeof(string), false, false, false, true, (int)CrewServiceTrackingFieldIndex.CstCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceTrackingFieldIndex.CstCreatedOn, 0, 0, 0);
			// CstDeltaEnd and CstDeltaStart are nullable ints with precision 10, so they can hold
			// negative as well as positive whole numbers, or be left null.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstDeltaEnd", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceTrackingFieldIndex.CstDeltaEnd, 0, 0, 10);
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstDeltaStart", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceTrackingFieldIndex.CstDeltaStart, 0, 0, 10);
			// CstFutureSetId and CstPreviousSetId are nullable foreign keys of the same
			// 12-character shape as SetId, so a tracking row may reference up to three service
			// rows.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstFutureSetId", typeof(string), false, true, false, true, (int)CrewServiceTrackingFieldIndex.CstFutureSetId, 12, 0, 0);
			// CstId is the only primary-key field in this entity.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstId", typeof(string), true, false, false, false, (int)CrewServiceTrackingFieldIndex.CstId, 12, 0, 0);
			// CstNotes allows up to 512 characters, the longest text field in this entity.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstNotes", typeof(string), false, false, false, true, (int)CrewServiceTrackingFieldIndex.CstNotes, 512, 0, 0);
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstPreviousSetId", typeof(string), false, true, false, true, (int)CrewServiceTrackingFieldIndex.CstPreviousSetId, 12, 0, 0);
			// CstSequence is a nullable int, so the metadata does not require an ordering value on
			// each row.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstSequence", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceTrackingFieldIndex.CstSequence, 0, 0, 10);
			// CstSetEnd and CstSetStart are non-nullable DateTime values, so every tracking row
			// must carry both ends of its period.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstSetEnd", typeof(System.DateTime), false, false, false, false, (int)CrewServiceTrackingFieldIndex.CstSetEnd, 0, 0, 0);
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstSetStart", typeof(System.DateTime), false, false, false, false, (int)CrewServiceTrackingFieldIndex.CstSetStart, 0, 0, 0);
			// CstSource is a nullable int with precision 10 and no scale.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstSource", typeof(System.Nullable<int>), false, false, false, true, (int)CrewServiceTrackingFieldIndex.CstSource, 0, 0, 10);
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstUpdatedBy", typeof(string), false, false, false, true, (int)CrewServiceTrackingFieldIndex.CstUpdatedBy, 20, 0, 0);
			// CstUpdatedOn is nullable while CstUtcupdatedOn on the next line is not. This is the
			// reverse of the detail entity, where the local update time is required and the UTC
			// time is optional.
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewServiceTrackingFieldIndex.CstUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewServiceTrackingEntity", "CstUtcupdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewServiceTrackingFieldIndex.CstUtcupdatedOn, 0, 0, 0);
			// Rowguid is a required Guid here, as in every other entity registered in this file.
			AddElementFieldInfo("CrewServiceTrackingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewServiceTrackingFieldIndex.Rowguid, 0, 0, 0);
			// SetId is a foreign key that does not allow null, the only SetId in this file with
			// that combination, so each tracking row must point at a detail row.
			AddElementFieldInfo("CrewServiceTrackingEntity", "SetId", typeof(string), false, true, false, false, (int)CrewServiceTrackingFieldIndex.SetId, 12, 0, 0);
		}
	}
}
