/*
 * Records column metadata for fourteen entities in the field-info mappings held by the LLBLGen Pro
 * FieldInfoProviderBase that this class derives from. Each private Init method does the same two
 * steps: it ties the entity's FieldIndex enum type to the entity's element name, then calls
 * AddElementFieldInfo once per field. Each call passes the field's .NET type, its key and
 * nullability flags, an index taken from the enum, a maximum length, a scale and a precision. The
 * methods keep no state of their own: every call writes into the base class's mappings, keyed by
 * the element-name string, so both steps of a method must use the identical name. Calls are
 * ordered by field name, but a field's slot comes from its enum value, not from where its call
 * sits.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Helper class which provides access to the field info hashtable and contains initialization methods. </summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitApiRefreshTokenEntityInfos()
		{
			// Registering the enum type under "ApiRefreshTokenEntity" comes first, and every call
			// after it repeats that same element name and casts its index from that same enum. A
			// mismatched name string or enum would record a field against another element name or
			// another index.
			this.AddFieldIndexEnumForElementName(typeof(ApiRefreshTokenFieldIndex), "ApiRefreshTokenEntity");
			// The arguments follow LLBLGen Pro's AddElementFieldInfo: element name, field name and
			// .NET type, then isPrimaryKey, isForeignKey, isReadOnly, isNullable, field index, max
			// length, scale and precision. So ClientId is a non-null foreign-key string of at most
			// 150 characters and is not part of the key. Every call in this file passes false for
			// isReadOnly.
			this.AddElementFieldInfo("ApiRefreshTokenEntity", "ClientId", typeof(System.String), false, true, false, false, (int)ApiRefreshTokenFieldIndex.ClientId, 150, 0, 0);
			// DateTime fields pass 0 for length, scale and precision. In this file a nonzero
			// length appears only on string fields, and a nonzero scale or precision only on Int32
			// and Decimal fields.
			this.AddElementFieldInfo("ApiRefreshTokenEntity", "ExpiresUtc", typeof(System.DateTime), false, false, false, false, (int)ApiRefreshTokenFieldIndex.ExpiresUtc, 0, 0, 0);
			this.AddElementFieldInfo("ApiRefreshTokenEntity", "IssuedUtc", typeof(System.DateTime), false, false, false, false, (int)ApiRefreshTokenFieldIndex.IssuedUtc, 0, 0, 0);
			// ProtectedTicket is the only nullable field of this entity and, at 3000 characters,
			// its longest. Because System.String is already a reference type, the isNullable flag
			// alone marks it nullable; value-typed fields switch their type argument to
			// Nullable<T> as well.
			this.AddElementFieldInfo("ApiRefreshTokenEntity", "ProtectedTicket", typeof(System.String), false, false, false, true, (int)ApiRefreshTokenFieldIndex.ProtectedTicket, 3000, 0, 0);
			this.AddElementFieldInfo("ApiRefreshTokenEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ApiRefreshTokenFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("ApiRefreshTokenEntity", "Subject", typeof(System.String), false, false, false, false, (int)ApiRefreshTokenFieldIndex.Subject, 150, 0, 0);
			// TokenId is this entity's sole primary-key field, a string of up to 150 characters.
			// The Guid in Rowguid two lines above is registered as an ordinary non-key, non-null
			// field.
			this.AddElementFieldInfo("ApiRefreshTokenEntity", "TokenId", typeof(System.String), true, false, false, false, (int)ApiRefreshTokenFieldIndex.TokenId, 150, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitControlRolePermissionEntityInfos()
		{
			// ControlRolePermissionEntity gets the same registration step. Its fields below
			// include two nullable foreign keys and one string primary key, with non-null created
			// fields and nullable updated fields.
			this.AddFieldIndexEnumForElementName(typeof(ControlRolePermissionFieldIndex), "ControlRolePermissionEntity");
			this.AddElementFieldInfo("ControlRolePermissionEntity", "ControlId", typeof(System.Guid), false, false, false, false, (int)ControlRolePermissionFieldIndex.ControlId, 0, 0, 0);
			// ControlIdentifier is flagged both as a foreign key and as nullable, so a row may
			// hold no value for this 20-character reference. By contrast, ControlId on the line
			// above is a non-null Guid with no key flag.
			this.AddElementFieldInfo("ControlRolePermissionEntity", "ControlIdentifier", typeof(System.String), false, true, false, true, (int)ControlRolePermissionFieldIndex.ControlIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("ControlRolePermissionEntity", "ControlRoleId", typeof(System.Guid), false, false, false, false, (int)ControlRolePermissionFieldIndex.ControlRoleId, 0, 0, 0);
			// The primary key is ControlRolePermissionsIdentifier, a non-null string of up to 20
			// characters. Its name differs from the entity name by the plural "Permissions" and is
			// registered exactly as written.
			this.AddElementFieldInfo("ControlRolePermissionEntity", "ControlRolePermissionsIdentifier", typeof(System.String), true, false, false, false, (int)ControlRolePermissionFieldIndex.ControlRolePermissionsIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("ControlRolePermissionEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)ControlRolePermissionFieldIndex.CreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ControlRolePermissionEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)ControlRolePermissionFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ControlRolePermissionEntity", "HasPermission", typeof(System.Boolean), false, false, false, false, (int)ControlRolePermissionFieldIndex.HasPermission, 0, 0, 0);
			this.AddElementFieldInfo("ControlRolePermissionEntity", "RoleId", typeof(System.Guid), false, false, false, false, (int)ControlRolePermissionFieldIndex.RoleId, 0, 0, 0);
			// RoleIdentifier mirrors ControlIdentifier above: a nullable 20-character foreign key.
			// That length equals the length of RoleEntity's RoleIdentifier primary key.
			this.AddElementFieldInfo("ControlRolePermissionEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, (int)ControlRolePermissionFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("ControlRolePermissionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ControlRolePermissionFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("ControlRolePermissionEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)ControlRolePermissionFieldIndex.UpdatedBy, 20, 0, 0);
			// UpdatedBy and UpdatedOn are nullable, while CreatedBy and CreatedOn are not. For the
			// date, this is why the type argument is Nullable<DateTime> instead of DateTime, and
			// the type agrees with the isNullable flag of true.
			this.AddElementFieldInfo("ControlRolePermissionEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ControlRolePermissionFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitGroupSecurityProfileEntityInfos()
		{
			// GroupSecurityProfileEntity has a single string primary key, GspId, and none of its
			// fields carries the foreign-key flag.
			this.AddFieldIndexEnumForElementName(typeof(GroupSecurityProfileFieldIndex), "GroupSecurityProfileEntity");
			// DepId is nullable and capped at 6 characters. SitLocCode, further down, is non-null
			// and capped at 4.
			this.AddElementFieldInfo("GroupSecurityProfileEntity", "DepId", typeof(System.String), false, false, false, true, (int)GroupSecurityProfileFieldIndex.DepId, 6, 0, 0);
			this.AddElementFieldInfo("GroupSecurityProfileEntity", "GspDescription", typeof(System.String), false, false, false, false, (int)GroupSecurityProfileFieldIndex.GspDescription, 255, 0, 0);
			this.AddElementFieldInfo("GroupSecurityProfileEntity", "GspId", typeof(System.String), true, false, false, false, (int)GroupSecurityProfileFieldIndex.GspId, 12, 0, 0);
			// Int32 fields in this file pass scale 0 and precision 10. Ten is the digit count of
			// Int32.MaxValue, 2147483647, so every Int32 value fits. GspOrder is non-null.
			this.AddElementFieldInfo("GroupSecurityProfileEntity", "GspOrder", typeof(System.Int32), false, false, false, false, (int)GroupSecurityProfileFieldIndex.GspOrder, 0, 0, 10);
			// GspRestricted is registered as Nullable<Boolean>, so a stored null stays distinct
			// from false.
			this.AddElementFieldInfo("GroupSecurityProfileEntity", "GspRestricted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)GroupSecurityProfileFieldIndex.GspRestricted, 0, 0, 0);
			this.AddElementFieldInfo("GroupSecurityProfileEntity", "GspUpdatedBy", typeof(System.String), false, false, false, false, (int)GroupSecurityProfileFieldIndex.GspUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("GroupSecurityProfileEntity", "GspUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)GroupSecurityProfileFieldIndex.GspUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("GroupSecurityProfileEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)GroupSecurityProfileFieldIndex.Rowguid, 0, 0, 0);
			// SitLocCode's 4-character limit is the shortest string length in this entity.
			this.AddElementFieldInfo("GroupSecurityProfileEntity", "SitLocCode", typeof(System.String), false, false, false, false, (int)GroupSecurityProfileFieldIndex.SitLocCode, 4, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitModuleEntityInfos()
		{
			// ModuleEntity registers twenty fields, second only to SecMenuEntity's twenty-six.
			// ModuleIdentifier is its only primary key, and none of its fields is flagged as a
			// foreign key.
			this.AddFieldIndexEnumForElementName(typeof(ModuleFieldIndex), "ModuleEntity");
			this.AddElementFieldInfo("ModuleEntity", "CatalogId", typeof(System.String), false, false, false, false, (int)ModuleFieldIndex.CatalogId, 12, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)ModuleFieldIndex.CreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)ModuleFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "DefaultView", typeof(System.String), false, false, false, false, (int)ModuleFieldIndex.DefaultView, 50, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "IsAvailable", typeof(System.Boolean), false, false, false, false, (int)ModuleFieldIndex.IsAvailable, 0, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "IsShown", typeof(System.Boolean), false, false, false, false, (int)ModuleFieldIndex.IsShown, 0, 0, 0);
			// LastUpdatedBy and LastUpdatedOn are the nullable pair here. CreatedBy and CreatedOn
			// above are non-null.
			this.AddElementFieldInfo("ModuleEntity", "LastUpdatedBy", typeof(System.String), false, false, false, true, (int)ModuleFieldIndex.LastUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "LastUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ModuleFieldIndex.LastUpdatedOn, 0, 0, 0);
			// LoadMode is a non-null Int32 with the usual precision of 10 and scale of 0.
			this.AddElementFieldInfo("ModuleEntity", "LoadMode", typeof(System.Int32), false, false, false, false, (int)ModuleFieldIndex.LoadMode, 0, 0, 10);
			this.AddElementFieldInfo("ModuleEntity", "ModuleFilename", typeof(System.String), false, false, false, false, (int)ModuleFieldIndex.ModuleFilename, 100, 0, 0);
			// ModuleId is a non-null Guid but not the key; rows are keyed by the string
			// ModuleIdentifier on the next line. Several other entities in this file carry a
			// foreign-key field named ModuleIdentifier with the same 20-character length.
			this.AddElementFieldInfo("ModuleEntity", "ModuleId", typeof(System.Guid), false, false, false, false, (int)ModuleFieldIndex.ModuleId, 0, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "ModuleIdentifier", typeof(System.String), true, false, false, false, (int)ModuleFieldIndex.ModuleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "ModuleName", typeof(System.String), false, false, false, false, (int)ModuleFieldIndex.ModuleName, 50, 0, 0);
			// ModulePath, at 400 characters, is one of only three nullable strings in this entity,
			// the others being LastUpdatedBy and WebApiKey. The navigator fields below are
			// non-null and capped at 50 characters each.
			this.AddElementFieldInfo("ModuleEntity", "ModulePath", typeof(System.String), false, false, false, true, (int)ModuleFieldIndex.ModulePath, 400, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "ModuleType", typeof(System.String), false, false, false, false, (int)ModuleFieldIndex.ModuleType, 200, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "NavigatorImage", typeof(System.String), false, false, false, false, (int)ModuleFieldIndex.NavigatorImage, 50, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "NavigatorText", typeof(System.String), false, false, false, false, (int)ModuleFieldIndex.NavigatorText, 50, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "NavigatorTooltip", typeof(System.String), false, false, false, false, (int)ModuleFieldIndex.NavigatorTooltip, 50, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ModuleFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("ModuleEntity", "WebApiKey", typeof(System.String), false, false, false, true, (int)ModuleFieldIndex.WebApiKey, 50, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitModuleRolePermissionEntityInfos()
		{
			// ModuleRolePermissionEntity has the same shape as ControlRolePermissionEntity. Its
			// created fields are non-null, its updated fields nullable, and it has two nullable
			// foreign keys and a string primary key.
			this.AddFieldIndexEnumForElementName(typeof(ModuleRolePermissionFieldIndex), "ModuleRolePermissionEntity");
			this.AddElementFieldInfo("ModuleRolePermissionEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)ModuleRolePermissionFieldIndex.CreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ModuleRolePermissionEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)ModuleRolePermissionFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ModuleRolePermissionEntity", "HasAccess", typeof(System.Boolean), false, false, false, false, (int)ModuleRolePermissionFieldIndex.HasAccess, 0, 0, 0);
			this.AddElementFieldInfo("ModuleRolePermissionEntity", "ModuleId", typeof(System.Guid), false, false, false, false, (int)ModuleRolePermissionFieldIndex.ModuleId, 0, 0, 0);
			// ModuleIdentifier here and RoleIdentifier below are nullable 20-character foreign
			// keys. Their length matches the primary keys of the same names in ModuleEntity and
			// RoleEntity.
			this.AddElementFieldInfo("ModuleRolePermissionEntity", "ModuleIdentifier", typeof(System.String), false, true, false, true, (int)ModuleRolePermissionFieldIndex.ModuleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("ModuleRolePermissionEntity", "ModuleRolePermissionIdentifier", typeof(System.String), true, false, false, false, (int)ModuleRolePermissionFieldIndex.ModuleRolePermissionIdentifier, 20, 0, 0);
			// This Guid field and its enum member are both named MouleRolePermissionId. Anything
			// that looks the field up by name has to use that exact string.
			this.AddElementFieldInfo("ModuleRolePermissionEntity", "MouleRolePermissionId", typeof(System.Guid), false, false, false, false, (int)ModuleRolePermissionFieldIndex.MouleRolePermissionId, 0, 0, 0);
			this.AddElementFieldInfo("ModuleRolePermissionEntity", "RoleId", typeof(System.Guid), false, false, false, false, (int)ModuleRolePermissionFieldIndex.RoleId, 0, 0, 0);
			this.AddElementFieldInfo("ModuleRolePermissionEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, (int)ModuleRolePermissionFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("ModuleRolePermissionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ModuleRolePermissionFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("ModuleRolePermissionEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)ModuleRolePermissionFieldIndex.UpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ModuleRolePermissionEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ModuleRolePermissionFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitRoleEntityInfos()
		{
			// RoleEntity is keyed by the string RoleIdentifier. Its only foreign-key field is
			// StartupModuleIdentifier.
			this.AddFieldIndexEnumForElementName(typeof(RoleFieldIndex), "RoleEntity");
			// ApplicableForVessel, DefaultRoleForVessel and IsDeleted are all Nullable<Boolean>,
			// so each can hold true, false or null.
			this.AddElementFieldInfo("RoleEntity", "ApplicableForVessel", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)RoleFieldIndex.ApplicableForVessel, 0, 0, 0);
			this.AddElementFieldInfo("RoleEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)RoleFieldIndex.CreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RoleEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)RoleFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RoleEntity", "DefaultRoleForVessel", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)RoleFieldIndex.DefaultRoleForVessel, 0, 0, 0);
			this.AddElementFieldInfo("RoleEntity", "IsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)RoleFieldIndex.IsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("RoleEntity", "RoleId", typeof(System.Guid), false, false, false, false, (int)RoleFieldIndex.RoleId, 0, 0, 0);
			// RoleIdentifier is the 20-character string key that RoleIdentifier foreign keys
			// elsewhere in this file match in length.
			this.AddElementFieldInfo("RoleEntity", "RoleIdentifier", typeof(System.String), true, false, false, false, (int)RoleFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("RoleEntity", "RoleName", typeof(System.String), false, false, false, false, (int)RoleFieldIndex.RoleName, 100, 0, 0);
			this.AddElementFieldInfo("RoleEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RoleFieldIndex.Rowguid, 0, 0, 0);
			// StartupModuleIdentifier is a nullable foreign key, so a role row may carry no value
			// here.
			this.AddElementFieldInfo("RoleEntity", "StartupModuleIdentifier", typeof(System.String), false, true, false, true, (int)RoleFieldIndex.StartupModuleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("RoleEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)RoleFieldIndex.UpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RoleEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)RoleFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitSecMenuEntityInfos()
		{
			// SecMenuEntity is the largest entity in this file, with twenty-six fields. It is
			// keyed by SmnId and has two nullable foreign keys, MntId and ModuleIdentifier. Its
			// audit names use ModifiedBy/ModifiedOn with a 40-character limit, rather than the
			// 20-character UpdatedBy used by most entities here.
			this.AddFieldIndexEnumForElementName(typeof(SecMenuFieldIndex), "SecMenuEntity");
			this.AddElementFieldInfo("SecMenuEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)SecMenuFieldIndex.CreatedBy, 40, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)SecMenuFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false, (int)SecMenuFieldIndex.IsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "IsModule", typeof(System.Boolean), false, false, false, false, (int)SecMenuFieldIndex.IsModule, 0, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "IsQuickLink", typeof(System.Boolean), false, false, false, false, (int)SecMenuFieldIndex.IsQuickLink, 0, 0, 0);
			// IsVesselView is registered as a non-null Int32 with precision 10, not as a Boolean,
			// so it holds a number rather than true or false.
			this.AddElementFieldInfo("SecMenuEntity", "IsVesselView", typeof(System.Int32), false, false, false, false, (int)SecMenuFieldIndex.IsVesselView, 0, 0, 10);
			this.AddElementFieldInfo("SecMenuEntity", "MenuName", typeof(System.String), false, false, false, false, (int)SecMenuFieldIndex.MenuName, 255, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "MenuSequence", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SecMenuFieldIndex.MenuSequence, 0, 0, 10);
			// For Decimal fields, scale counts digits after the point and precision counts all
			// digits. MenuSequenceDec, with scale 4 and precision 8, leaves 8 minus 4 = 4 digits
			// before the point: 1234.5678 fits, but 12345.0 needs five.
			this.AddElementFieldInfo("SecMenuEntity", "MenuSequenceDec", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SecMenuFieldIndex.MenuSequenceDec, 0, 4, 8);
			// MenuSortOrder uses scale 2 and precision 18, which leaves 16 integer digits. A value
			// such as 3.125 has three fractional digits, one more than the scale allows.
			this.AddElementFieldInfo("SecMenuEntity", "MenuSortOrder", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SecMenuFieldIndex.MenuSortOrder, 0, 2, 18);
			// MntId is a nullable 20-character foreign key. It shares its name and length with
			// SecMenuNavigationTypeEntity's primary key.
			this.AddElementFieldInfo("SecMenuEntity", "MntId", typeof(System.String), false, true, false, true, (int)SecMenuFieldIndex.MntId, 20, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "ModifiedBy", typeof(System.String), false, false, false, false, (int)SecMenuFieldIndex.ModifiedBy, 40, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "ModifiedOn", typeof(System.DateTime), false, false, false, false, (int)SecMenuFieldIndex.ModifiedOn, 0, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "ModuleIdentifier", typeof(System.String), false, true, false, true, (int)SecMenuFieldIndex.ModuleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "ParentQuickLink", typeof(System.String), false, false, false, true, (int)SecMenuFieldIndex.ParentQuickLink, 20, 0, 0);
			// ParentSmnid has the same 20-character length as SmnId but is registered only as a
			// nullable string, with no foreign-key flag.
			this.AddElementFieldInfo("SecMenuEntity", "ParentSmnid", typeof(System.String), false, false, false, true, (int)SecMenuFieldIndex.ParentSmnid, 20, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "QuickLinkGroupName", typeof(System.String), false, false, false, true, (int)SecMenuFieldIndex.QuickLinkGroupName, 50, 0, 0);
			// In this entity the field is spelled RowGuid and registered as Nullable<Guid> with
			// isNullable true. Most other entities here use a non-null Guid named Rowguid.
			this.AddElementFieldInfo("SecMenuEntity", "RowGuid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)SecMenuFieldIndex.RowGuid, 0, 0, 0);
			// A max length of 2147483647 is int.MaxValue. SearchTags, SmnHierarchy and
			// WpfnavigationParametersJson therefore carry no practical length limit in this
			// metadata, unlike the 255-character string fields.
			this.AddElementFieldInfo("SecMenuEntity", "SearchTags", typeof(System.String), false, false, false, true, (int)SecMenuFieldIndex.SearchTags, 2147483647, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "SmnHierarchy", typeof(System.String), false, false, false, true, (int)SecMenuFieldIndex.SmnHierarchy, 2147483647, 0, 0);
			// SmnId is the entity's only primary-key field, a non-null string of up to 20
			// characters.
			this.AddElementFieldInfo("SecMenuEntity", "SmnId", typeof(System.String), true, false, false, false, (int)SecMenuFieldIndex.SmnId, 20, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "Tooltip", typeof(System.String), false, false, false, true, (int)SecMenuFieldIndex.Tooltip, 255, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "WpficonGeometryResourceName", typeof(System.String), false, false, false, true, (int)SecMenuFieldIndex.WpficonGeometryResourceName, 255, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "WpfmoduleName", typeof(System.String), false, false, false, true, (int)SecMenuFieldIndex.WpfmoduleName, 255, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "WpfnavigationParametersJson", typeof(System.String), false, false, false, true, (int)SecMenuFieldIndex.WpfnavigationParametersJson, 2147483647, 0, 0);
			this.AddElementFieldInfo("SecMenuEntity", "WpfviewName", typeof(System.String), false, false, false, true, (int)SecMenuFieldIndex.WpfviewName, 255, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitSecMenuNavigationTypeEntityInfos()
		{
			// SecMenuNavigationTypeEntity uses the same 40-character ModifiedBy/ModifiedOn audit
			// fields as SecMenuEntity, and none of its fields carries the foreign-key flag.
			this.AddFieldIndexEnumForElementName(typeof(SecMenuNavigationTypeFieldIndex), "SecMenuNavigationTypeEntity");
			this.AddElementFieldInfo("SecMenuNavigationTypeEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)SecMenuNavigationTypeFieldIndex.CreatedBy, 40, 0, 0);
			this.AddElementFieldInfo("SecMenuNavigationTypeEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)SecMenuNavigationTypeFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SecMenuNavigationTypeEntity", "IsActive", typeof(System.Boolean), false, false, false, false, (int)SecMenuNavigationTypeFieldIndex.IsActive, 0, 0, 0);
			// MntId, a 20-character string, is this entity's primary key.
			this.AddElementFieldInfo("SecMenuNavigationTypeEntity", "MntId", typeof(System.String), true, false, false, false, (int)SecMenuNavigationTypeFieldIndex.MntId, 20, 0, 0);
			this.AddElementFieldInfo("SecMenuNavigationTypeEntity", "ModifiedBy", typeof(System.String), false, false, false, false, (int)SecMenuNavigationTypeFieldIndex.ModifiedBy, 40, 0, 0);
			this.AddElementFieldInfo("SecMenuNavigationTypeEntity", "ModifiedOn", typeof(System.DateTime), false, false, false, false, (int)SecMenuNavigationTypeFieldIndex.ModifiedOn, 0, 0, 0);
			this.AddElementFieldInfo("SecMenuNavigationTypeEntity", "NavigationTypeName", typeof(System.String), false, false, false, false, (int)SecMenuNavigationTypeFieldIndex.NavigationTypeName, 255, 0, 0);
			// RowGuid is again a Nullable<Guid>, the only nullable field of this entity.
			this.AddElementFieldInfo("SecMenuNavigationTypeEntity", "RowGuid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)SecMenuNavigationTypeFieldIndex.RowGuid, 0, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitSecMenuRoleRightEntityInfos()
		{
			// SecMenuRoleRightEntity is keyed by MrrId. SmnId and RoleIdentifier are both non-null
			// foreign keys, so every row must carry a value for each.
			this.AddFieldIndexEnumForElementName(typeof(SecMenuRoleRightFieldIndex), "SecMenuRoleRightEntity");
			this.AddElementFieldInfo("SecMenuRoleRightEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)SecMenuRoleRightFieldIndex.CreatedBy, 40, 0, 0);
			this.AddElementFieldInfo("SecMenuRoleRightEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)SecMenuRoleRightFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SecMenuRoleRightEntity", "HasAccess", typeof(System.Boolean), false, false, false, false, (int)SecMenuRoleRightFieldIndex.HasAccess, 0, 0, 0);
			this.AddElementFieldInfo("SecMenuRoleRightEntity", "ModifiedBy", typeof(System.String), false, false, false, false, (int)SecMenuRoleRightFieldIndex.ModifiedBy, 40, 0, 0);
			this.AddElementFieldInfo("SecMenuRoleRightEntity", "ModifiedOn", typeof(System.DateTime), false, false, false, false, (int)SecMenuRoleRightFieldIndex.ModifiedOn, 0, 0, 0);
			this.AddElementFieldInfo("SecMenuRoleRightEntity", "MrrId", typeof(System.String), true, false, false, false, (int)SecMenuRoleRightFieldIndex.MrrId, 20, 0, 0);
			// RoleIdentifier is flagged as a foreign key but, unlike in the permission entities,
			// is not nullable.
			this.AddElementFieldInfo("SecMenuRoleRightEntity", "RoleIdentifier", typeof(System.String), false, true, false, false, (int)SecMenuRoleRightFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("SecMenuRoleRightEntity", "RowGuid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)SecMenuRoleRightFieldIndex.RowGuid, 0, 0, 0);
			// SmnId matches SecMenuEntity's primary key in name and 20-character length.
			this.AddElementFieldInfo("SecMenuRoleRightEntity", "SmnId", typeof(System.String), false, true, false, false, (int)SecMenuRoleRightFieldIndex.SmnId, 20, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitSecRoleCrwRankMappingEntityInfos()
		{
			// SecRoleCrwRankMappingEntity is keyed by ScmId alone. RnkId and RoleIdentifier are
			// non-null foreign keys that are not part of the key.
			this.AddFieldIndexEnumForElementName(typeof(SecRoleCrwRankMappingFieldIndex), "SecRoleCrwRankMappingEntity");
			// RnkId is capped at 12 characters, while RoleIdentifier on the next line has the
			// 20-character length used by the other role identifiers here.
			this.AddElementFieldInfo("SecRoleCrwRankMappingEntity", "RnkId", typeof(System.String), false, true, false, false, (int)SecRoleCrwRankMappingFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("SecRoleCrwRankMappingEntity", "RoleIdentifier", typeof(System.String), false, true, false, false, (int)SecRoleCrwRankMappingFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("SecRoleCrwRankMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SecRoleCrwRankMappingFieldIndex.Rowguid, 0, 0, 0);
			// ScmCreateAutoUser is a Nullable<Boolean>, whereas ScmDeleted below is a non-null
			// Boolean.
			this.AddElementFieldInfo("SecRoleCrwRankMappingEntity", "ScmCreateAutoUser", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SecRoleCrwRankMappingFieldIndex.ScmCreateAutoUser, 0, 0, 0);
			this.AddElementFieldInfo("SecRoleCrwRankMappingEntity", "ScmCreatedBy", typeof(System.String), false, false, false, false, (int)SecRoleCrwRankMappingFieldIndex.ScmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SecRoleCrwRankMappingEntity", "ScmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)SecRoleCrwRankMappingFieldIndex.ScmCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SecRoleCrwRankMappingEntity", "ScmDeleted", typeof(System.Boolean), false, false, false, false, (int)SecRoleCrwRankMappingFieldIndex.ScmDeleted, 0, 0, 0);
			// ScmId is a 12-character string and the entity's only primary key.
			this.AddElementFieldInfo("SecRoleCrwRankMappingEntity", "ScmId", typeof(System.String), true, false, false, false, (int)SecRoleCrwRankMappingFieldIndex.ScmId, 12, 0, 0);
			this.AddElementFieldInfo("SecRoleCrwRankMappingEntity", "ScmUpdatedBy", typeof(System.String), false, false, false, false, (int)SecRoleCrwRankMappingFieldIndex.ScmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SecRoleCrwRankMappingEntity", "ScmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SecRoleCrwRankMappingFieldIndex.ScmUpdatedOn, 0, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitSecuredControlEntityInfos()
		{
			// SecuredControlEntity is keyed by the string ControlIdentifier, and its only
			// foreign-key field is ModuleIdentifier.
			this.AddFieldIndexEnumForElementName(typeof(SecuredControlFieldIndex), "SecuredControlEntity");
			this.AddElementFieldInfo("SecuredControlEntity", "ApplicableForVessel", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SecuredControlFieldIndex.ApplicableForVessel, 0, 0, 0);
			this.AddElementFieldInfo("SecuredControlEntity", "ControlDescription", typeof(System.String), false, false, false, true, (int)SecuredControlFieldIndex.ControlDescription, 250, 0, 0);
			this.AddElementFieldInfo("SecuredControlEntity", "ControlId", typeof(System.Guid), false, false, false, false, (int)SecuredControlFieldIndex.ControlId, 0, 0, 0);
			// ControlIdentifier is the 20-character key that ControlRolePermissionEntity's
			// nullable ControlIdentifier foreign key matches in length.
			this.AddElementFieldInfo("SecuredControlEntity", "ControlIdentifier", typeof(System.String), true, false, false, false, (int)SecuredControlFieldIndex.ControlIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("SecuredControlEntity", "ControlName", typeof(System.String), false, false, false, false, (int)SecuredControlFieldIndex.ControlName, 50, 0, 0);
			this.AddElementFieldInfo("SecuredControlEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)SecuredControlFieldIndex.CreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SecuredControlEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)SecuredControlFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SecuredControlEntity", "IsGlobalControl", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SecuredControlFieldIndex.IsGlobalControl, 0, 0, 0);
			// ModuleId here is a Nullable<Guid>, whereas ModuleRolePermissionEntity registers its
			// ModuleId as a non-null Guid. Only ModuleIdentifier, on the next line, carries the
			// foreign-key flag.
			this.AddElementFieldInfo("SecuredControlEntity", "ModuleId", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)SecuredControlFieldIndex.ModuleId, 0, 0, 0);
			this.AddElementFieldInfo("SecuredControlEntity", "ModuleIdentifier", typeof(System.String), false, true, false, true, (int)SecuredControlFieldIndex.ModuleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("SecuredControlEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SecuredControlFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("SecuredControlEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)SecuredControlFieldIndex.UpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SecuredControlEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SecuredControlFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitSecuredUserRoleEntityInfos()
		{
			// SecuredUserRoleEntity is the only entity in this file with a composite primary key.
			// RoleIdentifier and UsrId are each flagged as primary key and foreign key at once.
			this.AddFieldIndexEnumForElementName(typeof(SecuredUserRoleFieldIndex), "SecuredUserRoleEntity");
			this.AddElementFieldInfo("SecuredUserRoleEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)SecuredUserRoleFieldIndex.CreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SecuredUserRoleEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)SecuredUserRoleFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SecuredUserRoleEntity", "IsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SecuredUserRoleFieldIndex.IsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("SecuredUserRoleEntity", "IsPrimaryRole", typeof(System.Boolean), false, false, false, false, (int)SecuredUserRoleFieldIndex.IsPrimaryRole, 0, 0, 0);
			this.AddElementFieldInfo("SecuredUserRoleEntity", "RoleId", typeof(System.Guid), false, false, false, false, (int)SecuredUserRoleFieldIndex.RoleId, 0, 0, 0);
			// Both flags set to true means this 20-character value identifies the row together
			// with UsrId and also acts as a reference. A row is picked out by the pair, for
			// example one RoleIdentifier plus one UsrId, not by either value alone.
			this.AddElementFieldInfo("SecuredUserRoleEntity", "RoleIdentifier", typeof(System.String), true, true, false, false, (int)SecuredUserRoleFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("SecuredUserRoleEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SecuredUserRoleFieldIndex.Rowguid, 0, 0, 0);
			// SecuserRoleId is a nullable 12-character string with no key flags, despite the Id
			// suffix in its name.
			this.AddElementFieldInfo("SecuredUserRoleEntity", "SecuserRoleId", typeof(System.String), false, false, false, true, (int)SecuredUserRoleFieldIndex.SecuserRoleId, 12, 0, 0);
			this.AddElementFieldInfo("SecuredUserRoleEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)SecuredUserRoleFieldIndex.UpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SecuredUserRoleEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SecuredUserRoleFieldIndex.UpdatedOn, 0, 0, 0);
			// UsrId, also primary key and foreign key, completes the composite key with
			// RoleIdentifier.
			this.AddElementFieldInfo("SecuredUserRoleEntity", "UsrId", typeof(System.String), true, true, false, false, (int)SecuredUserRoleFieldIndex.UsrId, 20, 0, 0);
			// VesId is a nullable 12-character string registered without a foreign-key flag.
			this.AddElementFieldInfo("SecuredUserRoleEntity", "VesId", typeof(System.String), false, false, false, true, (int)SecuredUserRoleFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitUserSecurityProfileEntityInfos()
		{
			// UserSecurityProfileEntity is keyed by UspId, and none of its fields is flagged as a
			// foreign key.
			this.AddFieldIndexEnumForElementName(typeof(UserSecurityProfileFieldIndex), "UserSecurityProfileEntity");
			// GspId has the same name and 12-character length as GroupSecurityProfileEntity's
			// primary key, but here it is a nullable field with no foreign-key flag.
			this.AddElementFieldInfo("UserSecurityProfileEntity", "GspId", typeof(System.String), false, false, false, true, (int)UserSecurityProfileFieldIndex.GspId, 12, 0, 0);
			this.AddElementFieldInfo("UserSecurityProfileEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserSecurityProfileFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("UserSecurityProfileEntity", "UspId", typeof(System.String), true, false, false, false, (int)UserSecurityProfileFieldIndex.UspId, 12, 0, 0);
			this.AddElementFieldInfo("UserSecurityProfileEntity", "UspUpdatedBy", typeof(System.String), false, false, false, false, (int)UserSecurityProfileFieldIndex.UspUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("UserSecurityProfileEntity", "UspUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)UserSecurityProfileFieldIndex.UspUpdatedOn, 0, 0, 0);
			// UsrId is a nullable 20-character string. In SecuredUserRoleEntity, a field of the
			// same name is both primary key and foreign key.
			this.AddElementFieldInfo("UserSecurityProfileEntity", "UsrId", typeof(System.String), false, false, false, true, (int)UserSecurityProfileFieldIndex.UsrId, 20, 0, 0);
		}

		/// <summary>Adds the info about the fields of the entity with the type specified to the mappings.</summary>
		private void InitUserTaskAdditionalDataEntityInfos()
		{
			// UserTaskAdditionalDataEntity is keyed by a 12-character string named Id, and TaskId
			// is its only foreign key.
			this.AddFieldIndexEnumForElementName(typeof(UserTaskAdditionalDataFieldIndex), "UserTaskAdditionalDataEntity");
			// At 4000 characters, Content has the largest finite string length in this file, and
			// it is non-null.
			this.AddElementFieldInfo("UserTaskAdditionalDataEntity", "Content", typeof(System.String), false, false, false, false, (int)UserTaskAdditionalDataFieldIndex.Content, 4000, 0, 0);
			this.AddElementFieldInfo("UserTaskAdditionalDataEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)UserTaskAdditionalDataFieldIndex.CreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("UserTaskAdditionalDataEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskAdditionalDataFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("UserTaskAdditionalDataEntity", "Id", typeof(System.String), true, false, false, false, (int)UserTaskAdditionalDataFieldIndex.Id, 12, 0, 0);
			this.AddElementFieldInfo("UserTaskAdditionalDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserTaskAdditionalDataFieldIndex.Rowguid, 0, 0, 0);
			// TaskId is a non-null 12-character foreign key, so every row must carry a value for
			// it.
			this.AddElementFieldInfo("UserTaskAdditionalDataEntity", "TaskId", typeof(System.String), false, true, false, false, (int)UserTaskAdditionalDataFieldIndex.TaskId, 12, 0, 0);
			// TypeId is a non-null Int32, with the same precision of 10 as the other Int32 fields.
			this.AddElementFieldInfo("UserTaskAdditionalDataEntity", "TypeId", typeof(System.Int32), false, false, false, false, (int)UserTaskAdditionalDataFieldIndex.TypeId, 0, 0, 10);
			this.AddElementFieldInfo("UserTaskAdditionalDataEntity", "UpdatedBy", typeof(System.String), false, false, false, false, (int)UserTaskAdditionalDataFieldIndex.UpdatedBy, 20, 0, 0);
			// In this entity, UpdatedBy and UpdatedOn are registered as non-null, the same as
			// CreatedBy and CreatedOn. Several other entities here make their update fields
			// nullable instead.
			this.AddElementFieldInfo("UserTaskAdditionalDataEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskAdditionalDataFieldIndex.UpdatedOn, 0, 0, 0);
		}
	}
}
