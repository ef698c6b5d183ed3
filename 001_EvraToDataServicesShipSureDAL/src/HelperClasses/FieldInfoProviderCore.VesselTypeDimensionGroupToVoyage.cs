/*
 * Registers field metadata with the LLBLGen Pro base class for thirteen entities, from
 * VesselTypeDimensionGroupEntity through VoyageEntity, using one private method per entity. Each
 * method first ties the entity's FieldIndex enum to its element name, then adds one field info per
 * column under that same name, at the position given by the enum member cast to int. The entries
 * record each column's CLR type, key and nullability flags, maximum length, scale and precision.
 * The methods share only the registry held by FieldInfoProviderBase. None of them reads or depends
 * on another's entries, so their calls can come in any order.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info Provider core class which provides the field definitions of all entities.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Creates the field infos of the entity VesselTypeDimensionGroup</summary>
		private void InitVesselTypeDimensionGroupEntityInfos() 
		{
			// Ties the VesselTypeDimensionGroupFieldIndex enum to the element name before any
			// field is added. Each later call repeats the same element string and passes a member
			// of this enum, cast to int, as the field index. If the string, the enum type or the
			// member did not agree, the field would be filed under the wrong entity or the wrong
			// slot.
			this.AddFieldIndexEnumForElementName(typeof(VesselTypeDimensionGroupFieldIndex), "VesselTypeDimensionGroupEntity");
			// After the CLR type, the positional arguments are, in order: primary key, foreign
			// key, read-only, nullable, field index, maximum length, scale and precision. Rowguid
			// is a non-null Guid that is not a key and has no length. Every method here registers
			// its Rowguid the same way.
			this.AddElementFieldInfo("VesselTypeDimensionGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselTypeDimensionGroupFieldIndex.Rowguid, 0, 0, 0);
			// VdgDeleted is a required Boolean. Deleted flags differ by entity: a plain Boolean
			// here, Nullable<Int32> for VesselTypeGroup and Vestype, Nullable<Boolean> for
			// VesVisitDoc and Voyage. Code that reads them must handle each type as registered.
			this.AddElementFieldInfo("VesselTypeDimensionGroupEntity", "VdgDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesselTypeDimensionGroupFieldIndex.VdgDeleted, 0, 0, 0);
			// Strings carry their limit in the length slot and leave scale and precision at 0. A
			// description longer than 128 characters exceeds the registered size.
			this.AddElementFieldInfo("VesselTypeDimensionGroupEntity", "VdgDescription", typeof(System.String), false, false, false, false,  (int)VesselTypeDimensionGroupFieldIndex.VdgDescription, 128, 0, 0);
			// VdgId is the only primary key of this entity: a required string of at most 12
			// characters.
			this.AddElementFieldInfo("VesselTypeDimensionGroupEntity", "VdgId", typeof(System.String), true, false, false, false,  (int)VesselTypeDimensionGroupFieldIndex.VdgId, 12, 0, 0);
			this.AddElementFieldInfo("VesselTypeDimensionGroupEntity", "VdgType", typeof(System.String), false, false, false, false,  (int)VesselTypeDimensionGroupFieldIndex.VdgType, 12, 0, 0);
			// Nullable Int32 with precision 10. Int32 tops out at 2147483647, which has ten
			// digits, and value types leave the length slot at 0.
			this.AddElementFieldInfo("VesselTypeDimensionGroupEntity", "VdgUnitMax", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)VesselTypeDimensionGroupFieldIndex.VdgUnitMax, 0, 0, 10);
			// VdgUnitMin and VdgUnitMax are each nullable on their own. Nothing registered here
			// relates the two values to each other.
			this.AddElementFieldInfo("VesselTypeDimensionGroupEntity", "VdgUnitMin", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)VesselTypeDimensionGroupFieldIndex.VdgUnitMin, 0, 0, 10);
			this.AddElementFieldInfo("VesselTypeDimensionGroupEntity", "VdgUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesselTypeDimensionGroupFieldIndex.VdgUpdatedBy, 20, 0, 0);
			// Both audit columns of this entity are required, unlike VesSewageHoldingTank,
			// VesVisitDoc and Voyage, which let them be null.
			this.AddElementFieldInfo("VesselTypeDimensionGroupEntity", "VdgUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesselTypeDimensionGroupFieldIndex.VdgUpdatedOn, 0, 0, 0);
			// VtgId is a required foreign key of up to 12 characters. It has the same name and
			// length as the primary key registered in InitVesselTypeGroupEntityInfos.
			this.AddElementFieldInfo("VesselTypeDimensionGroupEntity", "VtgId", typeof(System.String), false, true, false, false,  (int)VesselTypeDimensionGroupFieldIndex.VtgId, 12, 0, 0);
		}

		/// <summary>Creates the field infos of the entity VesselTypeGroup</summary>
		private void InitVesselTypeGroupEntityInfos() 
		{
			// Links VesselTypeGroupFieldIndex to the VesselTypeGroupEntity element before its
			// fields are added, as in every method here.
			this.AddFieldIndexEnumForElementName(typeof(VesselTypeGroupFieldIndex), "VesselTypeGroupEntity");
			this.AddElementFieldInfo("VesselTypeGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselTypeGroupFieldIndex.Rowguid, 0, 0, 0);
			// VtgDeleted is a Nullable<Int32> with precision 10, not a Boolean. It therefore has
			// three states to test: null, zero and other integers.
			this.AddElementFieldInfo("VesselTypeGroupEntity", "VtgDeleted", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)VesselTypeGroupFieldIndex.VtgDeleted, 0, 0, 10);
			this.AddElementFieldInfo("VesselTypeGroupEntity", "VtgDesc", typeof(System.String), false, false, false, false,  (int)VesselTypeGroupFieldIndex.VtgDesc, 30, 0, 0);
			// VtgId is the sole primary key, at 12 characters.
			this.AddElementFieldInfo("VesselTypeGroupEntity", "VtgId", typeof(System.String), true, false, false, false,  (int)VesselTypeGroupFieldIndex.VtgId, 12, 0, 0);
			// VtgShortCode is required and capped at 5 characters.
			this.AddElementFieldInfo("VesselTypeGroupEntity", "VtgShortCode", typeof(System.String), false, false, false, false,  (int)VesselTypeGroupFieldIndex.VtgShortCode, 5, 0, 0);
			this.AddElementFieldInfo("VesselTypeGroupEntity", "VtgUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesselTypeGroupFieldIndex.VtgUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselTypeGroupEntity", "VtgUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesselTypeGroupFieldIndex.VtgUpdatedOn, 0, 0, 0);
			// VwgId is a foreign key that may be null, so a group row can be stored without it. It
			// has the same name and 12-character length as the key registered in
			// InitVesselWageGroupTypeEntityInfos.
			this.AddElementFieldInfo("VesselTypeGroupEntity", "VwgId", typeof(System.String), false, true, false, true,  (int)VesselTypeGroupFieldIndex.VwgId, 12, 0, 0);
		}

		/// <summary>Creates the field infos of the entity VesselUser</summary>
		private void InitVesselUserEntityInfos() 
		{
			// Starts the VesselUserEntity registrations, the longest field list in this class,
			// with 38 columns.
			this.AddFieldIndexEnumForElementName(typeof(VesselUserFieldIndex), "VesselUserEntity");
			// VesselUser has three foreign keys: CmpId, DepId and FltId. All of them are nullable,
			// so a user row needs none of them set.
			this.AddElementFieldInfo("VesselUserEntity", "CmpId", typeof(System.String), false, true, false, true,  (int)VesselUserFieldIndex.CmpId, 12, 0, 0);
			// CrwId is nullable but CrwIdTp is required, though both are 12-character strings and
			// neither is a key.
			this.AddElementFieldInfo("VesselUserEntity", "CrwId", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "CrwIdTp", typeof(System.String), false, false, false, false,  (int)VesselUserFieldIndex.CrwIdTp, 12, 0, 0);
			// DepId is a nullable foreign key limited to 6 characters, shorter than the 12 used by
			// the other two foreign keys of this entity.
			this.AddElementFieldInfo("VesselUserEntity", "DepId", typeof(System.String), false, true, false, true,  (int)VesselUserFieldIndex.DepId, 6, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "FltId", typeof(System.String), false, true, false, true,  (int)VesselUserFieldIndex.FltId, 12, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselUserFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "SitId", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.SitId, 20, 0, 0);
			// SitLocCode holds at most 4 characters, while SitId above holds 20.
			this.AddElementFieldInfo("VesselUserEntity", "SitLocCode", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.SitLocCode, 4, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrBussNo1", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrBussNo1, 30, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrBussNo2", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrBussNo2, 30, 0, 0);
			// UsrDefaultCmp is limited to 4 characters, while the CmpId foreign key is 12.
			this.AddElementFieldInfo("VesselUserEntity", "UsrDefaultCmp", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrDefaultCmp, 4, 0, 0);
			// UsrDeleted is a required Boolean, so it is never null for this entity.
			this.AddElementFieldInfo("VesselUserEntity", "UsrDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesselUserFieldIndex.UsrDeleted, 0, 0, 0);
			// UsrDisplayName is required at 50 characters, while UsrForename and UsrSurname are
			// optional and allow 60 each.
			this.AddElementFieldInfo("VesselUserEntity", "UsrDisplayName", typeof(System.String), false, false, false, false,  (int)VesselUserFieldIndex.UsrDisplayName, 50, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrEmail", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrEmail, 100, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrFaxNo1", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrFaxNo1, 30, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrForename", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrForename, 60, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrHomeNo1", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrHomeNo1, 30, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrHomeNo2", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrHomeNo2, 30, 0, 0);
			// UsrId is the primary key. At 20 characters it is longer than any other entity key in
			// this class, where most keys are 12.
			this.AddElementFieldInfo("VesselUserEntity", "UsrId", typeof(System.String), true, false, false, false,  (int)VesselUserFieldIndex.UsrId, 20, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrInetViewer", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrInetViewer, 5, 0, 0);
			// Nullable<Boolean> flags take three states: true, false and null. Callers cannot
			// treat a missing value as false unless they map it themselves.
			this.AddElementFieldInfo("VesselUserEntity", "UsrIsDefaultPass", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesselUserFieldIndex.UsrIsDefaultPass, 0, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrIsEmailUseForLogin", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesselUserFieldIndex.UsrIsEmailUseForLogin, 0, 0, 0);
			// UsrLoginid is nullable and shares UsrId's 20-character length, but it is neither a
			// primary nor a foreign key.
			this.AddElementFieldInfo("VesselUserEntity", "UsrLoginid", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrLoginid, 20, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrMobileNo1", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrMobileNo1, 30, 0, 0);
			// UsrNewId is a required Boolean, not a key column.
			this.AddElementFieldInfo("VesselUserEntity", "UsrNewId", typeof(System.Boolean), false, false, false, false,  (int)VesselUserFieldIndex.UsrNewId, 0, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrOffice", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrOffice, 12, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrPassword", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrPassword, 20, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrPcn", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrPcn, 20, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrProfType", typeof(System.String), false, false, false, false,  (int)VesselUserFieldIndex.UsrProfType, 5, 0, 0);
			// UsrSecAdmin is a required Byte with precision 3, since the largest byte, 255, has
			// three digits.
			this.AddElementFieldInfo("VesselUserEntity", "UsrSecAdmin", typeof(System.Byte), false, false, false, false,  (int)VesselUserFieldIndex.UsrSecAdmin, 0, 0, 3);
			this.AddElementFieldInfo("VesselUserEntity", "UsrSecEqu", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrSecEqu, 20, 0, 0);
			// A length of 2147483647 is int.MaxValue, the largest value the length parameter can
			// take. The column is therefore registered with no practical character limit.
			this.AddElementFieldInfo("VesselUserEntity", "UsrSecurityKey", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrSecurityKey, 2147483647, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrSurname", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrSurname, 60, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrTitle", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrTitle, 20, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesselUserFieldIndex.UsrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "UsrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesselUserFieldIndex.UsrUpdatedOn, 0, 0, 0);
			// UsrUserPasswordHashed is registered with the same int.MaxValue length and is
			// nullable, while UsrPassword is capped at 20 characters.
			this.AddElementFieldInfo("VesselUserEntity", "UsrUserPasswordHashed", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.UsrUserPasswordHashed, 2147483647, 0, 0);
			this.AddElementFieldInfo("VesselUserEntity", "VesOwnerGrp", typeof(System.String), false, false, false, true,  (int)VesselUserFieldIndex.VesOwnerGrp, 12, 0, 0);
		}

		/// <summary>Creates the field infos of the entity VesselWageGroupType</summary>
		private void InitVesselWageGroupTypeEntityInfos() 
		{
			// Starts the VesselWageGroupTypeEntity registrations. This entity has no foreign keys
			// and no deleted flag.
			this.AddFieldIndexEnumForElementName(typeof(VesselWageGroupTypeFieldIndex), "VesselWageGroupTypeEntity");
			this.AddElementFieldInfo("VesselWageGroupTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselWageGroupTypeFieldIndex.Rowguid, 0, 0, 0);
			// VwgContainerLower and VwgContainerUpper are required Int32 values, precision 10, so
			// both must be present. Nothing registered here makes the lower value at most the
			// upper.
			this.AddElementFieldInfo("VesselWageGroupTypeEntity", "VwgContainerLower", typeof(System.Int32), false, false, false, false,  (int)VesselWageGroupTypeFieldIndex.VwgContainerLower, 0, 0, 10);
			this.AddElementFieldInfo("VesselWageGroupTypeEntity", "VwgContainerUpper", typeof(System.Int32), false, false, false, false,  (int)VesselWageGroupTypeFieldIndex.VwgContainerUpper, 0, 0, 10);
			this.AddElementFieldInfo("VesselWageGroupTypeEntity", "VwgDesc", typeof(System.String), false, false, false, false,  (int)VesselWageGroupTypeFieldIndex.VwgDesc, 30, 0, 0);
			// VwgId is the 12-character primary key. It shares its name and length with the VwgId
			// foreign keys registered for VesselTypeGroup and Vestype.
			this.AddElementFieldInfo("VesselWageGroupTypeEntity", "VwgId", typeof(System.String), true, false, false, false,  (int)VesselWageGroupTypeFieldIndex.VwgId, 12, 0, 0);
			// VwgShortCode is required and limited to 5 characters, the same as VtgShortCode.
			this.AddElementFieldInfo("VesselWageGroupTypeEntity", "VwgShortCode", typeof(System.String), false, false, false, false,  (int)VesselWageGroupTypeFieldIndex.VwgShortCode, 5, 0, 0);
			this.AddElementFieldInfo("VesselWageGroupTypeEntity", "VwgUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesselWageGroupTypeFieldIndex.VwgUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselWageGroupTypeEntity", "VwgUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesselWageGroupTypeFieldIndex.VwgUpdatedOn, 0, 0, 0);
		}

		/// <summary>Creates the field infos of the entity VesSewageHoldingTank</summary>
		private void InitVesSewageHoldingTankEntityInfos() 
		{
			// Starts the VesSewageHoldingTankEntity registrations. This entity has one required
			// and one optional foreign key.
			this.AddFieldIndexEnumForElementName(typeof(VesSewageHoldingTankFieldIndex), "VesSewageHoldingTankEntity");
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesSewageHoldingTankFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a required foreign key of 12 characters.
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "VesId", typeof(System.String), false, true, false, false,  (int)VesSewageHoldingTankFieldIndex.VesId, 12, 0, 0);
			// VlkIdTankType is a nullable foreign key, so a tank may be stored without a type.
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "VlkIdTankType", typeof(System.String), false, true, false, true,  (int)VesSewageHoldingTankFieldIndex.VlkIdTankType, 12, 0, 0);
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "VshCompart", typeof(System.String), false, false, false, true,  (int)VesSewageHoldingTankFieldIndex.VshCompart, 20, 0, 0);
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "VshDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesSewageHoldingTankFieldIndex.VshDeleted, 0, 0, 0);
			// VshId is the sole primary key, at 12 characters.
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "VshId", typeof(System.String), true, false, false, false,  (int)VesSewageHoldingTankFieldIndex.VshId, 12, 0, 0);
			// VshIsIoppTank is a nullable Boolean, so it can be true, false or null.
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "VshIsIoppTank", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesSewageHoldingTankFieldIndex.VshIsIoppTank, 0, 0, 0);
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "VshRemarks", typeof(System.String), false, false, false, true,  (int)VesSewageHoldingTankFieldIndex.VshRemarks, 200, 0, 0);
			// Nullable Decimal with scale 4 and precision 18. That leaves 18 − 4 = 14 digits
			// before the point, so 12345678901234.5678 fits but a fifteenth integer digit does
			// not. VshVolume and VshWeight below use the same shape.
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "VshSpecificGravity", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)VesSewageHoldingTankFieldIndex.VshSpecificGravity, 0, 4, 18);
			// Both VshUpdatedBy and VshUpdatedOn are nullable here, unlike most entities in this
			// class, where the audit pair is required.
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "VshUpdatedBy", typeof(System.String), false, false, false, true,  (int)VesSewageHoldingTankFieldIndex.VshUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "VshUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VesSewageHoldingTankFieldIndex.VshUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "VshVolume", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)VesSewageHoldingTankFieldIndex.VshVolume, 0, 4, 18);
			this.AddElementFieldInfo("VesSewageHoldingTankEntity", "VshWeight", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)VesSewageHoldingTankFieldIndex.VshWeight, 0, 4, 18);
		}

		/// <summary>Creates the field infos of the entity VESSpecificAttribute</summary>
		private void InitVESSpecificAttributeEntityInfos() 
		{
			// Starts the VESSpecificAttributeEntity registrations. Here the four foreign-key
			// fields are grouped after Rowguid instead of following the name order used elsewhere.
			this.AddFieldIndexEnumForElementName(typeof(VESSpecificAttributeFieldIndex), "VESSpecificAttributeEntity");
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VESSpecificAttributeFieldIndex.Rowguid, 0, 0, 0);
			// Four foreign keys refer to this attribute row. Only VlkIdLookupCode is required, and
			// SsmId, VesId and WelnerenId may be NULL.
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "SsmId", typeof(System.String), false, true, false, true,  (int)VESSpecificAttributeFieldIndex.SsmId, 12, 0, 0);
			// VesId is registered as a nullable foreign key on this entity. On
			// VesSewageHoldingTank and Voyage it is required.
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VesId", typeof(System.String), false, true, false, true,  (int)VESSpecificAttributeFieldIndex.VesId, 12, 0, 0);
			// VlkIdLookupCode is the one foreign key of this entity registered as not nullable.
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VlkIdLookupCode", typeof(System.String), false, true, false, false,  (int)VESSpecificAttributeFieldIndex.VlkIdLookupCode, 12, 0, 0);
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "WelnerenId", typeof(System.String), false, true, false, true,  (int)VESSpecificAttributeFieldIndex.WelnerenId, 12, 0, 0);
			// VseAttribute uses the int.MaxValue length, so it has no practical limit, and it may
			// be null.
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VseAttribute", typeof(System.String), false, false, false, true,  (int)VESSpecificAttributeFieldIndex.VseAttribute, 2147483647, 0, 0);
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VseCreatedBy", typeof(System.String), false, false, false, false,  (int)VESSpecificAttributeFieldIndex.VseCreatedBy, 20, 0, 0);
			// Creation audit fields are required here, alongside the required update fields below.
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VseCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VESSpecificAttributeFieldIndex.VseCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VseDeleted", typeof(System.Boolean), false, false, false, false,  (int)VESSpecificAttributeFieldIndex.VseDeleted, 0, 0, 0);
			// VseId is the sole primary key, at 12 characters.
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VseId", typeof(System.String), true, false, false, false,  (int)VESSpecificAttributeFieldIndex.VseId, 12, 0, 0);
			// VseRefId is a nullable 12-character string that is not registered as a foreign key.
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VseRefId", typeof(System.String), false, false, false, true,  (int)VESSpecificAttributeFieldIndex.VseRefId, 12, 0, 0);
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VseUpdatedBy", typeof(System.String), false, false, false, false,  (int)VESSpecificAttributeFieldIndex.VseUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VseUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VESSpecificAttributeFieldIndex.VseUpdatedOn, 0, 0, 0);
			// VseValueBit, VseValueDate and VseValueInt are typed value columns, and each may be
			// null. Nothing registered here requires exactly one of them to be filled.
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VseValueBit", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VESSpecificAttributeFieldIndex.VseValueBit, 0, 0, 0);
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VseValueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VESSpecificAttributeFieldIndex.VseValueDate, 0, 0, 0);
			// VseValueInt is a nullable Int32 with precision 10, the digit count of Int32's
			// maximum value.
			this.AddElementFieldInfo("VESSpecificAttributeEntity", "VseValueInt", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)VESSpecificAttributeFieldIndex.VseValueInt, 0, 0, 10);
		}

		/// <summary>Creates the field infos of the entity Vesstatus</summary>
		private void InitVesstatusEntityInfos() 
		{
			// Starts the VesstatusEntity registrations. This entity has no foreign keys.
			this.AddFieldIndexEnumForElementName(typeof(VesstatusFieldIndex), "VesstatusEntity");
			this.AddElementFieldInfo("VesstatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesstatusFieldIndex.Rowguid, 0, 0, 0);
			// VssAvailableForCmo and VssNeedElevatedAccess are nullable Booleans, while
			// VssIsactivestatus below is required.
			this.AddElementFieldInfo("VesstatusEntity", "VssAvailableForCmo", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesstatusFieldIndex.VssAvailableForCmo, 0, 0, 0);
			// VssId is the primary key and is limited to 2 characters, the shortest key in this
			// class.
			this.AddElementFieldInfo("VesstatusEntity", "VssId", typeof(System.String), true, false, false, false,  (int)VesstatusFieldIndex.VssId, 2, 0, 0);
			this.AddElementFieldInfo("VesstatusEntity", "VssIsactivestatus", typeof(System.Boolean), false, false, false, false,  (int)VesstatusFieldIndex.VssIsactivestatus, 0, 0, 0);
			// VssName may be null, so a status row can exist without a name.
			this.AddElementFieldInfo("VesstatusEntity", "VssName", typeof(System.String), false, false, false, true,  (int)VesstatusFieldIndex.VssName, 30, 0, 0);
			this.AddElementFieldInfo("VesstatusEntity", "VssNeedElevatedAccess", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesstatusFieldIndex.VssNeedElevatedAccess, 0, 0, 0);
			this.AddElementFieldInfo("VesstatusEntity", "VssUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesstatusFieldIndex.VssUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesstatusEntity", "VssUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesstatusFieldIndex.VssUpdatedOn, 0, 0, 0);
		}

		/// <summary>Creates the field infos of the entity Vestype</summary>
		private void InitVestypeEntityInfos() 
		{
			// Starts the VestypeEntity registrations, which include three nullable foreign keys:
			// VtgId, VtyGenType and VwgId.
			this.AddFieldIndexEnumForElementName(typeof(VestypeFieldIndex), "VestypeEntity");
			// CsrId is a 2-character nullable string that is not registered as a foreign key.
			this.AddElementFieldInfo("VestypeEntity", "CsrId", typeof(System.String), false, false, false, true,  (int)VestypeFieldIndex.CsrId, 2, 0, 0);
			this.AddElementFieldInfo("VestypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VestypeFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VestypeEntity", "StcId", typeof(System.String), false, false, false, true,  (int)VestypeFieldIndex.StcId, 12, 0, 0);
			// VggId is limited to 6 characters and is not registered as a key.
			this.AddElementFieldInfo("VestypeEntity", "VggId", typeof(System.String), false, false, false, true,  (int)VestypeFieldIndex.VggId, 6, 0, 0);
			this.AddElementFieldInfo("VestypeEntity", "VlkIdFormgroup", typeof(System.String), false, false, false, true,  (int)VestypeFieldIndex.VlkIdFormgroup, 12, 0, 0);
			// VtgId is a nullable foreign key of 12 characters, so a vessel type may have no type
			// group.
			this.AddElementFieldInfo("VestypeEntity", "VtgId", typeof(System.String), false, true, false, true,  (int)VestypeFieldIndex.VtgId, 12, 0, 0);
			// VtyDeleted is a Nullable<Int32> like VtgDeleted, not a Boolean.
			this.AddElementFieldInfo("VestypeEntity", "VtyDeleted", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)VestypeFieldIndex.VtyDeleted, 0, 0, 10);
			this.AddElementFieldInfo("VestypeEntity", "VtyDesc", typeof(System.String), false, false, false, true,  (int)VestypeFieldIndex.VtyDesc, 60, 0, 0);
			// VtyGenType is a nullable foreign key of only 2 characters.
			this.AddElementFieldInfo("VestypeEntity", "VtyGenType", typeof(System.String), false, true, false, true,  (int)VestypeFieldIndex.VtyGenType, 2, 0, 0);
			// VtyId is the primary key at 6 characters, which matches the VtyId foreign key
			// registered for VesTypeMapping.
			this.AddElementFieldInfo("VestypeEntity", "VtyId", typeof(System.String), true, false, false, false,  (int)VestypeFieldIndex.VtyId, 6, 0, 0);
			this.AddElementFieldInfo("VestypeEntity", "VtyIsApplicableForDaughterCraft", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VestypeFieldIndex.VtyIsApplicableForDaughterCraft, 0, 0, 0);
			// VtyIscontainer is required, while VtyIsApplicableForDaughterCraft above may be null.
			this.AddElementFieldInfo("VestypeEntity", "VtyIscontainer", typeof(System.Boolean), false, false, false, false,  (int)VestypeFieldIndex.VtyIscontainer, 0, 0, 0);
			this.AddElementFieldInfo("VestypeEntity", "VtyShortdesc", typeof(System.String), false, false, false, true,  (int)VestypeFieldIndex.VtyShortdesc, 10, 0, 0);
			this.AddElementFieldInfo("VestypeEntity", "VtyUpdatedBy", typeof(System.String), false, false, false, false,  (int)VestypeFieldIndex.VtyUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VestypeEntity", "VtyUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VestypeFieldIndex.VtyUpdatedOn, 0, 0, 0);
			// VwgId is a nullable 12-character foreign key, registered with the same shape as on
			// VesselTypeGroup.
			this.AddElementFieldInfo("VestypeEntity", "VwgId", typeof(System.String), false, true, false, true,  (int)VestypeFieldIndex.VwgId, 12, 0, 0);
		}

		/// <summary>Creates the field infos of the entity VesTypeMapping</summary>
		private void InitVesTypeMappingEntityInfos() 
		{
			// Starts the VesTypeMappingEntity registrations. Every field of this entity is
			// registered as not nullable.
			this.AddFieldIndexEnumForElementName(typeof(VesTypeMappingFieldIndex), "VesTypeMappingEntity");
			this.AddElementFieldInfo("VesTypeMappingEntity", "MtvCreatedBy", typeof(System.String), false, false, false, false,  (int)VesTypeMappingFieldIndex.MtvCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesTypeMappingEntity", "MtvCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesTypeMappingFieldIndex.MtvCreatedOn, 0, 0, 0);
			// MtvId is the sole primary key, at 12 characters.
			this.AddElementFieldInfo("VesTypeMappingEntity", "MtvId", typeof(System.String), true, false, false, false,  (int)VesTypeMappingFieldIndex.MtvId, 12, 0, 0);
			this.AddElementFieldInfo("VesTypeMappingEntity", "MtvIsActive", typeof(System.Boolean), false, false, false, false,  (int)VesTypeMappingFieldIndex.MtvIsActive, 0, 0, 0);
			// MtvThetisType is a required 6-character string that is not registered as a key.
			this.AddElementFieldInfo("VesTypeMappingEntity", "MtvThetisType", typeof(System.String), false, false, false, false,  (int)VesTypeMappingFieldIndex.MtvThetisType, 6, 0, 0);
			this.AddElementFieldInfo("VesTypeMappingEntity", "MtvUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesTypeMappingFieldIndex.MtvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesTypeMappingEntity", "MtvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesTypeMappingFieldIndex.MtvUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesTypeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesTypeMappingFieldIndex.Rowguid, 0, 0, 0);
			// VtyId is a required 6-character foreign key. It has the same name and length as the
			// primary key in InitVestypeEntityInfos.
			this.AddElementFieldInfo("VesTypeMappingEntity", "VtyId", typeof(System.String), false, true, false, false,  (int)VesTypeMappingFieldIndex.VtyId, 6, 0, 0);
		}		

		/// <summary>Creates the field infos of the entity VesVisitAuditEventType</summary>
		private void InitVesVisitAuditEventTypeEntityInfos() 
		{
			// Starts the VesVisitAuditEventTypeEntity registrations: five fields and no foreign
			// keys.
			this.AddFieldIndexEnumForElementName(typeof(VesVisitAuditEventTypeFieldIndex), "VesVisitAuditEventTypeEntity");
			this.AddElementFieldInfo("VesVisitAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesVisitAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
			// VaeId is the 12-character primary key. It shares its name and length with the
			// required VaeId foreign key of VesVisitAuditLog.
			this.AddElementFieldInfo("VesVisitAuditEventTypeEntity", "VaeId", typeof(System.String), true, false, false, false,  (int)VesVisitAuditEventTypeFieldIndex.VaeId, 12, 0, 0);
			this.AddElementFieldInfo("VesVisitAuditEventTypeEntity", "VaeName", typeof(System.String), false, false, false, true,  (int)VesVisitAuditEventTypeFieldIndex.VaeName, 100, 0, 0);
			// VaeUpdatedBy may be null while VaeUpdatedOn is required, so an event type can carry
			// a timestamp without a user.
			this.AddElementFieldInfo("VesVisitAuditEventTypeEntity", "VaeUpdatedBy", typeof(System.String), false, false, false, true,  (int)VesVisitAuditEventTypeFieldIndex.VaeUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesVisitAuditEventTypeEntity", "VaeUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesVisitAuditEventTypeFieldIndex.VaeUpdatedOn, 0, 0, 0);
		}

		/// <summary>Creates the field infos of the entity VesVisitAuditLog</summary>
		private void InitVesVisitAuditLogEntityInfos() 
		{
			// Starts the VesVisitAuditLogEntity registrations, which have two foreign keys: VaeId
			// and ValUpdatedBy.
			this.AddFieldIndexEnumForElementName(typeof(VesVisitAuditLogFieldIndex), "VesVisitAuditLogEntity");
			// AppId, DefId and MacId are nullable 12-character strings, none registered as a key.
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "AppId", typeof(System.String), false, false, false, true,  (int)VesVisitAuditLogFieldIndex.AppId, 12, 0, 0);
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "DefId", typeof(System.String), false, false, false, true,  (int)VesVisitAuditLogFieldIndex.DefId, 12, 0, 0);
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "MacId", typeof(System.String), false, false, false, true,  (int)VesVisitAuditLogFieldIndex.MacId, 12, 0, 0);
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "Roleidentifier", typeof(System.String), false, false, false, true,  (int)VesVisitAuditLogFieldIndex.Roleidentifier, 20, 0, 0);
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesVisitAuditLogFieldIndex.Rowguid, 0, 0, 0);
			// VaeId is a required foreign key, so every log row carries an event type.
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "VaeId", typeof(System.String), false, true, false, false,  (int)VesVisitAuditLogFieldIndex.VaeId, 12, 0, 0);
			// ValAction allows 1000 characters, the largest bounded length in this class.
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "ValAction", typeof(System.String), false, false, false, true,  (int)VesVisitAuditLogFieldIndex.ValAction, 1000, 0, 0);
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "ValId", typeof(System.String), true, false, false, false,  (int)VesVisitAuditLogFieldIndex.ValId, 12, 0, 0);
			// ValNewValue and ValOldValue are nullable and capped at 500 characters each.
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "ValNewValue", typeof(System.String), false, false, false, true,  (int)VesVisitAuditLogFieldIndex.ValNewValue, 500, 0, 0);
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "ValOldValue", typeof(System.String), false, false, false, true,  (int)VesVisitAuditLogFieldIndex.ValOldValue, 500, 0, 0);
			// ValUpdatedBy is registered as a nullable foreign key of 20 characters, the same
			// length as the updated-by columns elsewhere.
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "ValUpdatedBy", typeof(System.String), false, true, false, true,  (int)VesVisitAuditLogFieldIndex.ValUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "ValUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesVisitAuditLogFieldIndex.ValUpdatedOn, 0, 0, 0);
			// ValUpdatedUtc is nullable, alongside the required ValUpdatedOn.
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "ValUpdatedUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VesVisitAuditLogFieldIndex.ValUpdatedUtc, 0, 0, 0);
			// VstId is required here but is not flagged as a foreign key. On VesVisitDoc, VstId is
			// a nullable foreign key.
			this.AddElementFieldInfo("VesVisitAuditLogEntity", "VstId", typeof(System.String), false, false, false, false,  (int)VesVisitAuditLogFieldIndex.VstId, 12, 0, 0);
		}

		/// <summary>Creates the field infos of the entity VesVisitDoc</summary>
		private void InitVesVisitDocEntityInfos() 
		{
			// Starts the VesVisitDocEntity registrations, with VstId as the only foreign key.
			this.AddFieldIndexEnumForElementName(typeof(VesVisitDocFieldIndex), "VesVisitDocEntity");
			this.AddElementFieldInfo("VesVisitDocEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesVisitDocFieldIndex.Rowguid, 0, 0, 0);
			// VsdCloudStatus is a nullable Boolean, so it can be true, false or null.
			this.AddElementFieldInfo("VesVisitDocEntity", "VsdCloudStatus", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesVisitDocFieldIndex.VsdCloudStatus, 0, 0, 0);
			// VsdDeleted is a Nullable<Boolean>, so a null deleted flag is possible for this
			// entity.
			this.AddElementFieldInfo("VesVisitDocEntity", "VsdDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesVisitDocFieldIndex.VsdDeleted, 0, 0, 0);
			// VsdDocumentName and VsdFileName are both nullable and capped at 200 characters.
			this.AddElementFieldInfo("VesVisitDocEntity", "VsdDocumentName", typeof(System.String), false, false, false, true,  (int)VesVisitDocFieldIndex.VsdDocumentName, 200, 0, 0);
			this.AddElementFieldInfo("VesVisitDocEntity", "VsdFileName", typeof(System.String), false, false, false, true,  (int)VesVisitDocFieldIndex.VsdFileName, 200, 0, 0);
			// VsdId is the sole primary key, at 12 characters.
			this.AddElementFieldInfo("VesVisitDocEntity", "VsdId", typeof(System.String), true, false, false, false,  (int)VesVisitDocFieldIndex.VsdId, 12, 0, 0);
			this.AddElementFieldInfo("VesVisitDocEntity", "VsdUpdatedBy", typeof(System.String), false, false, false, true,  (int)VesVisitDocFieldIndex.VsdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesVisitDocEntity", "VsdUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VesVisitDocFieldIndex.VsdUpdatedOn, 0, 0, 0);
			// VstId is a nullable foreign key, so a document may be stored without a visit.
			this.AddElementFieldInfo("VesVisitDocEntity", "VstId", typeof(System.String), false, true, false, true,  (int)VesVisitDocFieldIndex.VstId, 12, 0, 0);
		}		

		/// <summary>Creates the field infos of the entity Voyage</summary>
		private void InitVoyageEntityInfos() 
		{
			// Starts the VoyageEntity registrations. This is the one entity in this class whose
			// key spans two fields.
			this.AddFieldIndexEnumForElementName(typeof(VoyageFieldIndex), "VoyageEntity");
			this.AddElementFieldInfo("VoyageEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VoyageFieldIndex.Rowguid, 0, 0, 0);
			// VesId is flagged as both primary key and foreign key. Together with VoyId below it
			// forms a composite key, so a voyage is identified by the pair.
			this.AddElementFieldInfo("VoyageEntity", "VesId", typeof(System.String), true, true, false, false,  (int)VoyageFieldIndex.VesId, 12, 0, 0);
			// VoyBeg and VoyEnd are each nullable on their own. Nothing registered here orders
			// them.
			this.AddElementFieldInfo("VoyageEntity", "VoyBeg", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VoyageFieldIndex.VoyBeg, 0, 0, 0);
			// Decimal with scale 0 and precision 18 holds whole numbers of up to 18 digits. VoyPax
			// below uses the same shape.
			this.AddElementFieldInfo("VoyageEntity", "VoyCrew", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)VoyageFieldIndex.VoyCrew, 0, 0, 18);
			this.AddElementFieldInfo("VoyageEntity", "VoyDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VoyageFieldIndex.VoyDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VoyageEntity", "VoyDesc", typeof(System.String), false, false, false, true,  (int)VoyageFieldIndex.VoyDesc, 50, 0, 0);
			this.AddElementFieldInfo("VoyageEntity", "VoyEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VoyageFieldIndex.VoyEnd, 0, 0, 0);
			// VoyId is the second part of the composite key, at 12 characters.
			this.AddElementFieldInfo("VoyageEntity", "VoyId", typeof(System.String), true, false, false, false,  (int)VoyageFieldIndex.VoyId, 12, 0, 0);
			this.AddElementFieldInfo("VoyageEntity", "VoyPax", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)VoyageFieldIndex.VoyPax, 0, 0, 18);
			// VoyPortBeg and VoyPortEnd are required foreign keys, so both ports must be set on
			// every voyage.
			this.AddElementFieldInfo("VoyageEntity", "VoyPortBeg", typeof(System.String), false, true, false, false,  (int)VoyageFieldIndex.VoyPortBeg, 12, 0, 0);
			this.AddElementFieldInfo("VoyageEntity", "VoyPortEnd", typeof(System.String), false, true, false, false,  (int)VoyageFieldIndex.VoyPortEnd, 12, 0, 0);
			// Scale 2 and precision 19 leave 19 − 2 = 17 integer digits. Unlike VoyCrew and
			// VoyPax, this value allows two decimal places.
			this.AddElementFieldInfo("VoyageEntity", "VoySupernumeraries", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)VoyageFieldIndex.VoySupernumeraries, 0, 2, 19);
			this.AddElementFieldInfo("VoyageEntity", "VoyUpdatedBy", typeof(System.String), false, false, false, true,  (int)VoyageFieldIndex.VoyUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VoyageEntity", "VoyUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VoyageFieldIndex.VoyUpdatedOn, 0, 0, 0);
			// Scale 2 and precision 4 leave two integer digits. Values such as 5.50 or -10.00 fit,
			// but 100.00 does not; the largest magnitude is 99.99. The start-date column below has
			// the same shape.
			this.AddElementFieldInfo("VoyageEntity", "VoyUtcDiffForEndDate", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)VoyageFieldIndex.VoyUtcDiffForEndDate, 0, 2, 4);
			this.AddElementFieldInfo("VoyageEntity", "VoyUtcDiffForStartDate", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)VoyageFieldIndex.VoyUtcDiffForStartDate, 0, 2, 4);
			// VoyVoyCode is a required 12-character string that is not part of the key.
			this.AddElementFieldInfo("VoyageEntity", "VoyVoyCode", typeof(System.String), false, false, false, false,  (int)VoyageFieldIndex.VoyVoyCode, 12, 0, 0);
		}
	}
}
