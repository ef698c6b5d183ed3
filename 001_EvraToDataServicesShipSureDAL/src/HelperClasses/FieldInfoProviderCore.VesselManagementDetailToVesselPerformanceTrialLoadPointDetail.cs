/*
 * Registers, for ten vessel and performance-trial entities, the column metadata that the LLBLGen
 * Pro runtime reads through FieldInfoProviderBase. For each field it records the .NET type, the
 * primary-key, foreign-key, read-only and nullable flags, the field's slot in the entity's
 * field-index enum, and its maximum length, scale and precision. Each private Init method works in
 * two steps. It first ties a field-index enum to an entity name string, then adds one entry per
 * field under that same string. No method calls another; they write only into the base class's
 * registration store, and each registers its enum before any of its fields.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info Provider core class which provides the field structure of the entities in the project</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitVesselManagementDetailEntityInfos
		/// <summary>
		/// Describes the management-detail row to the ORM. It has one primary key, WelnerenId, and
		/// a set of foreign-key columns pointing at companies, owners, the vessel and an office
		/// type. The remaining fields are optional dates, flags, authorisation amounts and audit
		/// columns.
		/// </summary>
		private void InitVesselManagementDetailEntityInfos()
		{
			// Binds VesselManagementDetailFieldIndex to the element name
			// "VesselManagementDetailEntity". Every AddElementFieldInfo call below passes that
			// exact string, so a field added under a different spelling would be stored under a
			// different element rather than this one.
			AddFieldIndexEnumForElementName(typeof(VesselManagementDetailFieldIndex), "VesselManagementDetailEntity");
			// The arguments after the type follow this order: isPrimaryKey, isForeignKey,
			// isReadOnly, isNullable, field index, max length, scale, precision. Read that way,
			// CmpId is a nullable foreign-key string of at most 12 characters. Scale and precision
			// are zero because they only describe numeric columns.
			AddElementFieldInfo("VesselManagementDetailEntity", "CmpId", typeof(System.String), false, true, false, true, (int)VesselManagementDetailFieldIndex.CmpId,  12, 0, 0);
			// CoyId is a nullable foreign key like its neighbours, but its width is only 4
			// characters, not the 12 used by most key columns in this file.
			AddElementFieldInfo("VesselManagementDetailEntity", "CoyId", typeof(System.String), false, true, false, true, (int)VesselManagementDetailFieldIndex.CoyId,  4, 0, 0);
			// Rowguid is a non-nullable Guid. Its length, scale and precision are all zero because
			// a Guid has a fixed size, so every saved row must carry a value.
			AddElementFieldInfo("VesselManagementDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselManagementDetailFieldIndex.Rowguid,  0, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "VesId", typeof(System.String), false, true, false, true, (int)VesselManagementDetailFieldIndex.VesId,  12, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "VlkIdInvoiceType", typeof(System.String), false, true, false, true, (int)VesselManagementDetailFieldIndex.VlkIdInvoiceType,  12, 0, 0);
			// Nullable DateTime fields such as this account start/end pair pass zero for length,
			// scale and precision. Dates need none of those, so only the type and the nullable
			// flag matter.
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAcctEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAcctEnd,  0, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAcctStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAcctStart,  0, 0, 0);
			// A plain, non-key optional string capped at 20 characters. The foreign-key flag is
			// false here, unlike the 12-character id columns around it.
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAlternativeCode", typeof(System.String), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAlternativeCode,  20, 0, 0);
			// A nullable boolean, so the column can hold true, false or no value at all. Code
			// reading it has to handle the null case separately from false.
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAltInvAddress", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAltInvAddress,  0, 0, 0);
			// Decimal fields with scale 4 and precision 19 hold up to 15 digits before the point
			// and 4 after. The largest value is therefore 999999999999999.9999, and a value with
			// five decimals is rounded or rejected by the store. The authorisation-limit fields
			// down to WelnerenAuthVesselLimit all use this same shape.
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAuthClientLevel", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAuthClientLevel,  0, 4, 19);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAuthFreightLimit", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAuthFreightLimit,  0, 4, 19);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAuthLevel1", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAuthLevel1,  0, 4, 19);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAuthLevel2", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAuthLevel2,  0, 4, 19);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAuthLevel3", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAuthLevel3,  0, 4, 19);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAuthMinOrderLevel", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAuthMinOrderLevel,  0, 4, 19);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAuthOfficeLimit", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAuthOfficeLimit,  0, 4, 19);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAuthVesselLimit", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAuthVesselLimit,  0, 4, 19);
			// WelnerenAuxcode has the 12-character width of the id columns but is not flagged as a
			// foreign key. The ORM treats it as an ordinary optional string.
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenAuxcode", typeof(System.String), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenAuxcode,  12, 0, 0);
			// The owner and company fields from here on are nullable foreign-key strings of 12
			// characters. A detail row may leave any of them empty.
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenBenOwner", typeof(System.String), false, true, false, true, (int)VesselManagementDetailFieldIndex.WelnerenBenOwner,  12, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenContractCompany", typeof(System.String), false, true, false, true, (int)VesselManagementDetailFieldIndex.WelnerenContractCompany,  12, 0, 0);
			// Audit author column, optional and limited to 20 characters. The matching
			// WelnerenUpdatedBy uses the same width.
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenCreatedBy", typeof(System.String), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenCreatedBy,  20, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenCreatedOn,  0, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenDeleted,  0, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenEnableVlinkService", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenEnableVlinkService,  0, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenGroupEffectiveClient", typeof(System.String), false, true, false, true, (int)VesselManagementDetailFieldIndex.WelnerenGroupEffectiveClient,  12, 0, 0);
			// WelnerenId is this entity's only primary key: the first flag is true and the
			// nullable flag is false. Its 12-character width matches the WelnerenId foreign key
			// registered for VesselOfficeServiceEntity.
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenId", typeof(System.String), true, false, false, false, (int)VesselManagementDetailFieldIndex.WelnerenId,  12, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenIsFundingRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenIsFundingRequired,  0, 0, 0);
			// WelnerenManageActive is the only field in this method with the read-only flag set.
			// It is a non-nullable Int32 with precision 10, the digit count of Int32's maximum
			// 2147483647.
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenManageActive", typeof(System.Int32), false, false, true, false, (int)VesselManagementDetailFieldIndex.WelnerenManageActive,  0, 0, 10);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenManageEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenManageEnd,  0, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenManageStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenManageStart,  0, 0, 0);
			// Estimated management start and end dates, both optional. Nothing here relates them
			// to WelnerenManageStart/End or requires start to precede end.
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenManEstdateEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenManEstdateEnd,  0, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenManEstdateStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenManEstdateStart,  0, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenOwner", typeof(System.String), false, true, false, true, (int)VesselManagementDetailFieldIndex.WelnerenOwner,  12, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenPurchEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenPurchEnd,  0, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenPurchStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenPurchStart,  0, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenRegOwner", typeof(System.String), false, true, false, true, (int)VesselManagementDetailFieldIndex.WelnerenRegOwner,  12, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenUpdatedBy", typeof(System.String), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenUpdatedBy,  20, 0, 0);
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenUpdatedOn,  0, 0, 0);
			// The vessel name allows 60 characters, the widest string in this entity.
			AddElementFieldInfo("VesselManagementDetailEntity", "WelnerenVesselName", typeof(System.String), false, false, false, true, (int)VesselManagementDetailFieldIndex.WelnerenVesselName,  60, 0, 0);
			// VmoId is a required foreign key, not nullable, 12 characters wide like the VmoId
			// primary key of VesselManagementOfficeTypeEntity. It is added last, but its position
			// comes from the enum value passed, not from the order of these calls.
			AddElementFieldInfo("VesselManagementDetailEntity", "VmoId", typeof(System.String), false, true, false, false, (int)VesselManagementDetailFieldIndex.VmoId,  12, 0, 0);
		}
		#endregion

		#region InitVesselManagementOfficeTypeEntityInfos
		/// <summary>
		/// Describes the management office type. Its primary key is VmoId, followed by a set of
		/// required booleans, optional booleans, two descriptions and a required sequence number.
		/// </summary>
		private void InitVesselManagementOfficeTypeEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesselManagementOfficeTypeFieldIndex), "VesselManagementOfficeTypeEntity");
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "IsForBudget", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselManagementOfficeTypeFieldIndex.IsForBudget,  0, 0, 0);
			// Here Rowguid is registered as a nullable Guid with the nullable flag true. This
			// differs from the other entities in this file, where Rowguid is a required Guid.
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)VesselManagementOfficeTypeFieldIndex.Rowguid,  0, 0, 0);
			// Plain System.Boolean with the nullable flag false.
			// VmoApplicableForGeneratingCompany, VmoCrew, VmoGroup, VmoTech and VmoThird must
			// therefore always hold true or false.
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoApplicableForGeneratingCompany", typeof(System.Boolean), false, false, false, false, (int)VesselManagementOfficeTypeFieldIndex.VmoApplicableForGeneratingCompany,  0, 0, 0);
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoCrew", typeof(System.Boolean), false, false, false, false, (int)VesselManagementOfficeTypeFieldIndex.VmoCrew,  0, 0, 0);
			// VmoDesc is a required description of up to 50 characters. The budget variant below
			// has the same width but may be null.
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoDesc", typeof(System.String), false, false, false, false, (int)VesselManagementOfficeTypeFieldIndex.VmoDesc,  50, 0, 0);
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoDescForBudget", typeof(System.String), false, false, false, true, (int)VesselManagementOfficeTypeFieldIndex.VmoDescForBudget,  50, 0, 0);
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoGroup", typeof(System.Boolean), false, false, false, false, (int)VesselManagementOfficeTypeFieldIndex.VmoGroup,  0, 0, 0);
			// VmoId is the primary key, a 12-character non-nullable string, and the target width
			// for the VmoId foreign key of the management-detail entity.
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoId", typeof(System.String), true, false, false, false, (int)VesselManagementOfficeTypeFieldIndex.VmoId,  12, 0, 0);
			// The three "mandatory" flags are nullable booleans. A row may leave whether client,
			// technical fleet or technical office is mandatory undecided.
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoIsClientMandatory", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselManagementOfficeTypeFieldIndex.VmoIsClientMandatory,  0, 0, 0);
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoIsTechFleetMandatory", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselManagementOfficeTypeFieldIndex.VmoIsTechFleetMandatory,  0, 0, 0);
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoIsTechOffMandatory", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselManagementOfficeTypeFieldIndex.VmoIsTechOffMandatory,  0, 0, 0);
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoNeedElevatedAccess", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselManagementOfficeTypeFieldIndex.VmoNeedElevatedAccess,  0, 0, 0);
			// VmoSequence is a required Int32 with precision 10. Every office type row therefore
			// carries an ordering number.
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoSequence", typeof(System.Int32), false, false, false, false, (int)VesselManagementOfficeTypeFieldIndex.VmoSequence,  0, 0, 10);
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoTech", typeof(System.Boolean), false, false, false, false, (int)VesselManagementOfficeTypeFieldIndex.VmoTech,  0, 0, 0);
			AddElementFieldInfo("VesselManagementOfficeTypeEntity", "VmoThird", typeof(System.Boolean), false, false, false, false, (int)VesselManagementOfficeTypeFieldIndex.VmoThird,  0, 0, 0);
		}
		#endregion

		#region InitVesselOfficeGroupEntityInfos
		/// <summary>
		/// Describes the office group: an 8-character key, an optional name, two optional
		/// 12-character references and audit columns. None of its fields are flagged as foreign
		/// keys.
		/// </summary>
		private void InitVesselOfficeGroupEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesselOfficeGroupFieldIndex), "VesselOfficeGroupEntity");
			// OgrId is the primary key and is only 8 characters wide, narrower than the
			// 12-character keys used by the other entities here.
			AddElementFieldInfo("VesselOfficeGroupEntity", "OgrId", typeof(System.String), true, false, false, false, (int)VesselOfficeGroupFieldIndex.OgrId,  8, 0, 0);
			AddElementFieldInfo("VesselOfficeGroupEntity", "OgrName", typeof(System.String), false, false, false, true, (int)VesselOfficeGroupFieldIndex.OgrName,  30, 0, 0);
			// OgrOpsMan and OgrTechMan are optional 12-character strings. With the foreign-key
			// flag false, the ORM does not treat them as relations.
			AddElementFieldInfo("VesselOfficeGroupEntity", "OgrOpsMan", typeof(System.String), false, false, false, true, (int)VesselOfficeGroupFieldIndex.OgrOpsMan,  12, 0, 0);
			AddElementFieldInfo("VesselOfficeGroupEntity", "OgrTechMan", typeof(System.String), false, false, false, true, (int)VesselOfficeGroupFieldIndex.OgrTechMan,  12, 0, 0);
			AddElementFieldInfo("VesselOfficeGroupEntity", "OgrUpdatedBy", typeof(System.String), false, false, false, true, (int)VesselOfficeGroupFieldIndex.OgrUpdatedBy,  20, 0, 0);
			AddElementFieldInfo("VesselOfficeGroupEntity", "OgrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselOfficeGroupFieldIndex.OgrUpdatedOn,  0, 0, 0);
			// Rowguid is required here, as in most entities in this file.
			AddElementFieldInfo("VesselOfficeGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselOfficeGroupFieldIndex.Rowguid,  0, 0, 0);
		}
		#endregion

		#region InitVesselOfficeServiceEntityInfos
		/// <summary>
		/// Registers the field layout of VesselOfficeServiceEntity. It links a management detail
		/// (WelnerenId) to an office type (VotId) with an optional validity window.
		/// </summary>
		private void InitVesselOfficeServiceEntityInfos()
		{
			// Binds VesselOfficeServiceFieldIndex to "VesselOfficeServiceEntity". All following
			// calls in this method reuse that element name.
			AddFieldIndexEnumForElementName(typeof(VesselOfficeServiceFieldIndex), "VesselOfficeServiceEntity");
			// CmpId is an optional foreign key of 12 characters, the same shape as CmpId in the
			// management-detail entity.
			AddElementFieldInfo("VesselOfficeServiceEntity", "CmpId", typeof(System.String), false, true, false, true, (int)VesselOfficeServiceFieldIndex.CmpId,  12, 0, 0);
			// RoleIdentifier is an optional 20-character string with no key flags.
			AddElementFieldInfo("VesselOfficeServiceEntity", "RoleIdentifier", typeof(System.String), false, false, false, true, (int)VesselOfficeServiceFieldIndex.RoleIdentifier,  20, 0, 0);
			AddElementFieldInfo("VesselOfficeServiceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselOfficeServiceFieldIndex.Rowguid,  0, 0, 0);
			// Optional foreign key of the same 12-character width as the WelnerenId primary key it
			// matches.
			AddElementFieldInfo("VesselOfficeServiceEntity", "WelnerenId", typeof(System.String), false, true, false, true, (int)VesselOfficeServiceFieldIndex.WelnerenId,  12, 0, 0);
			AddElementFieldInfo("VesselOfficeServiceEntity", "VosDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselOfficeServiceFieldIndex.VosDeleted,  0, 0, 0);
			// VosId is the primary key, 12 characters and non-nullable.
			AddElementFieldInfo("VesselOfficeServiceEntity", "VosId", typeof(System.String), true, false, false, false, (int)VesselOfficeServiceFieldIndex.VosId,  12, 0, 0);
			// VosPrimary is a nullable Int32, not a boolean, so it can hold any whole number up to
			// 10 digits or no value.
			AddElementFieldInfo("VesselOfficeServiceEntity", "VosPrimary", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselOfficeServiceFieldIndex.VosPrimary,  0, 0, 10);
			// The audit pair is required here. VosUpdatedBy is non-nullable and VosUpdatedOn is a
			// plain DateTime, so a save must supply both.
			AddElementFieldInfo("VesselOfficeServiceEntity", "VosUpdatedBy", typeof(System.String), false, false, false, false, (int)VesselOfficeServiceFieldIndex.VosUpdatedBy,  20, 0, 0);
			AddElementFieldInfo("VesselOfficeServiceEntity", "VosUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselOfficeServiceFieldIndex.VosUpdatedOn,  0, 0, 0);
			// The validity window fields are both optional. Nothing in this registration enforces
			// that VosValidFrom comes before VosValidTo.
			AddElementFieldInfo("VesselOfficeServiceEntity", "VosValidFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselOfficeServiceFieldIndex.VosValidFrom,  0, 0, 0);
			AddElementFieldInfo("VesselOfficeServiceEntity", "VosValidTo", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselOfficeServiceFieldIndex.VosValidTo,  0, 0, 0);
			// VotId is a required 12-character foreign key, matching the width of the VotId
			// primary key registered for VesselOfficeTypeEntity.
			AddElementFieldInfo("VesselOfficeServiceEntity", "VotId", typeof(System.String), false, true, false, false, (int)VesselOfficeServiceFieldIndex.VotId,  12, 0, 0);
		}
		#endregion

		#region InitVesselOfficeTypeEntityInfos
		/// <summary>
		/// Describes the office type: key VotId, a required description, optional department,
		/// parameter, primary flag and sequence, and required audit columns.
		/// </summary>
		private void InitVesselOfficeTypeEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesselOfficeTypeFieldIndex), "VesselOfficeTypeEntity");
			// DepId is an optional 6-character string and is not flagged as a foreign key.
			AddElementFieldInfo("VesselOfficeTypeEntity", "DepId", typeof(System.String), false, false, false, true, (int)VesselOfficeTypeFieldIndex.DepId,  6, 0, 0);
			AddElementFieldInfo("VesselOfficeTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselOfficeTypeFieldIndex.Rowguid,  0, 0, 0);
			AddElementFieldInfo("VesselOfficeTypeEntity", "VotDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselOfficeTypeFieldIndex.VotDeleted,  0, 0, 0);
			// VotDesc is required and allows up to 255 characters.
			AddElementFieldInfo("VesselOfficeTypeEntity", "VotDesc", typeof(System.String), false, false, false, false, (int)VesselOfficeTypeFieldIndex.VotDesc,  255, 0, 0);
			AddElementFieldInfo("VesselOfficeTypeEntity", "VotId", typeof(System.String), true, false, false, false, (int)VesselOfficeTypeFieldIndex.VotId,  12, 0, 0);
			// VotParam1 is an optional string of up to 1000 characters.
			AddElementFieldInfo("VesselOfficeTypeEntity", "VotParam1", typeof(System.String), false, false, false, true, (int)VesselOfficeTypeFieldIndex.VotParam1,  1000, 0, 0);
			// VotPrimary is a nullable boolean here, whereas VosPrimary on the service entity is a
			// nullable Int32.
			AddElementFieldInfo("VesselOfficeTypeEntity", "VotPrimary", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselOfficeTypeFieldIndex.VotPrimary,  0, 0, 0);
			// VotSequence is a nullable Int32 with precision 10, unlike the required VmoSequence
			// of the management office type.
			AddElementFieldInfo("VesselOfficeTypeEntity", "VotSequence", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselOfficeTypeFieldIndex.VotSequence,  0, 0, 10);
			// VotUpdateBy is required and 20 characters wide, and VotUpdatedOn is a non-nullable
			// DateTime, so both must be set on save.
			AddElementFieldInfo("VesselOfficeTypeEntity", "VotUpdateBy", typeof(System.String), false, false, false, false, (int)VesselOfficeTypeFieldIndex.VotUpdateBy,  20, 0, 0);
			AddElementFieldInfo("VesselOfficeTypeEntity", "VotUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselOfficeTypeFieldIndex.VotUpdatedOn,  0, 0, 0);
		}
		#endregion

		#region InitVesselPartDesignTypeEntityInfos
		/// <summary>
		/// Describes the part design type: key EdtId, an optional 30-character design type, a
		/// required deleted flag and required audit columns.
		/// </summary>
		private void InitVesselPartDesignTypeEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesselPartDesignTypeFieldIndex), "VesselPartDesignTypeEntity");
			// EdtDeleted is a non-nullable Boolean, while most other deleted flags in this file
			// are nullable. Rows of this entity must state true or false.
			AddElementFieldInfo("VesselPartDesignTypeEntity", "EdtDeleted", typeof(System.Boolean), false, false, false, false, (int)VesselPartDesignTypeFieldIndex.EdtDeleted,  0, 0, 0);
			AddElementFieldInfo("VesselPartDesignTypeEntity", "EdtDesignType", typeof(System.String), false, false, false, true, (int)VesselPartDesignTypeFieldIndex.EdtDesignType,  30, 0, 0);
			// EdtId is the primary key, 12 characters, non-nullable.
			AddElementFieldInfo("VesselPartDesignTypeEntity", "EdtId", typeof(System.String), true, false, false, false, (int)VesselPartDesignTypeFieldIndex.EdtId,  12, 0, 0);
			AddElementFieldInfo("VesselPartDesignTypeEntity", "EdtUpdatedBy", typeof(System.String), false, false, false, false, (int)VesselPartDesignTypeFieldIndex.EdtUpdatedBy,  20, 0, 0);
			// EdtUpdatedOn is a plain DateTime with the nullable flag false, so every row needs a
			// timestamp.
			AddElementFieldInfo("VesselPartDesignTypeEntity", "EdtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselPartDesignTypeFieldIndex.EdtUpdatedOn,  0, 0, 0);
			AddElementFieldInfo("VesselPartDesignTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselPartDesignTypeFieldIndex.Rowguid,  0, 0, 0);
		}
		#endregion

		#region InitVesselPerformanceTrialEntityInfos
		/// <summary>
		/// Describes a performance trial row. Its key is VptId. It carries nullable foreign keys
		/// for grades, groups, trial type, cargo detail, vessel and fuel, and optional measured
		/// values stored as decimals with fixed scale and precision.
		/// </summary>
		private void InitVesselPerformanceTrialEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesselPerformanceTrialFieldIndex), "VesselPerformanceTrialEntity");
			// The grade, group, trial and cargo references are all optional 12-character foreign
			// keys, so a trial can be saved before any of them are known.
			AddElementFieldInfo("VesselPerformanceTrialEntity", "GrdIdCoGrade", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialFieldIndex.GrdIdCoGrade,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "GrdIdFoGrade", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialFieldIndex.GrdIdFoGrade,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "PgrId", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialFieldIndex.PgrId,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "PtrId", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialFieldIndex.PtrId,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselPerformanceTrialFieldIndex.Rowguid,  0, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "TalIdCargoDetail", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialFieldIndex.TalIdCargoDetail,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "TalIdTrialType", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialFieldIndex.TalIdTrialType,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VesId", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialFieldIndex.VesId,  12, 0, 0);
			// Drafts use scale 2 and precision 18: up to 16 digits before the point and 2 after,
			// for example 12.35. Displacement, propeller immersion and the sea-water depth and
			// gravity fields share this shape.
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptAfterShiftDraft", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptAfterShiftDraft,  0, 2, 18);
			// Air temperature uses scale 2, precision 10: up to 8 integer digits and 2 decimals,
			// so the largest value is 99999999.99. Engine-room and sea-water temperature use the
			// same shape.
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptAirTemperature", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptAirTemperature,  0, 2, 10);
			// VptCoBrand is an optional Int32, not a string reference, and carries no key flags.
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptCoBrand", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptCoBrand,  0, 0, 10);
			// The maximum length 2147483647 equals int.MaxValue. The comments field is registered
			// with no practical length limit, unlike every other string here.
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptComments", typeof(System.String), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptComments,  2147483647, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptCotemperature", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptCotemperature,  0, 2, 18);
			// Viscosities keep 4 decimals with precision 18, allowing up to 14 integer digits. A
			// value such as 380.1234 fits exactly.
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptCoviscosity", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptCoviscosity,  0, 4, 18);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptDeleted,  0, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptDisplacement", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptDisplacement,  0, 2, 18);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptEngineRoomTemperature", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptEngineRoomTemperature,  0, 2, 10);
			// VptFoFuelId is an optional 12-character foreign key.
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptFoFuelId", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialFieldIndex.VptFoFuelId,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptForwardDraft", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptForwardDraft,  0, 2, 18);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptFotemperature", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptFotemperature,  0, 2, 18);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptFoviscosity", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptFoviscosity,  0, 4, 18);
			// VptId is the primary key, a required 12-character string. The engine-parameter and
			// load-point entities carry VptId as a foreign key of the same width.
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptId", typeof(System.String), true, false, false, false, (int)VesselPerformanceTrialFieldIndex.VptId,  12, 0, 0);
			// Positions are split into whole degrees and whole minutes as Int32 values, plus a
			// direction string. A fractional minute cannot be stored; 12° 30.5' would have to be
			// held as 12 and 30 or 31.
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptLatitudeDegrees", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptLatitudeDegrees,  0, 0, 10);
			// The direction field is limited to a single character.
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptLatitudeDirection", typeof(System.String), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptLatitudeDirection,  1, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptLatitudeMinutes", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptLatitudeMinutes,  0, 0, 10);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptLongitudeDegrees", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptLongitudeDegrees,  0, 0, 10);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptLongitudeDirection", typeof(System.String), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptLongitudeDirection,  1, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptLongitudeMinutes", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptLongitudeMinutes,  0, 0, 10);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptMidShiftDraft", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptMidShiftDraft,  0, 2, 18);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptPlace", typeof(System.String), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptPlace,  150, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptPropellerImmersion", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptPropellerImmersion,  0, 2, 18);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptSeaWaterDepth", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptSeaWaterDepth,  0, 2, 18);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptSeaWaterSpecificGravity", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptSeaWaterSpecificGravity,  0, 2, 18);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptSeaWaterTemp", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptSeaWaterTemp,  0, 2, 10);
			// The trial date is an optional DateTime.
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptTrailDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptTrailDate,  0, 0, 0);
			// The updated-by column here allows only 12 characters, not the 20 used by the office
			// and management entities.
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptUpdatedBy", typeof(System.String), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptUpdatedBy,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEntity", "VptUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselPerformanceTrialFieldIndex.VptUpdatedOn,  0, 0, 0);
		}
		#endregion

		#region InitVesselPerformanceTrialAttributesLookupEntityInfos
		/// <summary>
		/// Describes an attribute lookup row keyed by TalId. Trials and engine parameter details
		/// refer to these rows through their TalId… foreign keys.
		/// </summary>
		private void InitVesselPerformanceTrialAttributesLookupEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesselPerformanceTrialAttributesLookupFieldIndex), "VesselPerformanceTrialAttributesLookupEntity");
			AddElementFieldInfo("VesselPerformanceTrialAttributesLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselPerformanceTrialAttributesLookupFieldIndex.Rowguid,  0, 0, 0);
			// TalActive is a nullable boolean, so a lookup row may have no active state set.
			AddElementFieldInfo("VesselPerformanceTrialAttributesLookupEntity", "TalActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselPerformanceTrialAttributesLookupFieldIndex.TalActive,  0, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialAttributesLookupEntity", "TalDescription", typeof(System.String), false, false, false, true, (int)VesselPerformanceTrialAttributesLookupFieldIndex.TalDescription,  255, 0, 0);
			// TalId is the primary key, 12 characters, matching the width of TalIdCargoDetail,
			// TalIdTrialType and TalIdEngineParameter.
			AddElementFieldInfo("VesselPerformanceTrialAttributesLookupEntity", "TalId", typeof(System.String), true, false, false, false, (int)VesselPerformanceTrialAttributesLookupFieldIndex.TalId,  12, 0, 0);
			// The lookup code allows up to 150 characters, wider than the 12-character key.
			AddElementFieldInfo("VesselPerformanceTrialAttributesLookupEntity", "TalLookupCode", typeof(System.String), false, false, false, true, (int)VesselPerformanceTrialAttributesLookupFieldIndex.TalLookupCode,  150, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialAttributesLookupEntity", "TalName", typeof(System.String), false, false, false, true, (int)VesselPerformanceTrialAttributesLookupFieldIndex.TalName,  255, 0, 0);
			// TalParam1 allows up to 2000 characters, twice the width of VotParam1.
			AddElementFieldInfo("VesselPerformanceTrialAttributesLookupEntity", "TalParam1", typeof(System.String), false, false, false, true, (int)VesselPerformanceTrialAttributesLookupFieldIndex.TalParam1,  2000, 0, 0);
			// The sort index is a decimal with 2 decimals and precision 18, so fractional
			// positions such as 1.50 between 1 and 2 can be stored.
			AddElementFieldInfo("VesselPerformanceTrialAttributesLookupEntity", "TalSortIndex", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialAttributesLookupFieldIndex.TalSortIndex,  0, 2, 18);
			AddElementFieldInfo("VesselPerformanceTrialAttributesLookupEntity", "TalUpdatedBy", typeof(System.String), false, false, false, true, (int)VesselPerformanceTrialAttributesLookupFieldIndex.TalUpdatedBy,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialAttributesLookupEntity", "TalUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselPerformanceTrialAttributesLookupFieldIndex.TalUpdatedOn,  0, 0, 0);
		}
		#endregion

		#region InitVesselPerformanceTrialEngineParameterDetailEntityInfos
		/// <summary>
		/// Describes one engine parameter reading. It is keyed by EpdId and optionally linked to a
		/// trial, a load point, a PtrId value and the lookup attribute naming the parameter.
		/// </summary>
		private void InitVesselPerformanceTrialEngineParameterDetailEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesselPerformanceTrialEngineParameterDetailFieldIndex), "VesselPerformanceTrialEngineParameterDetailEntity");
			AddElementFieldInfo("VesselPerformanceTrialEngineParameterDetailEntity", "EpdDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdDeleted,  0, 0, 0);
			// EpdId is the primary key, 12 characters, non-nullable.
			AddElementFieldInfo("VesselPerformanceTrialEngineParameterDetailEntity", "EpdId", typeof(System.String), true, false, false, false, (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdId,  12, 0, 0);
			// EpdParameterCount is an optional Int32 with precision 10.
			AddElementFieldInfo("VesselPerformanceTrialEngineParameterDetailEntity", "EpdParameterCount", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdParameterCount,  0, 0, 10);
			// The measured value keeps 4 decimals with precision 18, the same shape as the
			// viscosity fields of the trial.
			AddElementFieldInfo("VesselPerformanceTrialEngineParameterDetailEntity", "EpdParameterValue", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdParameterValue,  0, 4, 18);
			AddElementFieldInfo("VesselPerformanceTrialEngineParameterDetailEntity", "EpdUpdatedBy", typeof(System.String), false, false, false, true, (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdUpdatedBy,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEngineParameterDetailEntity", "EpdUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdUpdatedOn,  0, 0, 0);
			// LpdId is an optional 12-character foreign key, the width of the LpdId primary key of
			// the load-point entity.
			AddElementFieldInfo("VesselPerformanceTrialEngineParameterDetailEntity", "LpdId", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.LpdId,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEngineParameterDetailEntity", "PtrId", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.PtrId,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialEngineParameterDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.Rowguid,  0, 0, 0);
			// TalIdEngineParameter is an optional 12-character foreign key, the width of TalId on
			// the lookup entity.
			AddElementFieldInfo("VesselPerformanceTrialEngineParameterDetailEntity", "TalIdEngineParameter", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.TalIdEngineParameter,  12, 0, 0);
			// VptId is an optional foreign key here, while it is the required primary key of the
			// trial entity.
			AddElementFieldInfo("VesselPerformanceTrialEngineParameterDetailEntity", "VptId", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialEngineParameterDetailFieldIndex.VptId,  12, 0, 0);
		}
		#endregion

		#region InitVesselPerformanceTrialLoadPointDetailEntityInfos
		/// <summary>
		/// Describes a load point within a trial. It is keyed by LpdId and carries optional load
		/// number, load percentage, run number, deleted flag, audit columns and a link to a trial.
		/// </summary>
		private void InitVesselPerformanceTrialLoadPointDetailEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesselPerformanceTrialLoadPointDetailFieldIndex), "VesselPerformanceTrialLoadPointDetailEntity");
			AddElementFieldInfo("VesselPerformanceTrialLoadPointDetailEntity", "LpdDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdDeleted,  0, 0, 0);
			// LpdId is the primary key, 12 characters, non-nullable.
			AddElementFieldInfo("VesselPerformanceTrialLoadPointDetailEntity", "LpdId", typeof(System.String), true, false, false, false, (int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdId,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialLoadPointDetailEntity", "LpdLoadNumber", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdLoadNumber,  0, 0, 10);
			// The load percentage is stored as a nullable Int32, so only whole percentages such as
			// 75 are representable, not 75.5.
			AddElementFieldInfo("VesselPerformanceTrialLoadPointDetailEntity", "LpdLoadPercentage", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdLoadPercentage,  0, 0, 10);
			// The run number is an optional Int32 with precision 10.
			AddElementFieldInfo("VesselPerformanceTrialLoadPointDetailEntity", "LpdRunNo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdRunNo,  0, 0, 10);
			AddElementFieldInfo("VesselPerformanceTrialLoadPointDetailEntity", "LpdUpdatedBy", typeof(System.String), false, false, false, true, (int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdUpdatedBy,  12, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialLoadPointDetailEntity", "LpdUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdUpdatedOn,  0, 0, 0);
			AddElementFieldInfo("VesselPerformanceTrialLoadPointDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselPerformanceTrialLoadPointDetailFieldIndex.Rowguid,  0, 0, 0);
			// VptId is an optional 12-character foreign key, matching the width of the trial's
			// VptId primary key.
			AddElementFieldInfo("VesselPerformanceTrialLoadPointDetailEntity", "VptId", typeof(System.String), false, true, false, true, (int)VesselPerformanceTrialLoadPointDetailFieldIndex.VptId,  12, 0, 0);
		}
		#endregion
	}
}
