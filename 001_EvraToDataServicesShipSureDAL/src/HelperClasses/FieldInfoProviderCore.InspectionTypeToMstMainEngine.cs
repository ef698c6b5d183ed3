/*
 * Registers LLBLGen Pro field metadata for thirteen entity elements, from InspectionTypeEntity
 * through MstMainEngineEntity. Each private Init method first ties an element name to its
 * FieldIndex enum type. It then makes one AddElementFieldInfo call per field, giving the field's
 * name, CLR type, primary-key, foreign-key, read-only and nullable flags, its enum index, and its
 * maximum length, scale and precision. The methods share no state other than the provider's own
 * field-info store. They do not depend on each other, and each repeats the same pattern with its
 * own element name string.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	///FieldInfoProvider which is specifically targeted at TypedEntity/TypedView/TypedListDAO fields.
	///</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Builds the metadata for the InspectionTypeEntity element. The enum is registered first,
		/// then forty fields are added in alphabetical order. The integer index for each field is a
		/// cast of its InspectionTypeFieldIndex member, so adding, removing or reordering enum
		/// members changes which slot each field lands in. Keep the enum and these calls in step.
		/// </summary>
		private void InitInspectionTypeEntityInfos()
		{
			// The element name string here is the key that links the enum to the field infos
			// below. Every following call must use exactly the same literal; a misspelled name
			// would file a field under a different element than this enum.
			this.AddFieldIndexEnumForElementName(typeof(InspectionTypeFieldIndex), "InspectionTypeEntity");
			// The flag values (false, true, false, true) mark this field as a nullable foreign key
			// that is not the primary key and not read-only. The length of 12 caps the string
			// value, and scale and precision stay 0 because the type is string.
			this.AddElementFieldInfo("InspectionTypeEntity", "IalIdDefIntervalType", typeof(string), false, true, false, true, (int)InspectionTypeFieldIndex.IalIdDefIntervalType, 12, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "IalIdInitialIntervalType", typeof(string), false, true, false, true, (int)InspectionTypeFieldIndex.IalIdInitialIntervalType, 12, 0, 0);
			// This field has the same type and length of 12 as its Ial-prefixed neighbours, but
			// its foreign-key flag is false. The provider will not treat it as a foreign key,
			// unlike the three fields around it.
			this.AddElementFieldInfo("InspectionTypeEntity", "IalIdInspectionRequiredDateType", typeof(string), false, false, false, true, (int)InspectionTypeFieldIndex.IalIdInspectionRequiredDateType, 12, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "IalIdSystemAreaGroup", typeof(string), false, true, false, true, (int)InspectionTypeFieldIndex.IalIdSystemAreaGroup, 12, 0, 0);
			// A nullable Boolean is registered with the nullable flag set to true. Length, scale
			// and precision are all 0 because none of them applies to a Boolean.
			this.AddElementFieldInfo("InspectionTypeEntity", "IsInternalType", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.IsInternalType, 0, 0, 0);
			// Rowguid is a non-nullable Guid here: the CLR type is plain System.Guid and the
			// nullable flag is false. This is the same shape used in most other elements in this
			// file.
			this.AddElementFieldInfo("InspectionTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InspectionTypeFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpAbbr", typeof(string), false, false, false, true, (int)InspectionTypeFieldIndex.VrpAbbr, 6, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpApplicableFor", typeof(string), false, false, false, true, (int)InspectionTypeFieldIndex.VrpApplicableFor, 1, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpApplicableforOffice", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpApplicableforOffice, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpApplicableforShipsStaff", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpApplicableforShipsStaff, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpApplicableforThirdParty", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpApplicableforThirdParty, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpClearNextDueDateAfterClosed", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpClearNextDueDateAfterClosed, 0, 0, 0);
			// The nullable Int32 fields carry a precision of 10, which is the number of digits in
			// Int32.MaxValue (2147483647). Length and scale stay 0 because neither applies to an
			// integer.
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpDefInterval", typeof(Nullable<System.Int32>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpDefInterval, 0, 0, 10);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpDeleted, 0, 0, 0);
			// VrpId is the only field of this element that has the primary-key flag set. It is a
			// string of at most 2 characters, and its nullable flag is false, so a value is
			// required.
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpId", typeof(string), true, false, false, false, (int)InspectionTypeFieldIndex.VrpId, 2, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpInitialInterval", typeof(Nullable<System.Int32>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpInitialInterval, 0, 0, 10);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpIsApplicableForAllRanks", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpIsApplicableForAllRanks, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpIsApplicableForAllRoles", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpIsApplicableForAllRoles, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpIsAuditType", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpIsAuditType, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpIsLocationRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpIsLocationRequired, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpIsRequireDocument", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpIsRequireDocument, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpIsRootAndDirectCauseMandatory", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpIsRootAndDirectCauseMandatory, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpNextDueDateEditable", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpNextDueDateEditable, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpOfficeVisit", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpOfficeVisit, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpOrder", typeof(Nullable<System.Int32>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpOrder, 0, 0, 10);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpOther1", typeof(Nullable<System.Int32>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpOther1, 0, 0, 10);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpOther2", typeof(Nullable<System.Int32>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpOther2, 0, 0, 10);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpOther3", typeof(string), false, false, false, true, (int)InspectionTypeFieldIndex.VrpOther3, 6, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpOverallSummary", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpOverallSummary, 0, 0, 0);
			// VrpParam1 gets the longest fixed cap in this element: 500 characters.
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpParam1", typeof(string), false, false, false, true, (int)InspectionTypeFieldIndex.VrpParam1, 500, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpRequiredChapterReference", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpRequiredChapterReference, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpRequiredCompanyReply", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpRequiredCompanyReply, 0, 0, 0);
			// A length of 2147483647 is Int32.MaxValue, the largest value the length argument can
			// take. This means no practical cap is recorded for VrpRequiredDocumentTypes, unlike
			// the fixed lengths of its neighbours.
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpRequiredDocumentTypes", typeof(string), false, false, false, true, (int)InspectionTypeFieldIndex.VrpRequiredDocumentTypes, 2147483647, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpRequiredNextDueDate", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpRequiredNextDueDate, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpRequiredVettingCategory", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpRequiredVettingCategory, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpType", typeof(string), false, false, false, true, (int)InspectionTypeFieldIndex.VrpType, 30, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpType2", typeof(Nullable<System.Int32>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpType2, 0, 0, 10);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpType3", typeof(string), false, false, false, true, (int)InspectionTypeFieldIndex.VrpType3, 3, 0, 0);
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpUpdatedBy", typeof(string), false, false, false, true, (int)InspectionTypeFieldIndex.VrpUpdatedBy, 20, 0, 0);
			// A nullable DateTime closes the element. Length, scale and precision are 0, as for
			// the other date fields in this file.
			this.AddElementFieldInfo("InspectionTypeEntity", "VrpUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InspectionTypeFieldIndex.VrpUpdatedOn, 0, 0, 0);
		}
		
		
		/// <summary>
		/// Builds the InsuranceClaimActionAuditLogEntity element from ten fields. IaaId is the
		/// primary key. IaaIcaid and IaaIltid are both foreign keys whose nullable flag is false,
		/// so every row of this element must carry both references.
		/// </summary>
		private void InitInsuranceClaimActionAuditLogEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(InsuranceClaimActionAuditLogFieldIndex), "InsuranceClaimActionAuditLogEntity");
			this.AddElementFieldInfo("InsuranceClaimActionAuditLogEntity", "IaaDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InsuranceClaimActionAuditLogFieldIndex.IaaDeleted, 0, 0, 0);
			// IaaEvent allows up to 1000 characters. This is the same cap as IalEvent in the claim
			// audit log element.
			this.AddElementFieldInfo("InsuranceClaimActionAuditLogEntity", "IaaEvent", typeof(string), false, false, false, true, (int)InsuranceClaimActionAuditLogFieldIndex.IaaEvent, 1000, 0, 0);
			// The flags here are (false, true, false, false): a foreign key that is not nullable.
			// Compare this with the nullable foreign keys in InspectionTypeEntity.
			this.AddElementFieldInfo("InsuranceClaimActionAuditLogEntity", "IaaIcaid", typeof(string), false, true, false, false, (int)InsuranceClaimActionAuditLogFieldIndex.IaaIcaid, 12, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionAuditLogEntity", "IaaId", typeof(string), true, false, false, false, (int)InsuranceClaimActionAuditLogFieldIndex.IaaId, 12, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionAuditLogEntity", "IaaIltid", typeof(string), false, true, false, false, (int)InsuranceClaimActionAuditLogFieldIndex.IaaIltid, 12, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionAuditLogEntity", "IaaUpdatedBy", typeof(string), false, false, false, true, (int)InsuranceClaimActionAuditLogFieldIndex.IaaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionAuditLogEntity", "IaaUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InsuranceClaimActionAuditLogFieldIndex.IaaUpdatedOn, 0, 0, 0);
			// IaaUpdatedUtc and IaaUpdatedOn are separate nullable DateTime fields. Nothing in
			// this metadata links one to the other, so each must be set on its own.
			this.AddElementFieldInfo("InsuranceClaimActionAuditLogEntity", "IaaUpdatedUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InsuranceClaimActionAuditLogFieldIndex.IaaUpdatedUtc, 0, 0, 0);
			// Roleidentifier is a nullable string of at most 20 characters. This is the same
			// length as the UpdatedBy fields.
			this.AddElementFieldInfo("InsuranceClaimActionAuditLogEntity", "Roleidentifier", typeof(string), false, false, false, true, (int)InsuranceClaimActionAuditLogFieldIndex.Roleidentifier, 20, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InsuranceClaimActionAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}
		
		
		/// <summary>
		/// Builds the InsuranceClaimActionsEntity element from eleven fields, with IcaId as the
		/// primary key. IcaDate, IcaName, IclId and Rowguid have the nullable flag false, so they
		/// are required. The remaining fields are nullable.
		/// </summary>
		private void InitInsuranceClaimActionsEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(InsuranceClaimActionsFieldIndex), "InsuranceClaimActionsEntity");
			// IcaAction uses the Int32.MaxValue length, so no practical cap is recorded for the
			// action text.
			this.AddElementFieldInfo("InsuranceClaimActionsEntity", "IcaAction", typeof(string), false, false, false, true, (int)InsuranceClaimActionsFieldIndex.IcaAction, 2147483647, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionsEntity", "IcaCreatedBy", typeof(string), false, false, false, true, (int)InsuranceClaimActionsFieldIndex.IcaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionsEntity", "IcaCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InsuranceClaimActionsFieldIndex.IcaCreatedOn, 0, 0, 0);
			// IcaDate is a plain DateTime with the nullable flag false. This differs from the
			// nullable created and updated dates around it, so a null value cannot be held in this
			// field.
			this.AddElementFieldInfo("InsuranceClaimActionsEntity", "IcaDate", typeof(System.DateTime), false, false, false, false, (int)InsuranceClaimActionsFieldIndex.IcaDate, 0, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionsEntity", "IcaDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InsuranceClaimActionsFieldIndex.IcaDeleted, 0, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionsEntity", "IcaId", typeof(string), true, false, false, false, (int)InsuranceClaimActionsFieldIndex.IcaId, 12, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionsEntity", "IcaName", typeof(string), false, false, false, false, (int)InsuranceClaimActionsFieldIndex.IcaName, 100, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionsEntity", "IcaUpdatedBy", typeof(string), false, false, false, true, (int)InsuranceClaimActionsFieldIndex.IcaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionsEntity", "IcaUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InsuranceClaimActionsFieldIndex.IcaUpdatedOn, 0, 0, 0);
			// IclId here is a required 12-character string, but its foreign-key flag is false. The
			// provider therefore does not mark it as a foreign key in this element.
			this.AddElementFieldInfo("InsuranceClaimActionsEntity", "IclId", typeof(string), false, false, false, false, (int)InsuranceClaimActionsFieldIndex.IclId, 12, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimActionsEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InsuranceClaimActionsFieldIndex.Rowguid, 0, 0, 0);
		}
		
		
		/// <summary>
		/// Builds the InsuranceClaimAuditLogEntity element. It has the same ten-field layout as the
		/// action audit log above, with Ial-prefixed names. IalId is the primary key, and IalIclid
		/// and IalIltid are required foreign keys.
		/// </summary>
		private void InitInsuranceClaimAuditLogEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(InsuranceClaimAuditLogFieldIndex), "InsuranceClaimAuditLogEntity");
			this.AddElementFieldInfo("InsuranceClaimAuditLogEntity", "IalDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InsuranceClaimAuditLogFieldIndex.IalDeleted, 0, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimAuditLogEntity", "IalEvent", typeof(string), false, false, false, true, (int)InsuranceClaimAuditLogFieldIndex.IalEvent, 1000, 0, 0);
			// The flags (false, true, false, false) make IalIclid a required foreign key of 12
			// characters.
			this.AddElementFieldInfo("InsuranceClaimAuditLogEntity", "IalIclid", typeof(string), false, true, false, false, (int)InsuranceClaimAuditLogFieldIndex.IalIclid, 12, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimAuditLogEntity", "IalId", typeof(string), true, false, false, false, (int)InsuranceClaimAuditLogFieldIndex.IalId, 12, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimAuditLogEntity", "IalIltid", typeof(string), false, true, false, false, (int)InsuranceClaimAuditLogFieldIndex.IalIltid, 12, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimAuditLogEntity", "IalUpdatedBy", typeof(string), false, false, false, true, (int)InsuranceClaimAuditLogFieldIndex.IalUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimAuditLogEntity", "IalUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InsuranceClaimAuditLogFieldIndex.IalUpdatedOn, 0, 0, 0);
			// As in the action audit log, the UTC and local update times are independent nullable
			// DateTime fields.
			this.AddElementFieldInfo("InsuranceClaimAuditLogEntity", "IalUpdatedUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InsuranceClaimAuditLogFieldIndex.IalUpdatedUtc, 0, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimAuditLogEntity", "Roleidentifier", typeof(string), false, false, false, true, (int)InsuranceClaimAuditLogFieldIndex.Roleidentifier, 20, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InsuranceClaimAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}
		
		
		/// <summary>
		/// Builds the InsuranceClaimAuditLogTypeEntity element from six fields. IltId is the
		/// primary key and Rowguid is required; the other four fields are nullable.
		/// </summary>
		private void InitInsuranceClaimAuditLogTypeEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(InsuranceClaimAuditLogTypeFieldIndex), "InsuranceClaimAuditLogTypeEntity");
			this.AddElementFieldInfo("InsuranceClaimAuditLogTypeEntity", "IltDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InsuranceClaimAuditLogTypeFieldIndex.IltDeleted, 0, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimAuditLogTypeEntity", "IltId", typeof(string), true, false, false, false, (int)InsuranceClaimAuditLogTypeFieldIndex.IltId, 12, 0, 0);
			// IltName is nullable with a cap of 100 characters.
			this.AddElementFieldInfo("InsuranceClaimAuditLogTypeEntity", "IltName", typeof(string), false, false, false, true, (int)InsuranceClaimAuditLogTypeFieldIndex.IltName, 100, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimAuditLogTypeEntity", "IltUpdatedBy", typeof(string), false, false, false, true, (int)InsuranceClaimAuditLogTypeFieldIndex.IltUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimAuditLogTypeEntity", "IltUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InsuranceClaimAuditLogTypeFieldIndex.IltUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimAuditLogTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InsuranceClaimAuditLogTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		
		/// <summary>
		/// Builds the InsuranceClaimsEntity element from twenty-six fields, with IclId as the
		/// primary key. The foreign keys are IclPortFrom, IclPortTo, IclSystemArea, IctId and
		/// VesId. Of these, only VesId has the nullable flag false.
		/// </summary>
		private void InitInsuranceClaimsEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(InsuranceClaimsFieldIndex), "InsuranceClaimsEntity");
			this.AddElementFieldInfo("InsuranceClaimsEntity", "CoyId", typeof(string), false, false, false, true, (int)InsuranceClaimsFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclAccNumber", typeof(string), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclAccNumber, 50, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclAtSea", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclAtSea, 0, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclClosedDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclClosedDate, 0, 0, 0);
			// IclCosts is the only decimal in this file. It has scale 4 and precision 19, which
			// allows 19 digits in total with 4 after the point. For example, 123456789012345.6789
			// fits, while a value with 16 digits before the point does not.
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclCosts", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclCosts, 0, 4, 19);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclDate, 0, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclDeleted, 0, 0, 0);
			// IclDescription uses the Int32.MaxValue length, so no practical cap is recorded.
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclDescription", typeof(string), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclDescription, 2147483647, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclHasDocument", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclHasDocument, 0, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclId", typeof(string), true, false, false, false, (int)InsuranceClaimsFieldIndex.IclId, 12, 0, 0);
			// IclName is a required string of up to 150 characters: its nullable flag is false.
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclName", typeof(string), false, false, false, false, (int)InsuranceClaimsFieldIndex.IclName, 150, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclNumber", typeof(string), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclNumber, 50, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclNumberAux", typeof(string), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclNumberAux, 12, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclOpenDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclOpenDate, 0, 0, 0);
			// IclPortFrom and IclPortTo are both nullable 12-character foreign keys, so a claim
			// can lack either port.
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclPortFrom", typeof(string), false, true, false, true, (int)InsuranceClaimsFieldIndex.IclPortFrom, 12, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclPortTo", typeof(string), false, true, false, true, (int)InsuranceClaimsFieldIndex.IclPortTo, 12, 0, 0);
			// IclSystemArea is a foreign key with a length of 100. This is longer than the
			// 12-character length of the other foreign keys in this element.
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclSystemArea", typeof(string), false, true, false, true, (int)InsuranceClaimsFieldIndex.IclSystemArea, 100, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclTitle", typeof(string), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclTitle, 50, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclUpdatedBy", typeof(string), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclVesShortCode", typeof(string), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclVesShortCode, 6, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IclWhere", typeof(string), false, false, false, true, (int)InsuranceClaimsFieldIndex.IclWhere, 100, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "IctId", typeof(string), false, true, false, true, (int)InsuranceClaimsFieldIndex.IctId, 12, 0, 0);
			this.AddElementFieldInfo("InsuranceClaimsEntity", "PosId", typeof(string), false, false, false, true, (int)InsuranceClaimsFieldIndex.PosId, 12, 0, 0);
			// Unlike every other element in this file, InsuranceClaimsEntity registers Rowguid as
			// Nullable<Guid> with the nullable flag set to true.
			this.AddElementFieldInfo("InsuranceClaimsEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, (int)InsuranceClaimsFieldIndex.Rowguid, 0, 0, 0);
			// VesId is the one required foreign key of this element.
			this.AddElementFieldInfo("InsuranceClaimsEntity", "VesId", typeof(string), false, true, false, false, (int)InsuranceClaimsFieldIndex.VesId, 12, 0, 0);
		}
		
		
		/// <summary>
		/// Builds the InsuranceTypeEntity element from six fields, with IctId as the primary key.
		/// Its other fields use Icl-prefixed names, as stated in the calls.
		/// </summary>
		private void InitInsuranceTypeEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(InsuranceTypeFieldIndex), "InsuranceTypeEntity");
			this.AddElementFieldInfo("InsuranceTypeEntity", "IclDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InsuranceTypeFieldIndex.IclDeleted, 0, 0, 0);
			// IclType has the nullable flag false, so a 50-character value is required.
			this.AddElementFieldInfo("InsuranceTypeEntity", "IclType", typeof(string), false, false, false, false, (int)InsuranceTypeFieldIndex.IclType, 50, 0, 0);
			this.AddElementFieldInfo("InsuranceTypeEntity", "IclUpdatedBy", typeof(string), false, false, false, true, (int)InsuranceTypeFieldIndex.IclUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("InsuranceTypeEntity", "IclUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InsuranceTypeFieldIndex.IclUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("InsuranceTypeEntity", "IctId", typeof(string), true, false, false, false, (int)InsuranceTypeFieldIndex.IctId, 12, 0, 0);
			this.AddElementFieldInfo("InsuranceTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InsuranceTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		
		/// <summary>
		/// Builds the element registered under the name LatestActualPositionEntityEntity, using
		/// LatestActualPositionEntityFieldIndex. The doubled suffix is part of the name, and it
		/// must be matched exactly wherever this element is looked up.
		/// </summary>
		private void InitLatestActualPositionEntityEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(LatestActualPositionEntityFieldIndex), "LatestActualPositionEntityEntity");
			this.AddElementFieldInfo("LatestActualPositionEntityEntity", "LatestDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)LatestActualPositionEntityFieldIndex.LatestDate, 0, 0, 0);
			// PosId is the primary key of this element. VesId is required but not flagged as a
			// key, and VoyId is nullable.
			this.AddElementFieldInfo("LatestActualPositionEntityEntity", "PosId", typeof(string), true, false, false, false, (int)LatestActualPositionEntityFieldIndex.PosId, 12, 0, 0);
			this.AddElementFieldInfo("LatestActualPositionEntityEntity", "VesId", typeof(string), false, false, false, false, (int)LatestActualPositionEntityFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("LatestActualPositionEntityEntity", "VoyId", typeof(string), false, false, false, true, (int)LatestActualPositionEntityFieldIndex.VoyId, 12, 0, 0);
		}
		
		
		/// <summary>
		/// Builds the LatestVesselPositionEntity element from three fields. None of them has the
		/// primary-key flag set. Unlike the previous element, PosId is nullable here, and only
		/// VesId is required.
		/// </summary>
		private void InitLatestVesselPositionEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(LatestVesselPositionFieldIndex), "LatestVesselPositionEntity");
			this.AddElementFieldInfo("LatestVesselPositionEntity", "LatestDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)LatestVesselPositionFieldIndex.LatestDate, 0, 0, 0);
			this.AddElementFieldInfo("LatestVesselPositionEntity", "PosId", typeof(string), false, false, false, true, (int)LatestVesselPositionFieldIndex.PosId, 12, 0, 0);
			this.AddElementFieldInfo("LatestVesselPositionEntity", "VesId", typeof(string), false, false, false, false, (int)LatestVesselPositionFieldIndex.VesId, 12, 0, 0);
		}
		
		
		/// <summary>
		/// Builds the MakerLinkEntity element from ten fields, with MslId as the primary key.
		/// CurId, Ppmmaker and SupplierId are required foreign keys, while PurchOffice and
		/// TechOffice are nullable foreign keys.
		/// </summary>
		private void InitMakerLinkEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(MakerLinkFieldIndex), "MakerLinkEntity");
			// CurId is a foreign key capped at 3 characters. This is shorter than the 12-character
			// keys around it.
			this.AddElementFieldInfo("MakerLinkEntity", "CurId", typeof(string), false, true, false, false, (int)MakerLinkFieldIndex.CurId, 3, 0, 0);
			// LinkId is the only field in this file with the read-only flag set. It is a
			// non-nullable Int32, and like the other integers it has a precision of 10.
			this.AddElementFieldInfo("MakerLinkEntity", "LinkId", typeof(System.Int32), false, false, true, false, (int)MakerLinkFieldIndex.LinkId, 0, 0, 10);
			this.AddElementFieldInfo("MakerLinkEntity", "MslId", typeof(string), true, false, false, false, (int)MakerLinkFieldIndex.MslId, 12, 0, 0);
			this.AddElementFieldInfo("MakerLinkEntity", "Ppmmaker", typeof(string), false, true, false, false, (int)MakerLinkFieldIndex.Ppmmaker, 12, 0, 0);
			this.AddElementFieldInfo("MakerLinkEntity", "PurchOffice", typeof(string), false, true, false, true, (int)MakerLinkFieldIndex.PurchOffice, 12, 0, 0);
			this.AddElementFieldInfo("MakerLinkEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MakerLinkFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("MakerLinkEntity", "SupplierId", typeof(string), false, true, false, false, (int)MakerLinkFieldIndex.SupplierId, 12, 0, 0);
			this.AddElementFieldInfo("MakerLinkEntity", "TechOffice", typeof(string), false, true, false, true, (int)MakerLinkFieldIndex.TechOffice, 12, 0, 0);
			// In this element UpdatedBy and UpdatedOn have the nullable flag false. Every row
			// therefore needs both, unlike the nullable update fields of most other elements here.
			this.AddElementFieldInfo("MakerLinkEntity", "UpdatedBy", typeof(string), false, false, false, false, (int)MakerLinkFieldIndex.UpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MakerLinkEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MakerLinkFieldIndex.UpdatedOn, 0, 0, 0);
		}
		
		
		/// <summary>
		/// Builds the MarineTreeNodeMappingEntity element from eleven fields, with MtnId as the
		/// primary key. VlkIdCategoy and VlkIdSourceType are nullable foreign keys. MtnIsDeleted
		/// and Rowguid are required.
		/// </summary>
		private void InitMarineTreeNodeMappingEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(MarineTreeNodeMappingFieldIndex), "MarineTreeNodeMappingEntity");
			this.AddElementFieldInfo("MarineTreeNodeMappingEntity", "MtnCreatedBy", typeof(string), false, false, false, true, (int)MarineTreeNodeMappingFieldIndex.MtnCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MarineTreeNodeMappingEntity", "MtnCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MarineTreeNodeMappingFieldIndex.MtnCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MarineTreeNodeMappingEntity", "MtnId", typeof(string), true, false, false, false, (int)MarineTreeNodeMappingFieldIndex.MtnId, 12, 0, 0);
			// MtnIsDeleted is a plain Boolean with the nullable flag false, whereas the Deleted
			// flags of most other elements here are nullable.
			this.AddElementFieldInfo("MarineTreeNodeMappingEntity", "MtnIsDeleted", typeof(System.Boolean), false, false, false, false, (int)MarineTreeNodeMappingFieldIndex.MtnIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MarineTreeNodeMappingEntity", "MtnSourceId", typeof(string), false, false, false, true, (int)MarineTreeNodeMappingFieldIndex.MtnSourceId, 12, 0, 0);
			this.AddElementFieldInfo("MarineTreeNodeMappingEntity", "MtnSubCategory", typeof(string), false, false, false, true, (int)MarineTreeNodeMappingFieldIndex.MtnSubCategory, 12, 0, 0);
			this.AddElementFieldInfo("MarineTreeNodeMappingEntity", "MtnUpdatedBy", typeof(string), false, false, false, true, (int)MarineTreeNodeMappingFieldIndex.MtnUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MarineTreeNodeMappingEntity", "MtnUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MarineTreeNodeMappingFieldIndex.MtnUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MarineTreeNodeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MarineTreeNodeMappingFieldIndex.Rowguid, 0, 0, 0);
			// The field name VlkIdCategoy is used exactly as it is spelled. It is a nullable
			// 12-character foreign key.
			this.AddElementFieldInfo("MarineTreeNodeMappingEntity", "VlkIdCategoy", typeof(string), false, true, false, true, (int)MarineTreeNodeMappingFieldIndex.VlkIdCategoy, 12, 0, 0);
			this.AddElementFieldInfo("MarineTreeNodeMappingEntity", "VlkIdSourceType", typeof(string), false, true, false, true, (int)MarineTreeNodeMappingFieldIndex.VlkIdSourceType, 12, 0, 0);
		}
		
		
		/// <summary>
		/// Builds the MarineVesselMappingEntity element from twelve fields, with MfmId as the
		/// primary key. The created, updated and deleted fields all have the nullable flag false.
		/// VesId and VlkIdSourceType are nullable foreign keys.
		/// </summary>
		private void InitMarineVesselMappingEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(MarineVesselMappingFieldIndex), "MarineVesselMappingEntity");
			this.AddElementFieldInfo("MarineVesselMappingEntity", "MfmCreatedBy", typeof(string), false, false, false, false, (int)MarineVesselMappingFieldIndex.MfmCreatedBy, 20, 0, 0);
			// MfmCreatedOn is a plain DateTime, so a value must always be supplied.
			this.AddElementFieldInfo("MarineVesselMappingEntity", "MfmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MarineVesselMappingFieldIndex.MfmCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MarineVesselMappingEntity", "MfmDeleted", typeof(System.Boolean), false, false, false, false, (int)MarineVesselMappingFieldIndex.MfmDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MarineVesselMappingEntity", "MfmDestinationId", typeof(string), false, false, false, true, (int)MarineVesselMappingFieldIndex.MfmDestinationId, 12, 0, 0);
			this.AddElementFieldInfo("MarineVesselMappingEntity", "MfmId", typeof(string), true, false, false, false, (int)MarineVesselMappingFieldIndex.MfmId, 12, 0, 0);
			// MfmSiteType is a nullable string capped at 2 characters.
			this.AddElementFieldInfo("MarineVesselMappingEntity", "MfmSiteType", typeof(string), false, false, false, true, (int)MarineVesselMappingFieldIndex.MfmSiteType, 2, 0, 0);
			this.AddElementFieldInfo("MarineVesselMappingEntity", "MfmSourceId", typeof(string), false, false, false, true, (int)MarineVesselMappingFieldIndex.MfmSourceId, 12, 0, 0);
			this.AddElementFieldInfo("MarineVesselMappingEntity", "MfmUpdatedBy", typeof(string), false, false, false, false, (int)MarineVesselMappingFieldIndex.MfmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MarineVesselMappingEntity", "MfmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MarineVesselMappingFieldIndex.MfmUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MarineVesselMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MarineVesselMappingFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("MarineVesselMappingEntity", "VesId", typeof(string), false, true, false, true, (int)MarineVesselMappingFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("MarineVesselMappingEntity", "VlkIdSourceType", typeof(string), false, true, false, true, (int)MarineVesselMappingFieldIndex.VlkIdSourceType, 12, 0, 0);
		}
		
		
		/// <summary>
		/// Builds the MstMainEngineEntity element from nine fields, with MmcId as the primary key.
		/// EdtId and PptId are required foreign keys, and MetId and MseId are nullable foreign
		/// keys.
		/// </summary>
		private void InitMstMainEngineEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(MstMainEngineFieldIndex), "MstMainEngineEntity");
			this.AddElementFieldInfo("MstMainEngineEntity", "EdtId", typeof(string), false, true, false, false, (int)MstMainEngineFieldIndex.EdtId, 12, 0, 0);
			// MetId is a foreign key of only 2 characters, so it must fit that length.
			this.AddElementFieldInfo("MstMainEngineEntity", "MetId", typeof(string), false, true, false, true, (int)MstMainEngineFieldIndex.MetId, 2, 0, 0);
			this.AddElementFieldInfo("MstMainEngineEntity", "MmcId", typeof(string), true, false, false, false, (int)MstMainEngineFieldIndex.MmcId, 12, 0, 0);
			// MmcIsActive is a required Boolean, and the update fields that follow are required as
			// well.
			this.AddElementFieldInfo("MstMainEngineEntity", "MmcIsActive", typeof(System.Boolean), false, false, false, false, (int)MstMainEngineFieldIndex.MmcIsActive, 0, 0, 0);
			this.AddElementFieldInfo("MstMainEngineEntity", "MmcUpdatedBy", typeof(string), false, false, false, false, (int)MstMainEngineFieldIndex.MmcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MstMainEngineEntity", "MmcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MstMainEngineFieldIndex.MmcUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MstMainEngineEntity", "MseId", typeof(string), false, true, false, true, (int)MstMainEngineFieldIndex.MseId, 12, 0, 0);
			this.AddElementFieldInfo("MstMainEngineEntity", "PptId", typeof(string), false, true, false, false, (int)MstMainEngineFieldIndex.PptId, 12, 0, 0);
			// Rowguid is a non-nullable Guid here, matching most elements in this file other than
			// InsuranceClaimsEntity.
			this.AddElementFieldInfo("MstMainEngineEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MstMainEngineFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
