/*
 * Registers ORM field metadata for eight user-related entity types with the LLBLGen Pro
 * FieldInfoProviderBase that this partial class extends. Each private Init method covers one
 * entity. It first links that entity's field-index enum to the entity name. It then adds one
 * FieldInfo per field, giving the element name, field name, .NET type, the primary-key,
 * foreign-key, read-only and nullable flags, the enum position cast to int, and the maximum
 * length, scale and precision. Fields are added mostly in name order; each field's position comes
 * from its index argument, not from the order of the calls. Inside one method, the entity name
 * string must be spelled the same in every call, because that string is what ties each field to
 * its entity.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// FieldInfoProvider for the majority of the entityFields and related FieldInfo objects.
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClasses

		/// <summary>Method which initializes all FieldInfo objects for EntityType: UserAuditEventLogEntity</summary>
		private void InitUserAuditEventLogEntityInfos() 
		{
			// The enum type is registered under the same string that every following call in this
			// method passes as its element name, so renaming the entity means changing all
			// fourteen strings together.
			this.AddFieldIndexEnumForElementName(typeof(UserAuditEventLogFieldIndex), "UserAuditEventLogEntity");
			// After the .NET type come the flags in order: primary key, foreign key, read-only,
			// nullable. Here all four are false, so RoleIdentifier is a required plain column of
			// at most 20 characters. Scale and precision are 0, as they are for every non-numeric
			// field.
			this.AddElementFieldInfo("UserAuditEventLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false,  (int)UserAuditEventLogFieldIndex.RoleIdentifier, 20, 0, 0);
			// Guid, DateTime and Boolean fields pass 0 as the maximum length, because a length
			// bound has no meaning for these fixed-size types.
			this.AddElementFieldInfo("UserAuditEventLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)UserAuditEventLogFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("UserAuditEventLogEntity", "UalCreatedBy", typeof(System.String), false, false, false, false,  (int)UserAuditEventLogFieldIndex.UalCreatedBy, 20, 0, 0);
			// UalCreatedOn is a required System.DateTime. Its nullable flag is false, which
			// matches the non-nullable .NET type.
			this.AddElementFieldInfo("UserAuditEventLogEntity", "UalCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)UserAuditEventLogFieldIndex.UalCreatedOn, 0, 0, 0);
			// UalEvent is the first field of this entity with the nullable flag set, and it holds
			// at most 100 characters.
			this.AddElementFieldInfo("UserAuditEventLogEntity", "UalEvent", typeof(System.String), false, false, false, true,  (int)UserAuditEventLogFieldIndex.UalEvent, 100, 0, 0);
			// UalId is this entity's primary key. The first flag is true, the nullable flag is
			// false, and the value holds at most 12 characters.
			this.AddElementFieldInfo("UserAuditEventLogEntity", "UalId", typeof(System.String), true, false, false, false,  (int)UserAuditEventLogFieldIndex.UalId, 12, 0, 0);
			// 2147483647 is Int32.MaxValue. It is passed as the maximum length for both value
			// fields, so no smaller length bound is recorded for them.
			this.AddElementFieldInfo("UserAuditEventLogEntity", "UalNewValue", typeof(System.String), false, false, false, true,  (int)UserAuditEventLogFieldIndex.UalNewValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("UserAuditEventLogEntity", "UalOldValue", typeof(System.String), false, false, false, true,  (int)UserAuditEventLogFieldIndex.UalOldValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("UserAuditEventLogEntity", "UalUpdatedBy", typeof(System.String), false, false, false, false,  (int)UserAuditEventLogFieldIndex.UalUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("UserAuditEventLogEntity", "UalUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)UserAuditEventLogFieldIndex.UalUpdatedOn, 0, 0, 0);
			// UalUpdatedUtc is a third required DateTime beside UalCreatedOn and UalUpdatedOn. The
			// metadata records only the type, not a time zone.
			this.AddElementFieldInfo("UserAuditEventLogEntity", "UalUpdatedUtc", typeof(System.DateTime), false, false, false, false,  (int)UserAuditEventLogFieldIndex.UalUpdatedUtc, 0, 0, 0);
			// UatId has the foreign-key flag and is nullable. Its 12-character length matches the
			// UatId primary key declared for UserAuditEventTypeEntity below.
			this.AddElementFieldInfo("UserAuditEventLogEntity", "UatId", typeof(System.String), false, true, false, true,  (int)UserAuditEventLogFieldIndex.UatId, 12, 0, 0);
			// UsrId is a foreign key but, unlike UatId, it is not nullable. Its 20-character
			// length equals the UsrId primary key of UserDetailEntity.
			this.AddElementFieldInfo("UserAuditEventLogEntity", "UsrId", typeof(System.String), false, true, false, false,  (int)UserAuditEventLogFieldIndex.UsrId, 20, 0, 0);
		}

		/// <summary>Method which initializes all FieldInfo objects for EntityType: UserAuditEventTypeEntity</summary>
		private void InitUserAuditEventTypeEntityInfos() 
		{
			// UserAuditEventTypeEntity has seven fields, all non-nullable, and UatId is its only
			// primary key.
			this.AddFieldIndexEnumForElementName(typeof(UserAuditEventTypeFieldIndex), "UserAuditEventTypeEntity");
			this.AddElementFieldInfo("UserAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)UserAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("UserAuditEventTypeEntity", "UatCreatedBy", typeof(System.String), false, false, false, false,  (int)UserAuditEventTypeFieldIndex.UatCreatedBy, 20, 0, 0);
			// The created and updated DateTime fields of this entity are both required, unlike the
			// nullable audit dates of the preference entities.
			this.AddElementFieldInfo("UserAuditEventTypeEntity", "UatCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)UserAuditEventTypeFieldIndex.UatCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("UserAuditEventTypeEntity", "UatId", typeof(System.String), true, false, false, false,  (int)UserAuditEventTypeFieldIndex.UatId, 12, 0, 0);
			this.AddElementFieldInfo("UserAuditEventTypeEntity", "UatName", typeof(System.String), false, false, false, false,  (int)UserAuditEventTypeFieldIndex.UatName, 100, 0, 0);
			this.AddElementFieldInfo("UserAuditEventTypeEntity", "UatUpdatedBy", typeof(System.String), false, false, false, false,  (int)UserAuditEventTypeFieldIndex.UatUpdatedBy, 20, 0, 0);
			// UatUpdatedOn is the last of the seven fields; none of them carries a foreign-key
			// flag.
			this.AddElementFieldInfo("UserAuditEventTypeEntity", "UatUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)UserAuditEventTypeFieldIndex.UatUpdatedOn, 0, 0, 0);
		}

		/// <summary>Method which initializes all FieldInfo objects for EntityType: UserDetailEntity</summary>
		private void InitUserDetailEntityInfos() 
		{
			// UserDetailEntity registers 39 fields, the most of the eight entities, with UsrId as
			// its primary key.
			this.AddFieldIndexEnumForElementName(typeof(UserDetailFieldIndex), "UserDetailEntity");
			// CmpId, DepId, FltId and UsrOffice are the nullable foreign keys of this entity, so
			// each of those references may be left without a value.
			this.AddElementFieldInfo("UserDetailEntity", "CmpId", typeof(System.String), false, true, false, true,  (int)UserDetailFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "CrwId", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.CrwId, 12, 0, 0);
			// CrwIdTp is required while CrwId above it is nullable; both hold up to 12 characters.
			this.AddElementFieldInfo("UserDetailEntity", "CrwIdTp", typeof(System.String), false, false, false, false,  (int)UserDetailFieldIndex.CrwIdTp, 12, 0, 0);
			// DepId is limited to 6 characters, shorter than the 12 used by most other id columns
			// in this file.
			this.AddElementFieldInfo("UserDetailEntity", "DepId", typeof(System.String), false, true, false, true,  (int)UserDetailFieldIndex.DepId, 6, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "FltId", typeof(System.String), false, true, false, true,  (int)UserDetailFieldIndex.FltId, 12, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)UserDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "SitId", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.SitId, 20, 0, 0);
			// SitLocCode is nullable here with length 4, while the field of the same name on
			// UserOfficeDetailEntity is required.
			this.AddElementFieldInfo("UserDetailEntity", "SitLocCode", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.SitLocCode, 4, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrBussNo1", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrBussNo1, 30, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrBussNo2", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrBussNo2, 30, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrDefaultCmp", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrDefaultCmp, 4, 0, 0);
			// Non-nullable flags such as UsrDeleted use System.Boolean, and nullable ones use
			// Nullable<Boolean>. For every value-type field in this file, the .NET type and the
			// nullable flag agree.
			this.AddElementFieldInfo("UserDetailEntity", "UsrDeleted", typeof(System.Boolean), false, false, false, false,  (int)UserDetailFieldIndex.UsrDeleted, 0, 0, 0);
			// UsrDisplayName is required and holds up to 50 characters, while UsrForename and
			// UsrSurname are nullable and hold up to 60.
			this.AddElementFieldInfo("UserDetailEntity", "UsrDisplayName", typeof(System.String), false, false, false, false,  (int)UserDetailFieldIndex.UsrDisplayName, 50, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrEmail", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrEmail, 100, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrFaxNo1", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrFaxNo1, 30, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrForename", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrForename, 60, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrHomeNo1", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrHomeNo1, 30, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrHomeNo2", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrHomeNo2, 30, 0, 0);
			// UsrId is this entity's primary key. It is referenced by same-length UsrId fields in
			// the audit, extension and preference detail entities.
			this.AddElementFieldInfo("UserDetailEntity", "UsrId", typeof(System.String), true, false, false, false,  (int)UserDetailFieldIndex.UsrId, 20, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrInetViewer", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrInetViewer, 5, 0, 0);
			// A Nullable<Boolean> paired with the nullable flag lets the field hold null as a
			// third state besides true and false.
			this.AddElementFieldInfo("UserDetailEntity", "UsrIsDefaultPass", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)UserDetailFieldIndex.UsrIsDefaultPass, 0, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrIsEmailUseForLogin", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)UserDetailFieldIndex.UsrIsEmailUseForLogin, 0, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrLoginid", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrLoginid, 20, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrMobileNo1", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrMobileNo1, 30, 0, 0);
			// UsrNewId is typed System.Boolean and is required, so it carries no null state.
			this.AddElementFieldInfo("UserDetailEntity", "UsrNewId", typeof(System.Boolean), false, false, false, false,  (int)UserDetailFieldIndex.UsrNewId, 0, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrOffice", typeof(System.String), false, true, false, true,  (int)UserDetailFieldIndex.UsrOffice, 12, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrPassword", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrPassword, 20, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrPcn", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrPcn, 20, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrProfType", typeof(System.String), false, false, false, false,  (int)UserDetailFieldIndex.UsrProfType, 5, 0, 0);
			// UsrSecAdmin is a Byte with precision 3, enough digits for the 0 to 255 range of a
			// byte. Scale stays 0 because a byte has no fraction.
			this.AddElementFieldInfo("UserDetailEntity", "UsrSecAdmin", typeof(System.Byte), false, false, false, false,  (int)UserDetailFieldIndex.UsrSecAdmin, 0, 0, 3);
			this.AddElementFieldInfo("UserDetailEntity", "UsrSecEqu", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrSecEqu, 20, 0, 0);
			// UsrSecurityKey, like UsrUserPasswordHashed below, passes Int32.MaxValue, so no
			// smaller length bound is recorded.
			this.AddElementFieldInfo("UserDetailEntity", "UsrSecurityKey", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrSecurityKey, 2147483647, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrSurname", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrSurname, 60, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrTitle", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrTitle, 20, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrUpdatedBy", typeof(System.String), false, false, false, false,  (int)UserDetailFieldIndex.UsrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)UserDetailFieldIndex.UsrUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "UsrUserPasswordHashed", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UsrUserPasswordHashed, 2147483647, 0, 0);
			this.AddElementFieldInfo("UserDetailEntity", "VesOwnerGrp", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.VesOwnerGrp, 12, 0, 0);
			// UserOfficeDetail comes after VesOwnerGrp, out of name order; its place in the entity
			// comes from its enum index. It is a nullable String whose maximum length is given as
			// 0.
			this.AddElementFieldInfo("UserDetailEntity", "UserOfficeDetail", typeof(System.String), false, false, false, true,  (int)UserDetailFieldIndex.UserOfficeDetail, 0, 0, 0);
		}

		/// <summary>Method which initializes all FieldInfo objects for EntityType: UserIdExtEntity</summary>
		private void InitUserIdExtEntityInfos() 
		{
			// UserIdExtEntity is keyed by UstId. It has nullable foreign keys UsrId,
			// UstManagerRank, UstSvlId and VesId.
			this.AddFieldIndexEnumForElementName(typeof(UserIdExtFieldIndex), "UserIdExtEntity");
			this.AddElementFieldInfo("UserIdExtEntity", "ChsId", typeof(System.String), false, false, false, true,  (int)UserIdExtFieldIndex.ChsId, 12, 0, 0);
			this.AddElementFieldInfo("UserIdExtEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)UserIdExtFieldIndex.Rowguid, 0, 0, 0);
			// UsrId here is a nullable foreign key, unlike the required UsrId foreign key on
			// UserAuditEventLogEntity.
			this.AddElementFieldInfo("UserIdExtEntity", "UsrId", typeof(System.String), false, true, false, true,  (int)UserIdExtFieldIndex.UsrId, 20, 0, 0);
			this.AddElementFieldInfo("UserIdExtEntity", "UstCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)UserIdExtFieldIndex.UstCancelled, 0, 0, 0);
			this.AddElementFieldInfo("UserIdExtEntity", "UstCreatedBy", typeof(System.String), false, false, false, true,  (int)UserIdExtFieldIndex.UstCreatedBy, 20, 0, 0);
			// UstCreatedOn is a required DateTime, while UstUpdatedOn further down is
			// Nullable<DateTime> with the nullable flag set.
			this.AddElementFieldInfo("UserIdExtEntity", "UstCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)UserIdExtFieldIndex.UstCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("UserIdExtEntity", "UstId", typeof(System.String), true, false, false, false,  (int)UserIdExtFieldIndex.UstId, 12, 0, 0);
			this.AddElementFieldInfo("UserIdExtEntity", "UstIsManager", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)UserIdExtFieldIndex.UstIsManager, 0, 0, 0);
			// UstIsManager and UstIsTempPass follow the same Nullable<Boolean> plus nullable-flag
			// pattern as UstCancelled.
			this.AddElementFieldInfo("UserIdExtEntity", "UstIsTempPass", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)UserIdExtFieldIndex.UstIsTempPass, 0, 0, 0);
			this.AddElementFieldInfo("UserIdExtEntity", "UstManager", typeof(System.String), false, false, false, true,  (int)UserIdExtFieldIndex.UstManager, 20, 0, 0);
			this.AddElementFieldInfo("UserIdExtEntity", "UstManagerRank", typeof(System.String), false, true, false, true,  (int)UserIdExtFieldIndex.UstManagerRank, 12, 0, 0);
			// This is a Decimal with scale 2 and precision 18: 18 significant digits, 2 of them
			// after the point. That leaves at most 16 before it, so the largest value is
			// 9999999999999999.99.
			this.AddElementFieldInfo("UserIdExtEntity", "UstOtHours", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)UserIdExtFieldIndex.UstOtHours, 0, 2, 18);
			this.AddElementFieldInfo("UserIdExtEntity", "UstPassword", typeof(System.String), false, false, false, true,  (int)UserIdExtFieldIndex.UstPassword, 50, 0, 0);
			this.AddElementFieldInfo("UserIdExtEntity", "UstSvlId", typeof(System.String), false, true, false, true,  (int)UserIdExtFieldIndex.UstSvlId, 12, 0, 0);
			// UstUid is a plain nullable string of 12 characters. It has no key flags, unlike
			// UstId above.
			this.AddElementFieldInfo("UserIdExtEntity", "UstUid", typeof(System.String), false, false, false, true,  (int)UserIdExtFieldIndex.UstUid, 12, 0, 0);
			this.AddElementFieldInfo("UserIdExtEntity", "UstUpdatedBy", typeof(System.String), false, false, false, true,  (int)UserIdExtFieldIndex.UstUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("UserIdExtEntity", "UstUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)UserIdExtFieldIndex.UstUpdatedOn, 0, 0, 0);
			// Scale 5 with precision 18 leaves 13 digits before the point. Compared with
			// UstOtHours, this field takes finer fractions but a smaller whole part, for example
			// 9999999999999.99999.
			this.AddElementFieldInfo("UserIdExtEntity", "UstWorkingHours", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)UserIdExtFieldIndex.UstWorkingHours, 0, 5, 18);
			this.AddElementFieldInfo("UserIdExtEntity", "VesId", typeof(System.String), false, true, false, true,  (int)UserIdExtFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Method which initializes all FieldInfo objects for EntityType: UserLoginLogEntity</summary>
		private void InitUserLoginLogEntityInfos() 
		{
			// UserLoginLogEntity is keyed by UllId and has no foreign keys. Every other field
			// except Rowguid is nullable.
			this.AddFieldIndexEnumForElementName(typeof(UserLoginLogFieldIndex), "UserLoginLogEntity");
			// AppId allows 150 characters and ConnectionId allows 200, the longest bounded strings
			// of this entity.
			this.AddElementFieldInfo("UserLoginLogEntity", "AppId", typeof(System.String), false, false, false, true,  (int)UserLoginLogFieldIndex.AppId, 150, 0, 0);
			this.AddElementFieldInfo("UserLoginLogEntity", "ConnectionId", typeof(System.String), false, false, false, true,  (int)UserLoginLogFieldIndex.ConnectionId, 200, 0, 0);
			this.AddElementFieldInfo("UserLoginLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)UserLoginLogFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("UserLoginLogEntity", "UllClientAppVersion", typeof(System.String), false, false, false, true,  (int)UserLoginLogFieldIndex.UllClientAppVersion, 60, 0, 0);
			this.AddElementFieldInfo("UserLoginLogEntity", "UllClientDeviceName", typeof(System.String), false, false, false, true,  (int)UserLoginLogFieldIndex.UllClientDeviceName, 60, 0, 0);
			// UllClientExtraDetails and UllLogInFailureMessage both pass Int32.MaxValue as their
			// length.
			this.AddElementFieldInfo("UserLoginLogEntity", "UllClientExtraDetails", typeof(System.String), false, false, false, true,  (int)UserLoginLogFieldIndex.UllClientExtraDetails, 2147483647, 0, 0);
			this.AddElementFieldInfo("UserLoginLogEntity", "UllClientIpAddress", typeof(System.String), false, false, false, true,  (int)UserLoginLogFieldIndex.UllClientIpAddress, 60, 0, 0);
			this.AddElementFieldInfo("UserLoginLogEntity", "UllClientOs", typeof(System.String), false, false, false, true,  (int)UserLoginLogFieldIndex.UllClientOs, 60, 0, 0);
			this.AddElementFieldInfo("UserLoginLogEntity", "UllId", typeof(System.String), true, false, false, false,  (int)UserLoginLogFieldIndex.UllId, 12, 0, 0);
			this.AddElementFieldInfo("UserLoginLogEntity", "UllIsSuccess", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)UserLoginLogFieldIndex.UllIsSuccess, 0, 0, 0);
			// UllLogInAttemptedOn is Nullable<DateTime>, so a log row's metadata does not require
			// an attempt time.
			this.AddElementFieldInfo("UserLoginLogEntity", "UllLogInAttemptedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)UserLoginLogFieldIndex.UllLogInAttemptedOn, 0, 0, 0);
			this.AddElementFieldInfo("UserLoginLogEntity", "UllLogInFailureMessage", typeof(System.String), false, false, false, true,  (int)UserLoginLogFieldIndex.UllLogInFailureMessage, 2147483647, 0, 0);
			this.AddElementFieldInfo("UserLoginLogEntity", "UllLoginUserId", typeof(System.String), false, false, false, true,  (int)UserLoginLogFieldIndex.UllLoginUserId, 20, 0, 0);
			this.AddElementFieldInfo("UserLoginLogEntity", "UllLoginUserName", typeof(System.String), false, false, false, true,  (int)UserLoginLogFieldIndex.UllLoginUserName, 60, 0, 0);
			this.AddElementFieldInfo("UserLoginLogEntity", "UllSiteId", typeof(System.String), false, false, false, true,  (int)UserLoginLogFieldIndex.UllSiteId, 20, 0, 0);
			// UllUserPrimaryRole holds 20 characters, the same as UllLoginUserId and UllSiteId.
			this.AddElementFieldInfo("UserLoginLogEntity", "UllUserPrimaryRole", typeof(System.String), false, false, false, true,  (int)UserLoginLogFieldIndex.UllUserPrimaryRole, 20, 0, 0);
		}

		/// <summary>Method which initializes all FieldInfo objects for EntityType: UserOfficeDetailEntity</summary>
		private void InitUserOfficeDetailEntityInfos() 
		{
			// UserOfficeDetailEntity is keyed by SitId, 20 characters long, and none of its fields
			// has the foreign-key flag.
			this.AddFieldIndexEnumForElementName(typeof(UserOfficeDetailFieldIndex), "UserOfficeDetailEntity");
			this.AddElementFieldInfo("UserOfficeDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)UserOfficeDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitBlockLookup", typeof(System.Boolean), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitBlockLookup, 0, 0, 0);
			// SitCaseSetting is limited to a single character.
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitCaseSetting", typeof(System.String), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitCaseSetting, 1, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitCrewDocs", typeof(System.String), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitCrewDocs, 200, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitCrwobAccountsIsAutoApproval", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitCrwobAccountsIsAutoApproval, 0, 0, 0);
			// Each Byte field of this entity, including SitDevEnviron and the SitMod fields, is
			// required and declared with precision 3 and scale 0, like UsrSecAdmin.
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitDevEnviron", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitDevEnviron, 0, 0, 3);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitDirectLogon", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitDirectLogon, 0, 0, 3);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitDocsScanLocation", typeof(System.String), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitDocsScanLocation, 200, 0, 0);
			// SitExpire is a required DateTime, unlike SitUpdatedOn, which is nullable.
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitExpire", typeof(System.DateTime), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitExpire, 0, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitId", typeof(System.String), true, false, false, false,  (int)UserOfficeDetailFieldIndex.SitId, 20, 0, 0);
			// SitLocCode is required here but nullable on UserDetailEntity; both use length 4.
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitLocCode", typeof(System.String), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitLocCode, 4, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitManAgreem", typeof(System.String), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitManAgreem, 200, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitModAlert", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitModAlert, 0, 0, 3);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitModBud", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitModBud, 0, 0, 3);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitModChart", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitModChart, 0, 0, 3);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitModCmpAcc", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitModCmpAcc, 0, 0, 3);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitModCrew", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitModCrew, 0, 0, 3);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitModInvStock", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitModInvStock, 0, 0, 3);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitModMca", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitModMca, 0, 0, 3);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitModPlanMaint", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitModPlanMaint, 0, 0, 3);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitModPo", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitModPo, 0, 0, 3);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitModShipMan", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitModShipMan, 0, 0, 3);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitModVessAcc", typeof(System.Byte), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitModVessAcc, 0, 0, 3);
			// SitName is required with up to 60 characters.
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitName", typeof(System.String), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitName, 60, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitRemoteUpdateDir", typeof(System.String), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitRemoteUpdateDir, 100, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitReplicatorPassword", typeof(System.String), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitReplicatorPassword, 10, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitRepLocation", typeof(System.String), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitRepLocation, 200, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitSerialNo", typeof(System.String), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitSerialNo, 20, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitServerName", typeof(System.String), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitServerName, 60, 0, 0);
			// SitSettings passes Int32.MaxValue as its maximum length.
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitSettings", typeof(System.String), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitSettings, 2147483647, 0, 0);
			// SitType is required with up to 20 characters; most other string fields of this
			// entity are nullable.
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitType", typeof(System.String), false, false, false, false,  (int)UserOfficeDetailFieldIndex.SitType, 20, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitUpdatedBy", typeof(System.String), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("UserOfficeDetailEntity", "SitValKey", typeof(System.String), false, false, false, true,  (int)UserOfficeDetailFieldIndex.SitValKey, 50, 0, 0);
		}

		/// <summary>Method which initializes all FieldInfo objects for EntityType: UserPreferenceCategoryEntity</summary>
		private void InitUserPreferenceCategoryEntityInfos() 
		{
			// UserPreferenceCategoryEntity is keyed by UpcId. Besides the key, its required fields
			// are Rowguid, UpcAllowMultiple, UpcIdentifier and UpcIsDeleted.
			this.AddFieldIndexEnumForElementName(typeof(UserPreferenceCategoryFieldIndex), "UserPreferenceCategoryEntity");
			this.AddElementFieldInfo("UserPreferenceCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)UserPreferenceCategoryFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryEntity", "UpcAllowMultiple", typeof(System.Boolean), false, false, false, false,  (int)UserPreferenceCategoryFieldIndex.UpcAllowMultiple, 0, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryEntity", "UpcCreatedBy", typeof(System.String), false, false, false, true,  (int)UserPreferenceCategoryFieldIndex.UpcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryEntity", "UpcCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)UserPreferenceCategoryFieldIndex.UpcCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryEntity", "UpcId", typeof(System.String), true, false, false, false,  (int)UserPreferenceCategoryFieldIndex.UpcId, 12, 0, 0);
			// UpcIdentifier is a required Guid, separate from both Rowguid and the string key
			// UpcId. The detail entity below also carries a required UpcIdentifier.
			this.AddElementFieldInfo("UserPreferenceCategoryEntity", "UpcIdentifier", typeof(System.Guid), false, false, false, false,  (int)UserPreferenceCategoryFieldIndex.UpcIdentifier, 0, 0, 0);
			// UpcIsDeleted is a required Boolean, matching PcdIsDeleted on the detail entity.
			this.AddElementFieldInfo("UserPreferenceCategoryEntity", "UpcIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)UserPreferenceCategoryFieldIndex.UpcIsDeleted, 0, 0, 0);
			// UpcName allows up to 500 characters, as does PcdName on the detail entity.
			this.AddElementFieldInfo("UserPreferenceCategoryEntity", "UpcName", typeof(System.String), false, false, false, true,  (int)UserPreferenceCategoryFieldIndex.UpcName, 500, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryEntity", "UpcUpdatedBy", typeof(System.String), false, false, false, true,  (int)UserPreferenceCategoryFieldIndex.UpcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryEntity", "UpcUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)UserPreferenceCategoryFieldIndex.UpcUpdatedOn, 0, 0, 0);
		}

		/// <summary>Method which initializes all FieldInfo objects for EntityType: UserPreferenceCategoryDetailEntity</summary>
		private void InitUserPreferenceCategoryDetailEntityInfos() 
		{
			// UserPreferenceCategoryDetailEntity is keyed by PcdId. None of its fields has the
			// foreign-key flag, including UsrId, VesId and UpcId.
			this.AddFieldIndexEnumForElementName(typeof(UserPreferenceCategoryDetailFieldIndex), "UserPreferenceCategoryDetailEntity");
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "CmpId", typeof(System.String), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "CntId", typeof(System.String), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.CntId, 4, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "PcdCreatedBy", typeof(System.String), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.PcdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "PcdCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.PcdCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "PcdId", typeof(System.String), true, false, false, false,  (int)UserPreferenceCategoryDetailFieldIndex.PcdId, 12, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "PcdIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)UserPreferenceCategoryDetailFieldIndex.PcdIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "PcdName", typeof(System.String), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.PcdName, 500, 0, 0);
			// PcdParameterValue passes Int32.MaxValue as its length.
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "PcdParameterValue", typeof(System.String), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.PcdParameterValue, 2147483647, 0, 0);
			// PcdPriority has the same decimal shape as UstOtHours: precision 18 and scale 2.
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "PcdPriority", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.PcdPriority, 0, 2, 18);
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "PcdUpdatedBy", typeof(System.String), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.PcdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "PcdUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.PcdUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)UserPreferenceCategoryDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "UpcAllowNotification", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.UpcAllowNotification, 0, 0, 0);
			// UpcId here is required and 12 characters long, the same length as the primary key of
			// UserPreferenceCategoryEntity, but it carries no foreign-key flag.
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "UpcId", typeof(System.String), false, false, false, false,  (int)UserPreferenceCategoryDetailFieldIndex.UpcId, 12, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "UpcIdentifier", typeof(System.Guid), false, false, false, false,  (int)UserPreferenceCategoryDetailFieldIndex.UpcIdentifier, 0, 0, 0);
			// UpcNotificationDetails is bounded at 2000 characters.
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "UpcNotificationDetails", typeof(System.String), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.UpcNotificationDetails, 2000, 0, 0);
			// UsrId and VesId are nullable plain columns here. They have the same lengths, 20 and
			// 12, as in UserIdExtEntity, where both are foreign keys.
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "UsrId", typeof(System.String), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.UsrId, 20, 0, 0);
			this.AddElementFieldInfo("UserPreferenceCategoryDetailEntity", "VesId", typeof(System.String), false, false, false, true,  (int)UserPreferenceCategoryDetailFieldIndex.VesId, 12, 0, 0);
		}

		#endregion
	}
}
