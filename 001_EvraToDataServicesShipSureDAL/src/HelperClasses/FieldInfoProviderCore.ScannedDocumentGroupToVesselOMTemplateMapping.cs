/*
 * Registers the field metadata for twelve entity element names with the LLBLGen Pro
 * FieldInfoProviderBase this class derives from. Each private Init method first ties a field index
 * enum type to an element name string, then registers every field of that element with its CLR
 * type, four flags (primary key, foreign key, read-only, nullable), its field index, maximum
 * length, scale and precision. No state is shared between the methods beyond what the base class
 * stores under each element name, so they can run in any order relative to each other. Within a
 * method, the enum registration comes first, and the field indices run from 0 without gaps, in the
 * order the fields are listed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider for the entity/collection, single entity and typedview classes. Is used to generate, set and reset the field info for elements.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Method which initializes all the FieldInfoObjects for the ScannedDocumentGroupEntity. </summary>
		private void InitScannedDocumentGroupEntityInfos()
		{
			// The element name string passed here is the key that the enum and every later field
			// registration share, so the first argument of each following line must match it
			// exactly.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.ScannedDocumentGroupFieldIndex), "ScannedDocumentGroupEntity");
			// Argument order after the type: primary key, foreign key, read-only, nullable, field
			// index, maximum length, scale, precision. DsgCaption is therefore a required, non-key
			// string of at most 50 characters at index 0, with scale and precision 0 because it is
			// not numeric.
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgCaption", typeof(System.String), false, false, false, false, 0, 50, 0, 0);
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgCreatedBy", typeof(System.String), false, false, false, false, 1, 20, 0, 0);
			// Date, Guid and Boolean fields pass 0 for length, scale and precision; only strings
			// use the length and only numerics use precision.
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgCreatedOn", typeof(System.DateTime), false, false, false, false, 2, 0, 0, 0);
			// The first flag set to true makes DsgId the primary key, a string of up to 12
			// characters. Each entity registered here has exactly one primary key field, and all
			// but UserProfileTypeEntity use a 12-character string for it.
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgId", typeof(System.String), true, false, false, false, 3, 12, 0, 0);
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgIsAppraisal", typeof(System.Boolean), false, false, false, false, 4, 0, 0, 0);
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgIsCert", typeof(System.Boolean), false, false, false, false, 5, 0, 0, 0);
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgIsContract", typeof(System.Boolean), false, false, false, false, 6, 0, 0, 0);
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgIsDefault", typeof(System.Boolean), false, false, false, false, 7, 0, 0, 0);
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgIsDoc", typeof(System.Boolean), false, false, false, false, 8, 0, 0, 0);
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgIsOtherDoc", typeof(System.Boolean), false, false, false, false, 9, 0, 0, 0);
			// The CLR type and the nullable flag are kept in step: Nullable<Boolean> goes with
			// true here, while the neighbouring Dsg flags use plain Boolean with false.
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgIsShow", typeof(System.Nullable<System.Boolean>), false, false, false, true, 10, 0, 0, 0);
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgIsStcw", typeof(System.Boolean), false, false, false, false, 11, 0, 0, 0);
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgKeyfolder", typeof(System.String), false, false, false, false, 12, 10, 0, 0);
			// Precision 10 for an Int32 matches the ten digits of its largest value, 2147483647;
			// the same pairing appears for every Int32 field in this class.
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgSeq", typeof(System.Int32), false, false, false, false, 13, 0, 0, 10);
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgUpdateBy", typeof(System.String), false, false, false, false, 14, 20, 0, 0);
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "DsgUpdateOn", typeof(System.DateTime), false, false, false, false, 15, 0, 0, 0);
			// EtxId may be null but is not flagged as a foreign key, so no relation is implied by
			// this registration.
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "EtxId", typeof(System.String), false, false, false, true, 16, 12, 0, 0);
			// Every entity here registers a required, non-key Guid named Rowguid; its index
			// depends on where it falls in the list, 17 here and 0 in the next method.
			this.AddElementFieldInfo("ScannedDocumentGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 17, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfoObjects for the ServerTemplateFileUploadLogEntity. </summary>
		private void InitServerTemplateFileUploadLogEntityInfos()
		{
			// Fields appear in name order, ignoring case, and indices follow that order, so
			// inserting a field shifts the index of every field after it; each index pairs with
			// the enum registered on this line.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.ServerTemplateFileUploadLogFieldIndex), "ServerTemplateFileUploadLogEntity");
			this.AddElementFieldInfo("ServerTemplateFileUploadLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 0, 0, 0, 0);
			this.AddElementFieldInfo("ServerTemplateFileUploadLogEntity", "TulCreatedBy", typeof(System.String), false, false, false, false, 1, 20, 0, 0);
			this.AddElementFieldInfo("ServerTemplateFileUploadLogEntity", "TulCreatedOn", typeof(System.DateTime), false, false, false, false, 2, 0, 0, 0);
			// A maximum length of 2147483647 is Int32.MaxValue, leaving this nullable text field
			// with no practical length bound, unlike the 500-character file name and folder
			// fields.
			this.AddElementFieldInfo("ServerTemplateFileUploadLogEntity", "TulErrorDetails", typeof(System.String), false, false, false, true, 3, 2147483647, 0, 0);
			this.AddElementFieldInfo("ServerTemplateFileUploadLogEntity", "TulFilename", typeof(System.String), false, false, false, false, 4, 500, 0, 0);
			this.AddElementFieldInfo("ServerTemplateFileUploadLogEntity", "TulFolderLocation", typeof(System.String), false, false, false, false, 5, 500, 0, 0);
			// TulId sits at index 6, in the middle of the list, because indices follow field names
			// rather than key status.
			this.AddElementFieldInfo("ServerTemplateFileUploadLogEntity", "TulId", typeof(System.String), true, false, false, false, 6, 12, 0, 0);
			this.AddElementFieldInfo("ServerTemplateFileUploadLogEntity", "TulIsSuccess", typeof(System.Boolean), false, false, false, false, 7, 0, 0, 0);
			// TulMatchedId is nullable while TulMatchedTableName is required up to 100 characters;
			// neither is flagged as a foreign key.
			this.AddElementFieldInfo("ServerTemplateFileUploadLogEntity", "TulMatchedId", typeof(System.String), false, false, false, true, 8, 12, 0, 0);
			this.AddElementFieldInfo("ServerTemplateFileUploadLogEntity", "TulMatchedTableName", typeof(System.String), false, false, false, false, 9, 100, 0, 0);
			this.AddElementFieldInfo("ServerTemplateFileUploadLogEntity", "TulUpdatedBy", typeof(System.String), false, false, false, false, 10, 20, 0, 0);
			this.AddElementFieldInfo("ServerTemplateFileUploadLogEntity", "TulUpdatedOn", typeof(System.DateTime), false, false, false, false, 11, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfoObjects for the ServerTemplatesFolderLocationEntity. </summary>
		private void InitServerTemplatesFolderLocationEntityInfos()
		{
			// The ten fields below are indexed 0 to 9, with Rowguid first by name order.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.ServerTemplatesFolderLocationFieldIndex), "ServerTemplatesFolderLocationEntity");
			this.AddElementFieldInfo("ServerTemplatesFolderLocationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 0, 0, 0, 0);
			this.AddElementFieldInfo("ServerTemplatesFolderLocationEntity", "StlCreatedBy", typeof(System.String), false, false, false, false, 1, 20, 0, 0);
			this.AddElementFieldInfo("ServerTemplatesFolderLocationEntity", "StlCreatedOn", typeof(System.DateTime), false, false, false, false, 2, 0, 0, 0);
			// StlFolderLocation allows 500 characters, the same limit as TulFolderLocation in the
			// upload log entity.
			this.AddElementFieldInfo("ServerTemplatesFolderLocationEntity", "StlFolderLocation", typeof(System.String), false, false, false, false, 3, 500, 0, 0);
			this.AddElementFieldInfo("ServerTemplatesFolderLocationEntity", "StlGroup", typeof(System.String), false, false, false, false, 4, 100, 0, 0);
			// StlId is the sole primary key, a 12-character string at index 5.
			this.AddElementFieldInfo("ServerTemplatesFolderLocationEntity", "StlId", typeof(System.String), true, false, false, false, 5, 12, 0, 0);
			this.AddElementFieldInfo("ServerTemplatesFolderLocationEntity", "StlIsActive", typeof(System.Boolean), false, false, false, false, 6, 0, 0, 0);
			// Both activity flags are required plain Booleans, so each row must carry a definite
			// true or false for them.
			this.AddElementFieldInfo("ServerTemplatesFolderLocationEntity", "StlIsPrimaryLocation", typeof(System.Boolean), false, false, false, false, 7, 0, 0, 0);
			this.AddElementFieldInfo("ServerTemplatesFolderLocationEntity", "StlUpdatedBy", typeof(System.String), false, false, false, false, 8, 20, 0, 0);
			this.AddElementFieldInfo("ServerTemplatesFolderLocationEntity", "StlUpdatedOn", typeof(System.DateTime), false, false, false, false, 9, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfoObjects for the UserCrewTrackerEntity. </summary>
		private void InitUserCrewTrackerEntityInfos()
		{
			// UserCrewTrackerEntity is the first entity here with foreign key flags, set on CmpId,
			// TkcId and UsrId.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.UserCrewTrackerFieldIndex), "UserCrewTrackerEntity");
			// CmpId is both a foreign key and nullable, whereas TkcId and UsrId below are required
			// foreign keys.
			this.AddElementFieldInfo("UserCrewTrackerEntity", "CmpId", typeof(System.String), false, true, false, true, 0, 12, 0, 0);
			this.AddElementFieldInfo("UserCrewTrackerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 1, 0, 0, 0);
			// TkcId is a required 12-character foreign key, matching the length of the TkcId
			// primary key registered for UserCrewTrackerTypeEntity.
			this.AddElementFieldInfo("UserCrewTrackerEntity", "TkcId", typeof(System.String), false, true, false, false, 2, 12, 0, 0);
			this.AddElementFieldInfo("UserCrewTrackerEntity", "TrkId", typeof(System.String), true, false, false, false, 3, 12, 0, 0);
			// TrkPkid is a required 12-character string without a foreign key flag, distinct from
			// the TrkId primary key above it.
			this.AddElementFieldInfo("UserCrewTrackerEntity", "TrkPkid", typeof(System.String), false, false, false, false, 4, 12, 0, 0);
			this.AddElementFieldInfo("UserCrewTrackerEntity", "TrkSubType", typeof(System.String), false, false, false, true, 5, 12, 0, 0);
			this.AddElementFieldInfo("UserCrewTrackerEntity", "TrkUpdatedOn", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
			// UsrId allows 20 characters, the same length used by the CreatedBy and UpdatedBy
			// fields across these entities.
			this.AddElementFieldInfo("UserCrewTrackerEntity", "UsrId", typeof(System.String), false, true, false, false, 7, 20, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfoObjects for the UserCrewTrackerTypeEntity. </summary>
		private void InitUserCrewTrackerTypeEntityInfos()
		{
			// Five fields, indexed 0 to 4, with TkcId as primary key at index 2.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.UserCrewTrackerTypeFieldIndex), "UserCrewTrackerTypeEntity");
			this.AddElementFieldInfo("UserCrewTrackerTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 0, 0, 0, 0);
			this.AddElementFieldInfo("UserCrewTrackerTypeEntity", "TkcDescription", typeof(System.String), false, false, false, false, 1, 30, 0, 0);
			// This TkcId is the primary key that the TkcId foreign key of UserCrewTrackerEntity
			// shares its name and 12-character length with.
			this.AddElementFieldInfo("UserCrewTrackerTypeEntity", "TkcId", typeof(System.String), true, false, false, false, 2, 12, 0, 0);
			this.AddElementFieldInfo("UserCrewTrackerTypeEntity", "TkcUpdatedBy", typeof(System.String), false, false, false, false, 3, 20, 0, 0);
			this.AddElementFieldInfo("UserCrewTrackerTypeEntity", "TkcUpdatedOn", typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfoObjects for the UserProfileTypeEntity. </summary>
		private void InitUserProfileTypeEntityInfos()
		{
			// Six fields are registered for this element, indexed 0 to 5.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.UserProfileTypeFieldIndex), "UserProfileTypeEntity");
			this.AddElementFieldInfo("UserProfileTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 0, 0, 0, 0);
			// UprDeleted is a nullable Boolean, so a row can hold no value here as well as true or
			// false.
			this.AddElementFieldInfo("UserProfileTypeEntity", "UprDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, 1, 0, 0, 0);
			this.AddElementFieldInfo("UserProfileTypeEntity", "UprDescription", typeof(System.String), false, false, false, false, 2, 50, 0, 0);
			this.AddElementFieldInfo("UserProfileTypeEntity", "UprUpdatedBy", typeof(System.String), false, false, false, false, 3, 20, 0, 0);
			this.AddElementFieldInfo("UserProfileTypeEntity", "UprUpdatedOn", typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
			// UsrProfType is the only primary key in this class limited to 5 characters instead of
			// 12; it comes last because of name order.
			this.AddElementFieldInfo("UserProfileTypeEntity", "UsrProfType", typeof(System.String), true, false, false, false, 5, 5, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfoObjects for the UserTaskDocumentTrackerEntity. </summary>
		private void InitUserTaskDocumentTrackerEntityInfos()
		{
			// Two required foreign keys, CrdId and TskId, precede the UtaId primary key in the
			// index order.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.UserTaskDocumentTrackerFieldIndex), "UserTaskDocumentTrackerEntity");
			// CrdId is a required 12-character foreign key at index 0.
			this.AddElementFieldInfo("UserTaskDocumentTrackerEntity", "CrdId", typeof(System.String), false, true, false, false, 0, 12, 0, 0);
			this.AddElementFieldInfo("UserTaskDocumentTrackerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 1, 0, 0, 0);
			this.AddElementFieldInfo("UserTaskDocumentTrackerEntity", "TskId", typeof(System.String), false, true, false, false, 2, 12, 0, 0);
			this.AddElementFieldInfo("UserTaskDocumentTrackerEntity", "UtaCreatedBy", typeof(System.String), false, false, false, false, 3, 20, 0, 0);
			this.AddElementFieldInfo("UserTaskDocumentTrackerEntity", "UtaCreatedOn", typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
			this.AddElementFieldInfo("UserTaskDocumentTrackerEntity", "UtaId", typeof(System.String), true, false, false, false, 5, 12, 0, 0);
			// UtaType is a required Int32 with precision 10, so it carries no length or scale.
			this.AddElementFieldInfo("UserTaskDocumentTrackerEntity", "UtaType", typeof(System.Int32), false, false, false, false, 6, 0, 0, 10);
		}
		
		/// <summary>Method which initializes all the FieldInfoObjects for the UserTaskHistoryEntity. </summary>
		private void InitUserTaskHistoryEntityInfos()
		{
			// Seven fields are registered, with the UthId primary key last at index 6.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.UserTaskHistoryFieldIndex), "UserTaskHistoryEntity");
			this.AddElementFieldInfo("UserTaskHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 0, 0, 0, 0);
			// TskId is a nullable foreign key here, while the TskId foreign key in
			// UserTaskDocumentTrackerEntity is required.
			this.AddElementFieldInfo("UserTaskHistoryEntity", "TskId", typeof(System.String), false, true, false, true, 1, 12, 0, 0);
			this.AddElementFieldInfo("UserTaskHistoryEntity", "UthCreatedBy", typeof(System.String), false, false, false, false, 2, 20, 0, 0);
			this.AddElementFieldInfo("UserTaskHistoryEntity", "UthCreatedOn", typeof(System.DateTime), false, false, false, false, 3, 0, 0, 0);
			// UthDescription may be null and holds up to 4000 characters.
			this.AddElementFieldInfo("UserTaskHistoryEntity", "UthDescription", typeof(System.String), false, false, false, true, 4, 4000, 0, 0);
			// UthEvent may be null and holds up to 255 characters.
			this.AddElementFieldInfo("UserTaskHistoryEntity", "UthEvent", typeof(System.String), false, false, false, true, 5, 255, 0, 0);
			this.AddElementFieldInfo("UserTaskHistoryEntity", "UthId", typeof(System.String), true, false, false, false, 6, 12, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfoObjects for the UserTaskTemplateEntity. </summary>
		private void InitUserTaskTemplateEntityInfos()
		{
			// Seven fields are registered, indexed 0 to 6.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.UserTaskTemplateFieldIndex), "UserTaskTemplateEntity");
			this.AddElementFieldInfo("UserTaskTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 0, 0, 0, 0);
			// SitId is a nullable foreign key of 20 characters, longer than the 12-character keys
			// used elsewhere in this class.
			this.AddElementFieldInfo("UserTaskTemplateEntity", "SitId", typeof(System.String), false, true, false, true, 1, 20, 0, 0);
			this.AddElementFieldInfo("UserTaskTemplateEntity", "UtpDesc", typeof(System.String), false, false, false, false, 2, 128, 0, 0);
			this.AddElementFieldInfo("UserTaskTemplateEntity", "UtpId", typeof(System.String), true, false, false, false, 3, 12, 0, 0);
			// UtpSiteSpecific is a nullable Boolean, so both the type and the nullable flag allow
			// a missing value.
			this.AddElementFieldInfo("UserTaskTemplateEntity", "UtpSiteSpecific", typeof(System.Nullable<System.Boolean>), false, false, false, true, 4, 0, 0, 0);
			this.AddElementFieldInfo("UserTaskTemplateEntity", "UtpUpdatedBy", typeof(System.String), false, false, false, false, 5, 20, 0, 0);
			this.AddElementFieldInfo("UserTaskTemplateEntity", "UtpUpdatedOn", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfoObjects for the UserTaskTemplateMapEntity. </summary>
		private void InitUserTaskTemplateMapEntityInfos()
		{
			// Two required foreign keys, UtpId and UttId, follow the UtmId primary key in name
			// order.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.UserTaskTemplateMapFieldIndex), "UserTaskTemplateMapEntity");
			this.AddElementFieldInfo("UserTaskTemplateMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 0, 0, 0, 0);
			// UtmCancelled is a required Boolean, so every mapping row states whether it is
			// cancelled.
			this.AddElementFieldInfo("UserTaskTemplateMapEntity", "UtmCancelled", typeof(System.Boolean), false, false, false, false, 1, 0, 0, 0);
			this.AddElementFieldInfo("UserTaskTemplateMapEntity", "UtmId", typeof(System.String), true, false, false, false, 2, 12, 0, 0);
			this.AddElementFieldInfo("UserTaskTemplateMapEntity", "UtmUpdatedBy", typeof(System.String), false, false, false, false, 3, 20, 0, 0);
			this.AddElementFieldInfo("UserTaskTemplateMapEntity", "UtmUpdatedOn", typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
			// UtpId is a required 12-character foreign key, sharing its name and length with the
			// UserTaskTemplateEntity primary key.
			this.AddElementFieldInfo("UserTaskTemplateMapEntity", "UtpId", typeof(System.String), false, true, false, false, 5, 12, 0, 0);
			// UttId is the second required 12-character foreign key of this mapping, at the last
			// index, 6.
			this.AddElementFieldInfo("UserTaskTemplateMapEntity", "UttId", typeof(System.String), false, true, false, false, 6, 12, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfoObjects for the VesselCrewConfigurationEntity. </summary>
		private void InitVesselCrewConfigurationEntityInfos()
		{
			// This is the largest element here: 55 fields indexed 0 to 54, most of them optional
			// Boolean or Int32 settings.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.VesselCrewConfigurationFieldIndex), "VesselCrewConfigurationEntity");
			// CetId is a nullable 12-character foreign key; MteId, RrtId and VecTravelClusterId
			// below follow the same pattern.
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "CetId", typeof(System.String), false, true, false, true, 0, 12, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "CliIsVesselOsarequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, 1, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "IsDebriefingEnabled", typeof(System.Nullable<System.Boolean>), false, false, false, true, 2, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "MteId", typeof(System.String), false, true, false, true, 3, 12, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 4, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "RrtId", typeof(System.String), false, true, false, true, 5, 12, 0, 0);
			// SfcType is a nullable Int32, so it keeps precision 10 while its nullable flag is
			// true.
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "SfcType", typeof(System.Nullable<System.Int32>), false, false, false, true, 6, 0, 0, 10);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecAllowSameDayPlanningForReliever", typeof(System.Boolean), false, false, false, false, 7, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecApsvalidateCrew", typeof(System.Nullable<System.Boolean>), false, false, false, true, 8, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecCbamandatory", typeof(System.Nullable<System.Boolean>), false, false, false, true, 9, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecConsiderForOptimiser", typeof(System.Nullable<System.Boolean>), false, false, false, true, 10, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecContractAttachmentMandatory", typeof(System.Nullable<System.Boolean>), false, false, false, true, 11, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecCreatedBy", typeof(System.String), false, false, false, false, 12, 20, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecCreatedOn", typeof(System.DateTime), false, false, false, false, 13, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecCreateLeaveAtSignOn", typeof(System.Nullable<System.Boolean>), false, false, false, true, 14, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecCrewChangeAddTravelDays", typeof(System.Nullable<System.Boolean>), false, false, false, true, 15, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecCrewChangeAutoCreateLineup", typeof(System.Nullable<System.Boolean>), false, false, false, true, 16, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecCrewChangeShowBackToBackCrew", typeof(System.Nullable<System.Boolean>), false, false, false, true, 17, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecCrewChangeShowReplan", typeof(System.Nullable<System.Boolean>), false, false, false, true, 18, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecCrewChangeSkipPreJoinChecks", typeof(System.Nullable<System.Boolean>), false, false, false, true, 19, 0, 0, 0);
			// VecExcludeTpaforWagescale is one of only five required plain Booleans among this
			// entity's settings; most others are Nullable<Boolean>.
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecExcludeTpaforWagescale", typeof(System.Boolean), false, false, false, false, 20, 0, 0, 0);
			// VecFly2cVesselName may be null and holds up to 200 characters.
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecFly2cVesselName", typeof(System.String), false, false, false, true, 21, 200, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecGanttChangeObendDate", typeof(System.Boolean), false, false, false, false, 22, 0, 0, 0);
			// VecId is the 12-character primary key at index 23, between settings fields because
			// of name order.
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecId", typeof(System.String), true, false, false, false, 23, 12, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecIsBugetedBerthMobCellRestricted", typeof(System.Boolean), false, false, false, false, 24, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecIsFly2cEnable", typeof(System.Nullable<System.Boolean>), false, false, false, true, 25, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecIsForwardPlanningApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true, 26, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecIsLochighlightEnable", typeof(System.Nullable<System.Boolean>), false, false, false, true, 27, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecIsPersonalisedWagesEnabled", typeof(System.Nullable<System.Boolean>), false, false, false, true, 28, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecIsPoeaprintingEnable", typeof(System.Nullable<System.Boolean>), false, false, false, true, 29, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecIsTemporaryRankEnabled", typeof(System.Nullable<System.Boolean>), false, false, false, true, 30, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecNanBerthSpecific", typeof(System.Nullable<System.Boolean>), false, false, false, true, 31, 0, 0, 0);
			// Day counts such as VecNanexpiryDays are nullable Int32 values, so an unset
			// configuration stores no number rather than 0.
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecNanexpiryDays", typeof(System.Nullable<System.Int32>), false, false, false, true, 32, 0, 0, 10);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecNanwarningFlagDays", typeof(System.Nullable<System.Int32>), false, false, false, true, 33, 0, 0, 10);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecPersonalisedWageScaleThresholdMonth", typeof(System.Nullable<System.Int32>), false, false, false, true, 34, 0, 0, 10);
			// The Phlevel fields form three From/To week pairs, indexed 35 to 40, each a nullable
			// Int32 with precision 10.
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecPhlevel1FromWeeks", typeof(System.Nullable<System.Int32>), false, false, false, true, 35, 0, 0, 10);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecPhlevel1ToWeeks", typeof(System.Nullable<System.Int32>), false, false, false, true, 36, 0, 0, 10);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecPhlevel2FromWeeks", typeof(System.Nullable<System.Int32>), false, false, false, true, 37, 0, 0, 10);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecPhlevel2ToWeeks", typeof(System.Nullable<System.Int32>), false, false, false, true, 38, 0, 0, 10);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecPhlevel3FromWeeks", typeof(System.Nullable<System.Int32>), false, false, false, true, 39, 0, 0, 10);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecPhlevel3ToWeeks", typeof(System.Nullable<System.Int32>), false, false, false, true, 40, 0, 0, 10);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecPopDesc", typeof(System.String), false, false, false, true, 41, 50, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecRestrictNan", typeof(System.Nullable<System.Boolean>), false, false, false, true, 42, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecReusePersonalisedWageScaleEnabled", typeof(System.Nullable<System.Boolean>), false, false, false, true, 43, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecSignedContractMandatoryEnabled", typeof(System.Nullable<System.Boolean>), false, false, false, true, 44, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecTravelClusterId", typeof(System.String), false, true, false, true, 45, 12, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecTravelDays", typeof(System.Nullable<System.Int32>), false, false, false, true, 46, 0, 0, 10);
			// The decimal uses scale 2 and precision 18: 18 digits in total with 2 after the
			// point, so the largest magnitude is 9999999999999999.99.
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecTravelTargetCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, 47, 0, 2, 18);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecUpdatedBy", typeof(System.String), false, false, false, false, 48, 20, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecUpdatedOn", typeof(System.DateTime), false, false, false, false, 49, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecUseNanprocess", typeof(System.Nullable<System.Boolean>), false, false, false, true, 50, 0, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VecWagesReqType", typeof(System.Nullable<System.Int32>), false, false, false, true, 51, 0, 0, 10);
			// VesId is the required foreign key here, unlike the other foreign keys of this
			// entity, which all allow null.
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VesId", typeof(System.String), false, true, false, false, 52, 12, 0, 0);
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VesShowCba", typeof(System.Nullable<System.Boolean>), false, false, false, true, 53, 0, 0, 0);
			// VesTravelPic is the last field, index 54, a nullable string of up to 20 characters.
			this.AddElementFieldInfo("VesselCrewConfigurationEntity", "VesTravelPic", typeof(System.String), false, false, false, true, 54, 20, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfoObjects for the VesselOMTemplateMappingEntity. </summary>
		private void InitVesselOMTemplateMappingEntityInfos()
		{
			// Ten fields are registered, indexed 0 to 9, with the VomId primary key at index 7.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.VesselOMTemplateMappingFieldIndex), "VesselOMTemplateMappingEntity");
			// OmtemplateId is a required Int32 with precision 10 and is not flagged as a foreign
			// key.
			this.AddElementFieldInfo("VesselOMTemplateMappingEntity", "OmtemplateId", typeof(System.Int32), false, false, false, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("VesselOMTemplateMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 1, 0, 0, 0);
			// VesId is a required 12-character foreign key, matching the required VesId in
			// VesselCrewConfigurationEntity.
			this.AddElementFieldInfo("VesselOMTemplateMappingEntity", "VesId", typeof(System.String), false, true, false, false, 2, 12, 0, 0);
			this.AddElementFieldInfo("VesselOMTemplateMappingEntity", "VomCancelled", typeof(System.Boolean), false, false, false, false, 3, 0, 0, 0);
			this.AddElementFieldInfo("VesselOMTemplateMappingEntity", "VomCreatedBy", typeof(System.String), false, false, false, false, 4, 20, 0, 0);
			this.AddElementFieldInfo("VesselOMTemplateMappingEntity", "VomCreatedOn", typeof(System.DateTime), false, false, false, false, 5, 0, 0, 0);
			// VomCreateOn and VomCreatedOn are two separate required DateTime fields, at indices 6
			// and 5.
			this.AddElementFieldInfo("VesselOMTemplateMappingEntity", "VomCreateOn", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
			// VomId is the 12-character primary key; the two Vom update fields after it take the
			// last indices, 8 and 9.
			this.AddElementFieldInfo("VesselOMTemplateMappingEntity", "VomId", typeof(System.String), true, false, false, false, 7, 12, 0, 0);
			this.AddElementFieldInfo("VesselOMTemplateMappingEntity", "VomUpdatedBy", typeof(System.String), false, false, false, false, 8, 20, 0, 0);
			this.AddElementFieldInfo("VesselOMTemplateMappingEntity", "VomUpdatedOn", typeof(System.DateTime), false, false, false, false, 9, 0, 0, 0);
		}
	}
}
