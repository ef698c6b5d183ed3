/*
 * Registers field metadata for fourteen crew-related entities with the LLBLGen Pro runtime, as one
 * part of the partial FieldInfoProviderCore class. Each private Init method first calls
 * AddFieldIndexEnumForElementName to link a FieldIndex enum to an entity name. It then calls
 * AddElementFieldInfo once per field, passing the field's .NET type, its primary-key, foreign-key,
 * read-only and nullable flags, its index from that enum, and its maximum length, scale and
 * precision. Within one method the entity name string is the key that joins the enum and every
 * field, so it must be spelled the same in each call. The registrations are stored by
 * FieldInfoProviderBase, and each method touches only its own entity name.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which contains the metadata of the project for Fields and PrimaryAndForeignKeys for all entities. </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes CrewHOBReportMasterRuleEntity. HmrId is its only primary key, and no field is
		/// flagged as a foreign key. The three integer value fields HmrValue, HmrMinValue and
		/// HmrMaxValue are Nullable&lt;Int32&gt; with the nullable flag set, so a row may hold any
		/// mix of them or none. HmrStrValue is a separate nullable string of at most 30 characters.
		/// </summary>
		private void InitCrewHOBReportMasterRuleEntityInfos()
		{
			// Registers the enum whose members supply the field indexes below, keyed by the same
			// element name that every following call repeats; a misspelt name in any later call
			// would file that field under a different element.
			this.AddFieldIndexEnumForElementName(typeof(CrewHOBReportMasterRuleFieldIndex), "CrewHOBReportMasterRuleEntity");
			// After the type, the arguments are isPrimaryKey, isForeignKey, isReadOnly and
			// isNullable, then the field index, maxLength, scale and precision. For a Boolean,
			// length, scale and precision are all 0. The isReadOnly flag is false in every call in
			// this class, and scale is always 0.
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrActive", typeof(System.Boolean), false, false, false, false,  (int)CrewHOBReportMasterRuleFieldIndex.HmrActive, 0, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewHOBReportMasterRuleFieldIndex.HmrCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewHOBReportMasterRuleFieldIndex.HmrCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrDescription", typeof(System.String), false, false, false, true,  (int)CrewHOBReportMasterRuleFieldIndex.HmrDescription, 512, 0, 0);
			// A true first flag marks the primary key. Its length of 12 matches every field in
			// this class whose name ends in Id, except VtyId (6) and UsrId (20).
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrId", typeof(System.String), true, false, false, false,  (int)CrewHOBReportMasterRuleFieldIndex.HmrId, 12, 0, 0);
			// Precision 10 is the number of decimal digits in Int32.MaxValue (2147483647), and
			// scale stays 0 because the value is an integer.
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrMaxValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewHOBReportMasterRuleFieldIndex.HmrMaxValue, 0, 0, 10);
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrMinValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewHOBReportMasterRuleFieldIndex.HmrMinValue, 0, 0, 10);
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrName", typeof(System.String), false, false, false, false,  (int)CrewHOBReportMasterRuleFieldIndex.HmrName, 255, 0, 0);
			// This Int64 field gets precision 19, the digit count of Int64.MaxValue
			// (9223372036854775807), compared with 10 for the Int32 fields beside it.
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrSequenceNo", typeof(System.Nullable<System.Int64>), false, false, false, true,  (int)CrewHOBReportMasterRuleFieldIndex.HmrSequenceNo, 0, 0, 19);
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrShortCode", typeof(System.String), false, false, false, true,  (int)CrewHOBReportMasterRuleFieldIndex.HmrShortCode, 30, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrStrValue", typeof(System.String), false, false, false, true,  (int)CrewHOBReportMasterRuleFieldIndex.HmrStrValue, 30, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewHOBReportMasterRuleFieldIndex.HmrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewHOBReportMasterRuleFieldIndex.HmrUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "HmrValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewHOBReportMasterRuleFieldIndex.HmrValue, 0, 0, 10);
			// Rowguid is a non-nullable Guid with no length, scale or precision. Every entity
			// registered here has one except CrewMapTemplatePolicyHeaderEntity.
			this.AddElementFieldInfo("CrewHOBReportMasterRuleEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewHOBReportMasterRuleFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewHOBReportRuleEntity, keyed by HrrId. Four string fields carry the
		/// foreign-key flag: HmrId is required, while CmpId, CplId and VesId are nullable. A row
		/// therefore always holds an HmrId but may leave the other three empty. The created and
		/// updated fields are all required.
		/// </summary>
		private void InitCrewHOBReportRuleEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewHOBReportRuleFieldIndex), "CrewHOBReportRuleEntity");
			this.AddElementFieldInfo("CrewHOBReportRuleEntity", "CmpId", typeof(System.String), false, true, false, true,  (int)CrewHOBReportRuleFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportRuleEntity", "CplId", typeof(System.String), false, true, false, true,  (int)CrewHOBReportRuleFieldIndex.CplId, 12, 0, 0);
			// Has the same name and length 12 as the primary key of CrewHOBReportMasterRuleEntity
			// above, and is flagged as a foreign key that may not be null.
			this.AddElementFieldInfo("CrewHOBReportRuleEntity", "HmrId", typeof(System.String), false, true, false, false,  (int)CrewHOBReportRuleFieldIndex.HmrId, 12, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportRuleEntity", "HrrActive", typeof(System.Boolean), false, false, false, false,  (int)CrewHOBReportRuleFieldIndex.HrrActive, 0, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportRuleEntity", "HrrCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewHOBReportRuleFieldIndex.HrrCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportRuleEntity", "HrrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewHOBReportRuleFieldIndex.HrrCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportRuleEntity", "HrrId", typeof(System.String), true, false, false, false,  (int)CrewHOBReportRuleFieldIndex.HrrId, 12, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportRuleEntity", "HrrUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewHOBReportRuleFieldIndex.HrrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportRuleEntity", "HrrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewHOBReportRuleFieldIndex.HrrUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportRuleEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewHOBReportRuleFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewHOBReportRuleEntity", "VesId", typeof(System.String), false, true, false, true,  (int)CrewHOBReportRuleFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewHobreportVesCrewSummaryEntity, keyed by HvsId. It has three required
		/// foreign keys (HrpId, HrsId and VesId) and a required HvsCancelled flag.
		/// </summary>
		private void InitCrewHobreportVesCrewSummaryEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewHobreportVesCrewSummaryFieldIndex), "CrewHobreportVesCrewSummaryEntity");
			this.AddElementFieldInfo("CrewHobreportVesCrewSummaryEntity", "HrpId", typeof(System.String), false, true, false, false,  (int)CrewHobreportVesCrewSummaryFieldIndex.HrpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewHobreportVesCrewSummaryEntity", "HrsId", typeof(System.String), false, true, false, false,  (int)CrewHobreportVesCrewSummaryFieldIndex.HrsId, 12, 0, 0);
			this.AddElementFieldInfo("CrewHobreportVesCrewSummaryEntity", "HvsCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewHobreportVesCrewSummaryFieldIndex.HvsCancelled, 0, 0, 0);
			// The two confirmation fields are nullable, unlike the required created and updated
			// pairs, so a row that has not been confirmed holds null in both.
			this.AddElementFieldInfo("CrewHobreportVesCrewSummaryEntity", "HvsConfirmedBy", typeof(System.String), false, false, false, true,  (int)CrewHobreportVesCrewSummaryFieldIndex.HvsConfirmedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewHobreportVesCrewSummaryEntity", "HvsConfirmedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewHobreportVesCrewSummaryFieldIndex.HvsConfirmedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewHobreportVesCrewSummaryEntity", "HvsCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewHobreportVesCrewSummaryFieldIndex.HvsCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewHobreportVesCrewSummaryEntity", "HvsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewHobreportVesCrewSummaryFieldIndex.HvsCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewHobreportVesCrewSummaryEntity", "HvsId", typeof(System.String), true, false, false, false,  (int)CrewHobreportVesCrewSummaryFieldIndex.HvsId, 12, 0, 0);
			this.AddElementFieldInfo("CrewHobreportVesCrewSummaryEntity", "HvsUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewHobreportVesCrewSummaryFieldIndex.HvsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewHobreportVesCrewSummaryEntity", "HvsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewHobreportVesCrewSummaryFieldIndex.HvsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewHobreportVesCrewSummaryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewHobreportVesCrewSummaryFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewHobreportVesCrewSummaryEntity", "VesId", typeof(System.String), false, true, false, false,  (int)CrewHobreportVesCrewSummaryFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewImageEntity. CrwId is the primary key and has no foreign-key flag here,
		/// and CrpId is an ordinary nullable string rather than a key. Every field except CrwId and
		/// Rowguid is nullable, including CrpUpdatedBy and CrpUpdatedOn, which most other entities
		/// in this class require.
		/// </summary>
		private void InitCrewImageEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewImageFieldIndex), "CrewImageEntity");
			this.AddElementFieldInfo("CrewImageEntity", "CrpFileName", typeof(System.String), false, false, false, true,  (int)CrewImageFieldIndex.CrpFileName, 100, 0, 0);
			this.AddElementFieldInfo("CrewImageEntity", "CrpId", typeof(System.String), false, false, false, true,  (int)CrewImageFieldIndex.CrpId, 12, 0, 0);
			// This byte array's maximum length is Int32.MaxValue (2147483647), the largest value
			// the int parameter can hold, so the metadata sets no practical cap on image size.
			this.AddElementFieldInfo("CrewImageEntity", "CrpImage", typeof(System.Byte[]), false, false, false, true,  (int)CrewImageFieldIndex.CrpImage, 2147483647, 0, 0);
			this.AddElementFieldInfo("CrewImageEntity", "CrpPicType", typeof(System.String), false, false, false, true,  (int)CrewImageFieldIndex.CrpPicType, 20, 0, 0);
			this.AddElementFieldInfo("CrewImageEntity", "CrpUpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewImageFieldIndex.CrpUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewImageEntity", "CrpUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewImageFieldIndex.CrpUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewImageEntity", "CrwId", typeof(System.String), true, false, false, false,  (int)CrewImageFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewImageEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewImageFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewIncompatibilityTypeEntity: six fields, all non-nullable, with CitId as the
		/// primary key and no foreign keys. CitId appears again as a required foreign key in the
		/// company, crew and office incompatibility entities below.
		/// </summary>
		private void InitCrewIncompatibilityTypeEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewIncompatibilityTypeFieldIndex), "CrewIncompatibilityTypeEntity");
			this.AddElementFieldInfo("CrewIncompatibilityTypeEntity", "CitDescription", typeof(System.String), false, false, false, false,  (int)CrewIncompatibilityTypeFieldIndex.CitDescription, 50, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibilityTypeEntity", "CitEnabled", typeof(System.Boolean), false, false, false, false,  (int)CrewIncompatibilityTypeFieldIndex.CitEnabled, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibilityTypeEntity", "CitId", typeof(System.String), true, false, false, false,  (int)CrewIncompatibilityTypeFieldIndex.CitId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibilityTypeEntity", "CitUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewIncompatibilityTypeFieldIndex.CitUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibilityTypeEntity", "CitUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewIncompatibilityTypeFieldIndex.CitUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibilityTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewIncompatibilityTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewIncompatibleCompanyEntity, keyed by CipId. CitId, CmpId and CrwId are
		/// required foreign keys, and OrbId is optional. CipCreateDate is nullable, while
		/// CipUpdatedBy and CipUpdatedOn are required, and there is no created-by field.
		/// </summary>
		private void InitCrewIncompatibleCompanyEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewIncompatibleCompanyFieldIndex), "CrewIncompatibleCompanyEntity");
			this.AddElementFieldInfo("CrewIncompatibleCompanyEntity", "CipCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewIncompatibleCompanyFieldIndex.CipCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCompanyEntity", "CipCreateDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewIncompatibleCompanyFieldIndex.CipCreateDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCompanyEntity", "CipId", typeof(System.String), true, false, false, false,  (int)CrewIncompatibleCompanyFieldIndex.CipId, 12, 0, 0);
			// Notes are capped at 255 characters here and in the crew and office variants, while
			// the vessel variants allow Int32.MaxValue.
			this.AddElementFieldInfo("CrewIncompatibleCompanyEntity", "CipNotes", typeof(System.String), false, false, false, true,  (int)CrewIncompatibleCompanyFieldIndex.CipNotes, 255, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCompanyEntity", "CipUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewIncompatibleCompanyFieldIndex.CipUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCompanyEntity", "CipUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewIncompatibleCompanyFieldIndex.CipUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCompanyEntity", "CitId", typeof(System.String), false, true, false, false,  (int)CrewIncompatibleCompanyFieldIndex.CitId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCompanyEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)CrewIncompatibleCompanyFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCompanyEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CrewIncompatibleCompanyFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCompanyEntity", "OrbId", typeof(System.String), false, true, false, true,  (int)CrewIncompatibleCompanyFieldIndex.OrbId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewIncompatibleCompanyFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewIncompatibleCrewEntity, keyed by CicId. It has the same layout as the
		/// company variant, except that CmpId is replaced by the nullable foreign key
		/// CicIncompatibleCrewId, and it adds CicIsCompatibleRecord.
		/// </summary>
		private void InitCrewIncompatibleCrewEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewIncompatibleCrewFieldIndex), "CrewIncompatibleCrewEntity");
			this.AddElementFieldInfo("CrewIncompatibleCrewEntity", "CicCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewIncompatibleCrewFieldIndex.CicCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCrewEntity", "CicCreateDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewIncompatibleCrewFieldIndex.CicCreateDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCrewEntity", "CicId", typeof(System.String), true, false, false, false,  (int)CrewIncompatibleCrewFieldIndex.CicId, 12, 0, 0);
			// A nullable foreign key beside the required CrwId, so every row names one crew id and
			// may name a second.
			this.AddElementFieldInfo("CrewIncompatibleCrewEntity", "CicIncompatibleCrewId", typeof(System.String), false, true, false, true,  (int)CrewIncompatibleCrewFieldIndex.CicIncompatibleCrewId, 12, 0, 0);
			// A Nullable<Boolean> with the nullable flag set, so it holds true, false or null,
			// unlike the two-state, non-nullable CicCancelled.
			this.AddElementFieldInfo("CrewIncompatibleCrewEntity", "CicIsCompatibleRecord", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewIncompatibleCrewFieldIndex.CicIsCompatibleRecord, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCrewEntity", "CicNotes", typeof(System.String), false, false, false, true,  (int)CrewIncompatibleCrewFieldIndex.CicNotes, 255, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCrewEntity", "CicUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewIncompatibleCrewFieldIndex.CicUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCrewEntity", "CicUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewIncompatibleCrewFieldIndex.CicUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCrewEntity", "CitId", typeof(System.String), false, true, false, false,  (int)CrewIncompatibleCrewFieldIndex.CitId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCrewEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CrewIncompatibleCrewFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCrewEntity", "OrbId", typeof(System.String), false, true, false, true,  (int)CrewIncompatibleCrewFieldIndex.OrbId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleCrewEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewIncompatibleCrewFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewIncompatibleOfficeEntity, keyed by CioId. CitId and UsrId are required
		/// foreign keys, while CrwId and OrbId are nullable ones. This is the only incompatibility
		/// entity here where CrwId may be null.
		/// </summary>
		private void InitCrewIncompatibleOfficeEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewIncompatibleOfficeFieldIndex), "CrewIncompatibleOfficeEntity");
			this.AddElementFieldInfo("CrewIncompatibleOfficeEntity", "CioCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewIncompatibleOfficeFieldIndex.CioCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleOfficeEntity", "CioCreateDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewIncompatibleOfficeFieldIndex.CioCreateDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleOfficeEntity", "CioId", typeof(System.String), true, false, false, false,  (int)CrewIncompatibleOfficeFieldIndex.CioId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleOfficeEntity", "CioNotes", typeof(System.String), false, false, false, true,  (int)CrewIncompatibleOfficeFieldIndex.CioNotes, 255, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleOfficeEntity", "CioUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewIncompatibleOfficeFieldIndex.CioUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleOfficeEntity", "CioUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewIncompatibleOfficeFieldIndex.CioUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleOfficeEntity", "CitId", typeof(System.String), false, true, false, false,  (int)CrewIncompatibleOfficeFieldIndex.CitId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleOfficeEntity", "CrwId", typeof(System.String), false, true, false, true,  (int)CrewIncompatibleOfficeFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleOfficeEntity", "OrbId", typeof(System.String), false, true, false, true,  (int)CrewIncompatibleOfficeFieldIndex.OrbId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleOfficeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewIncompatibleOfficeFieldIndex.Rowguid, 0, 0, 0);
			// SitId is nullable, and of the Id fields in this entity it is the only one without
			// the foreign-key flag.
			this.AddElementFieldInfo("CrewIncompatibleOfficeEntity", "SitId", typeof(System.String), false, false, false, true,  (int)CrewIncompatibleOfficeFieldIndex.SitId, 12, 0, 0);
			// UsrId has length 20, the same width as the CreatedBy and UpdatedBy fields, rather
			// than the 12 used by the other Id fields.
			this.AddElementFieldInfo("CrewIncompatibleOfficeEntity", "UsrId", typeof(System.String), false, true, false, false,  (int)CrewIncompatibleOfficeFieldIndex.UsrId, 20, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewIncompatibleVesselEntity, keyed by CivId. CrwId and VesId are required
		/// foreign keys, and OrbId is optional. Unlike the company, crew and office variants it has
		/// no CitId, and it has a required CivCreatedBy and CivCreatedOn pair in place of a
		/// nullable create date.
		/// </summary>
		private void InitCrewIncompatibleVesselEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewIncompatibleVesselFieldIndex), "CrewIncompatibleVesselEntity");
			this.AddElementFieldInfo("CrewIncompatibleVesselEntity", "CivCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewIncompatibleVesselFieldIndex.CivCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselEntity", "CivCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewIncompatibleVesselFieldIndex.CivCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselEntity", "CivCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewIncompatibleVesselFieldIndex.CivCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselEntity", "CivId", typeof(System.String), true, false, false, false,  (int)CrewIncompatibleVesselFieldIndex.CivId, 12, 0, 0);
			// The notes length is Int32.MaxValue, so the metadata places no practical limit on it,
			// in contrast to the 255 of the company, crew and office variants.
			this.AddElementFieldInfo("CrewIncompatibleVesselEntity", "CivNotes", typeof(System.String), false, false, false, true,  (int)CrewIncompatibleVesselFieldIndex.CivNotes, 2147483647, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselEntity", "CivUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewIncompatibleVesselFieldIndex.CivUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselEntity", "CivUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewIncompatibleVesselFieldIndex.CivUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CrewIncompatibleVesselFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselEntity", "OrbId", typeof(System.String), false, true, false, true,  (int)CrewIncompatibleVesselFieldIndex.OrbId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewIncompatibleVesselFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselEntity", "VesId", typeof(System.String), false, true, false, false,  (int)CrewIncompatibleVesselFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewIncompatibleVesselTypeEntity, keyed by IvtId. It has the same layout as
		/// the vessel variant, with the required foreign key VtyId in place of VesId. CrwId is
		/// required and OrbId is nullable.
		/// </summary>
		private void InitCrewIncompatibleVesselTypeEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewIncompatibleVesselTypeFieldIndex), "CrewIncompatibleVesselTypeEntity");
			this.AddElementFieldInfo("CrewIncompatibleVesselTypeEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CrewIncompatibleVesselTypeFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselTypeEntity", "IvtCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewIncompatibleVesselTypeFieldIndex.IvtCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselTypeEntity", "IvtCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewIncompatibleVesselTypeFieldIndex.IvtCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselTypeEntity", "IvtCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewIncompatibleVesselTypeFieldIndex.IvtCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselTypeEntity", "IvtId", typeof(System.String), true, false, false, false,  (int)CrewIncompatibleVesselTypeFieldIndex.IvtId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselTypeEntity", "IvtNotes", typeof(System.String), false, false, false, true,  (int)CrewIncompatibleVesselTypeFieldIndex.IvtNotes, 2147483647, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselTypeEntity", "IvtUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewIncompatibleVesselTypeFieldIndex.IvtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselTypeEntity", "IvtUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewIncompatibleVesselTypeFieldIndex.IvtUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselTypeEntity", "OrbId", typeof(System.String), false, true, false, true,  (int)CrewIncompatibleVesselTypeFieldIndex.OrbId, 12, 0, 0);
			this.AddElementFieldInfo("CrewIncompatibleVesselTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewIncompatibleVesselTypeFieldIndex.Rowguid, 0, 0, 0);
			// VtyId is the only foreign key in this class with length 6, so a value longer than
			// six characters exceeds the declared width.
			this.AddElementFieldInfo("CrewIncompatibleVesselTypeEntity", "VtyId", typeof(System.String), false, true, false, false,  (int)CrewIncompatibleVesselTypeFieldIndex.VtyId, 6, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewInterviewDetailEntity, keyed by CriId. CrwId is a required foreign key,
		/// and RnkId and VesId are nullable ones. CriVesselName is a separate nullable string of up
		/// to 128 characters that stands beside the VesId key. The outcome, candidate-type and
		/// reject-reason fields are Nullable&lt;Int32&gt;, each with precision 10.
		/// </summary>
		private void InitCrewInterviewDetailEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewInterviewDetailFieldIndex), "CrewInterviewDetailEntity");
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewInterviewDetailFieldIndex.CriCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriCandidateRejectReason", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewInterviewDetailFieldIndex.CriCandidateRejectReason, 0, 0, 10);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriCandidateType", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewInterviewDetailFieldIndex.CriCandidateType, 0, 0, 10);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewInterviewDetailFieldIndex.CriCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewInterviewDetailFieldIndex.CriCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriId", typeof(System.String), true, false, false, false,  (int)CrewInterviewDetailFieldIndex.CriId, 12, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriInterviewDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewInterviewDetailFieldIndex.CriInterviewDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriInterviewer", typeof(System.String), false, false, false, true,  (int)CrewInterviewDetailFieldIndex.CriInterviewer, 128, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriInterviewerPosition", typeof(System.String), false, false, false, true,  (int)CrewInterviewDetailFieldIndex.CriInterviewerPosition, 128, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriInterviewerReference", typeof(System.String), false, false, false, true,  (int)CrewInterviewDetailFieldIndex.CriInterviewerReference, 128, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriInterviewOutcome", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewInterviewDetailFieldIndex.CriInterviewOutcome, 0, 0, 10);
			// CriReasonsForDecision and CriRemarks both use Int32.MaxValue as their length, while
			// the interviewer fields are capped at 128.
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriReasonsForDecision", typeof(System.String), false, false, false, true,  (int)CrewInterviewDetailFieldIndex.CriReasonsForDecision, 2147483647, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriRemarks", typeof(System.String), false, false, false, true,  (int)CrewInterviewDetailFieldIndex.CriRemarks, 2147483647, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewInterviewDetailFieldIndex.CriUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewInterviewDetailFieldIndex.CriUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CriVesselName", typeof(System.String), false, false, false, true,  (int)CrewInterviewDetailFieldIndex.CriVesselName, 128, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CrewInterviewDetailFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "RnkId", typeof(System.String), false, true, false, true,  (int)CrewInterviewDetailFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewInterviewDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewInterviewDetailEntity", "VesId", typeof(System.String), false, true, false, true,  (int)CrewInterviewDetailFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewLineupEntity, keyed by LnpId. VesId is its only required foreign key.
		/// AicId, LnpAgent, LnpCreatedBy, LnpOwner, PosId and PrtId are nullable foreign keys,
		/// which makes this entity the one with the most key fields in the class. LnpActive and
		/// LnpCancelled are both required Booleans, and the dates for call, departure and
		/// completion are nullable.
		/// </summary>
		private void InitCrewLineupEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewLineupFieldIndex), "CrewLineupEntity");
			this.AddElementFieldInfo("CrewLineupEntity", "AicId", typeof(System.String), false, true, false, true,  (int)CrewLineupFieldIndex.AicId, 12, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "LnpActive", typeof(System.Boolean), false, false, false, false,  (int)CrewLineupFieldIndex.LnpActive, 0, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "LnpAgent", typeof(System.String), false, true, false, true,  (int)CrewLineupFieldIndex.LnpAgent, 12, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "LnpCallDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewLineupFieldIndex.LnpCallDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "LnpCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewLineupFieldIndex.LnpCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "LnpCompletedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewLineupFieldIndex.LnpCompletedOn, 0, 0, 0);
			// This field is flagged as a foreign key and is nullable, with length 20, whereas the
			// other CreatedBy fields in this class are required plain strings. LnpCreatedOn, on
			// the next line, stays required.
			this.AddElementFieldInfo("CrewLineupEntity", "LnpCreatedBy", typeof(System.String), false, true, false, true,  (int)CrewLineupFieldIndex.LnpCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "LnpCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewLineupFieldIndex.LnpCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "LnpDeparture", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewLineupFieldIndex.LnpDeparture, 0, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "LnpDesc", typeof(System.String), false, false, false, true,  (int)CrewLineupFieldIndex.LnpDesc, 64, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "LnpId", typeof(System.String), true, false, false, false,  (int)CrewLineupFieldIndex.LnpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "LnpNotes", typeof(System.String), false, false, false, true,  (int)CrewLineupFieldIndex.LnpNotes, 255, 0, 0);
			// LnpOwner is also a nullable foreign key of length 20, matching LnpCreatedBy rather
			// than the 12-character Id fields.
			this.AddElementFieldInfo("CrewLineupEntity", "LnpOwner", typeof(System.String), false, true, false, true,  (int)CrewLineupFieldIndex.LnpOwner, 20, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "LnpUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewLineupFieldIndex.LnpUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "LnpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewLineupFieldIndex.LnpUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "PosId", typeof(System.String), false, true, false, true,  (int)CrewLineupFieldIndex.PosId, 12, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "PrtId", typeof(System.String), false, true, false, true,  (int)CrewLineupFieldIndex.PrtId, 12, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewLineupFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewLineupEntity", "VesId", typeof(System.String), false, true, false, false,  (int)CrewLineupFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewLineupMemoEntity, keyed by LmmId. LnpId is required but has no foreign-key
		/// flag, so no key relationship is recorded for it in this metadata.
		/// </summary>
		private void InitCrewLineupMemoEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewLineupMemoFieldIndex), "CrewLineupMemoEntity");
			this.AddElementFieldInfo("CrewLineupMemoEntity", "LmmCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewLineupMemoFieldIndex.LmmCancelled, 0, 0, 0);
			// LmmCommentType is a plain Int32, so its nullable flag is false, and it still takes
			// precision 10, like the nullable integers elsewhere.
			this.AddElementFieldInfo("CrewLineupMemoEntity", "LmmCommentType", typeof(System.Int32), false, false, false, false,  (int)CrewLineupMemoFieldIndex.LmmCommentType, 0, 0, 10);
			this.AddElementFieldInfo("CrewLineupMemoEntity", "LmmCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewLineupMemoFieldIndex.LmmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewLineupMemoEntity", "LmmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewLineupMemoFieldIndex.LmmCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewLineupMemoEntity", "LmmId", typeof(System.String), true, false, false, false,  (int)CrewLineupMemoFieldIndex.LmmId, 12, 0, 0);
			// Memo notes are capped at 2000 characters, more than the 255 of the incompatibility
			// notes and far below the Int32.MaxValue of the vessel notes.
			this.AddElementFieldInfo("CrewLineupMemoEntity", "LmmNotes", typeof(System.String), false, false, false, true,  (int)CrewLineupMemoFieldIndex.LmmNotes, 2000, 0, 0);
			this.AddElementFieldInfo("CrewLineupMemoEntity", "LmmUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewLineupMemoFieldIndex.LmmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewLineupMemoEntity", "LmmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewLineupMemoFieldIndex.LmmUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewLineupMemoEntity", "LnpId", typeof(System.String), false, false, false, false,  (int)CrewLineupMemoFieldIndex.LnpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewLineupMemoEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewLineupMemoFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes CrewMapTemplatePolicyHeaderEntity, the only entity here with a composite
		/// primary key. SfpId and SftId both have the primary-key and foreign-key flags set, so a
		/// row is identified by the pair, and each part is also a key field. It has no Rowguid and
		/// no updated fields, only a required created pair.
		/// </summary>
		private void InitCrewMapTemplatePolicyHeaderEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrewMapTemplatePolicyHeaderFieldIndex), "CrewMapTemplatePolicyHeaderEntity");
			// SfmCreatedBy has length 12, not the 20 used by the CreatedBy fields of the other
			// entities, so a longer value would exceed its declared width.
			this.AddElementFieldInfo("CrewMapTemplatePolicyHeaderEntity", "SfmCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewMapTemplatePolicyHeaderFieldIndex.SfmCreatedBy, 12, 0, 0);
			this.AddElementFieldInfo("CrewMapTemplatePolicyHeaderEntity", "SfmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMapTemplatePolicyHeaderFieldIndex.SfmCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewMapTemplatePolicyHeaderEntity", "SfpId", typeof(System.String), true, true, false, false,  (int)CrewMapTemplatePolicyHeaderFieldIndex.SfpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewMapTemplatePolicyHeaderEntity", "SftId", typeof(System.String), true, true, false, false,  (int)CrewMapTemplatePolicyHeaderFieldIndex.SftId, 12, 0, 0);
		}
	}
}
