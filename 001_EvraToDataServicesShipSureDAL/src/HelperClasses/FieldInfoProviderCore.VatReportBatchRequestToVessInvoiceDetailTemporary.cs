///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Provides the fieldInfo objects for the entity types.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which initializes the fieldInfo objects for the VatReportBatchRequestEntity type.</summary>
		private void InitVatReportBatchRequestEntityInfos()
		{
			// Registers VatReportBatchRequestFieldIndex as the index enum for the element name
			// "VatReportBatchRequestEntity". Every AddElementFieldInfo call below uses that same
			// element name string and casts its index from this enum. If only one side is renamed,
			// lookups by name and lookups by index will point at different metadata.
			AddFieldIndexEnumForElementName(typeof(VatReportBatchRequestFieldIndex), "VatReportBatchRequestEntity");

			// After the type, the arguments follow LLBLGen's order: primary key, foreign key,
			// read-only, nullable, field index, max length, scale, precision. So FnlId is a
			// required 12-character foreign key. Scale and precision are 0 because they apply only
			// to numeric fields.
			AddElementFieldInfo("VatReportBatchRequestEntity", "FnlId", typeof(string), false, true, false, false, (int)VatReportBatchRequestFieldIndex.FnlId, 12, (byte)0, (byte)0);
			// Every entity in this class registers a Guid Rowguid as non-nullable. For fixed-size
			// types such as Guid, DateTime and bool, the max length argument is 0.
			AddElementFieldInfo("VatReportBatchRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VatReportBatchRequestFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			// 2147483647 is int.MaxValue, used as the max length of a text field with no practical
			// cap. VbrAccounts is required. VbrCoyIds and VbrExlGlTran share this length but allow
			// null.
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrAccounts", typeof(string), false, false, false, false, (int)VatReportBatchRequestFieldIndex.VbrAccounts, 2147483647, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrCoyIds", typeof(string), false, false, false, true, (int)VatReportBatchRequestFieldIndex.VbrCoyIds, 2147483647, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrCreatedBy", typeof(string), false, false, false, false, (int)VatReportBatchRequestFieldIndex.VbrCreatedBy, 20, (byte)0, (byte)0);
			// VbrCreatedOn and VbrCreatedOnUtctime are both non-nullable DateTime fields, so each
			// request row carries a local and a UTC creation timestamp.
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VatReportBatchRequestFieldIndex.VbrCreatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrCreatedOnUtctime", typeof(System.DateTime), false, false, false, false, (int)VatReportBatchRequestFieldIndex.VbrCreatedOnUtctime, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrDescription", typeof(string), false, false, false, true, (int)VatReportBatchRequestFieldIndex.VbrDescription, 200, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrExlGlTran", typeof(string), false, false, false, true, (int)VatReportBatchRequestFieldIndex.VbrExlGlTran, 2147483647, (byte)0, (byte)0);
			// VbrId is the only field here with the primary key flag (fourth argument true). It
			// follows the 12-character string key pattern that the other entities' Id keys also
			// use.
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrId", typeof(string), true, false, false, false, (int)VatReportBatchRequestFieldIndex.VbrId, 12, (byte)0, (byte)0);
			// VbrIsCommit is a plain bool rather than Nullable<bool>, so its nullable flag is
			// false. Compare VrcActive in the next method, which uses Nullable<bool> and sets the
			// flag.
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrIsCommit", typeof(bool), false, false, false, false, (int)VatReportBatchRequestFieldIndex.VbrIsCommit, 0, (byte)0, (byte)0);
			// VbrMonth is registered as a full, required DateTime, so nothing in this metadata
			// limits it to a particular day of the month.
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrMonth", typeof(System.DateTime), false, false, false, false, (int)VatReportBatchRequestFieldIndex.VbrMonth, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrUpdatedBy", typeof(string), false, false, false, false, (int)VatReportBatchRequestFieldIndex.VbrUpdatedBy, 20, (byte)0, (byte)0);
			// Unlike the created pair, the updated pair is also required, so an update stamp must
			// be present even on a row that has never been changed since creation.
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VatReportBatchRequestFieldIndex.VbrUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportBatchRequestEntity", "VbrUpdatedOnUtctime", typeof(System.DateTime), false, false, false, false, (int)VatReportBatchRequestFieldIndex.VbrUpdatedOnUtctime, 0, (byte)0, (byte)0);
		}

		/// <summary>Method which initializes the fieldInfo objects for the VatReportCompanyEntity type.</summary>
		private void InitVatReportCompanyEntityInfos()
		{
			// Registers the enum for VatReportCompanyEntity. No field of this entity has the
			// foreign key flag, so CoyId, FnlIdForCategory and FnlIdForType are plain nullable
			// strings as far as this metadata goes.
			AddFieldIndexEnumForElementName(typeof(VatReportCompanyFieldIndex), "VatReportCompanyEntity");

			AddElementFieldInfo("VatReportCompanyEntity", "CompanyName", typeof(string), false, false, false, true, (int)VatReportCompanyFieldIndex.CompanyName, 100, (byte)0, (byte)0);
			// CoyId is 4 characters wide here, matching CoyId and IndCoyId elsewhere in this
			// class, so a value copied between them fits within the declared length.
			AddElementFieldInfo("VatReportCompanyEntity", "CoyId", typeof(string), false, false, false, true, (int)VatReportCompanyFieldIndex.CoyId, 4, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportCompanyEntity", "FnlIdForCategory", typeof(string), false, false, false, true, (int)VatReportCompanyFieldIndex.FnlIdForCategory, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportCompanyEntity", "FnlIdForType", typeof(string), false, false, false, true, (int)VatReportCompanyFieldIndex.FnlIdForType, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportCompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VatReportCompanyFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			// Nullable<bool> together with the nullable flag lets VrcActive hold true, false or
			// null. Reading code must treat null separately from false.
			AddElementFieldInfo("VatReportCompanyEntity", "VrcActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VatReportCompanyFieldIndex.VrcActive, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportCompanyEntity", "VrcCreatedBy", typeof(string), false, false, false, false, (int)VatReportCompanyFieldIndex.VrcCreatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportCompanyEntity", "VrcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VatReportCompanyFieldIndex.VrcCreatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportCompanyEntity", "VrcForEntityCoy", typeof(string), false, false, false, true, (int)VatReportCompanyFieldIndex.VrcForEntityCoy, 4, (byte)0, (byte)0);
			// VrcId is the primary key. VrcForEntityCoy above is a separate optional 4-character
			// code and is not part of the key.
			AddElementFieldInfo("VatReportCompanyEntity", "VrcId", typeof(string), true, false, false, false, (int)VatReportCompanyFieldIndex.VrcId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportCompanyEntity", "VrcUpdatedBy", typeof(string), false, false, false, false, (int)VatReportCompanyFieldIndex.VrcUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("VatReportCompanyEntity", "VrcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VatReportCompanyFieldIndex.VrcUpdatedOn, 0, (byte)0, (byte)0);
		}

		/// <summary>Method which initializes the fieldInfo objects for the VesInvHeaderMemoEntity type.</summary>
		private void InitVesInvHeaderMemoEntityInfos()
		{
			// Registers the enum for VesInvHeaderMemoEntity. Four of its fields carry the foreign
			// key flag: InvId, MntId, VhmFromUserId and VhmToUserId.
			AddFieldIndexEnumForElementName(typeof(VesInvHeaderMemoFieldIndex), "VesInvHeaderMemoEntity");

			AddElementFieldInfo("VesInvHeaderMemoEntity", "InvId", typeof(string), false, true, false, false, (int)VesInvHeaderMemoFieldIndex.InvId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VesInvHeaderMemoEntity", "MntId", typeof(string), false, true, false, false, (int)VesInvHeaderMemoFieldIndex.MntId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VesInvHeaderMemoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesInvHeaderMemoFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VesInvHeaderMemoEntity", "VhmDateEntered", typeof(System.DateTime), false, false, false, false, (int)VesInvHeaderMemoFieldIndex.VhmDateEntered, 0, (byte)0, (byte)0);
			// VhmFromUserId is a required 20-character foreign key. VhmToUserId below is a foreign
			// key that also allows null, so a memo row can have a sender and no recipient.
			AddElementFieldInfo("VesInvHeaderMemoEntity", "VhmFromUserId", typeof(string), false, true, false, false, (int)VesInvHeaderMemoFieldIndex.VhmFromUserId, 20, (byte)0, (byte)0);
			AddElementFieldInfo("VesInvHeaderMemoEntity", "VhmId", typeof(string), true, false, false, false, (int)VesInvHeaderMemoFieldIndex.VhmId, 12, (byte)0, (byte)0);
			// VhmMessage is capped at 256 characters and VhmTitle at 100; both may be null.
			AddElementFieldInfo("VesInvHeaderMemoEntity", "VhmMessage", typeof(string), false, false, false, true, (int)VesInvHeaderMemoFieldIndex.VhmMessage, 256, (byte)0, (byte)0);
			// VhmReplied is tri-state like VrcActive: null, true or false.
			AddElementFieldInfo("VesInvHeaderMemoEntity", "VhmReplied", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesInvHeaderMemoFieldIndex.VhmReplied, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VesInvHeaderMemoEntity", "VhmTitle", typeof(string), false, false, false, true, (int)VesInvHeaderMemoFieldIndex.VhmTitle, 100, (byte)0, (byte)0);
			AddElementFieldInfo("VesInvHeaderMemoEntity", "VhmToUserId", typeof(string), false, true, false, true, (int)VesInvHeaderMemoFieldIndex.VhmToUserId, 20, (byte)0, (byte)0);
			AddElementFieldInfo("VesInvHeaderMemoEntity", "VhmUpdatedBy", typeof(string), false, false, false, false, (int)VesInvHeaderMemoFieldIndex.VhmUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("VesInvHeaderMemoEntity", "VhmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesInvHeaderMemoFieldIndex.VhmUpdatedOn, 0, (byte)0, (byte)0);
		}

		/// <summary>Method which initializes the fieldInfo objects for the VESINVNumberEntity type.</summary>
		private void InitVESINVNumberEntityInfos()
		{
			// Registers the enum for VESINVNumberEntity. It has six fields, is keyed by InvId, and
			// has CoyId as a required foreign key.
			AddFieldIndexEnumForElementName(typeof(VESINVNumberFieldIndex), "VESINVNumberEntity");

			AddElementFieldInfo("VESINVNumberEntity", "CoyId", typeof(string), false, true, false, false, (int)VESINVNumberFieldIndex.CoyId, 4, (byte)0, (byte)0);
			AddElementFieldInfo("VESINVNumberEntity", "InvId", typeof(string), true, false, false, false, (int)VESINVNumberFieldIndex.InvId, 12, (byte)0, (byte)0);
			// InvNumberLen is a byte with precision 3, which is enough decimal digits for the full
			// byte range 0 to 255. Scale is 0 because the value is integral.
			AddElementFieldInfo("VESINVNumberEntity", "InvNumberLen", typeof(byte), false, false, false, false, (int)VESINVNumberFieldIndex.InvNumberLen, 0, (byte)0, (byte)3);
			// InvPrefix allows up to 16 characters and may be null, whereas InvNumberLen and
			// InvSeed are required.
			AddElementFieldInfo("VESINVNumberEntity", "InvPrefix", typeof(string), false, false, false, true, (int)VESINVNumberFieldIndex.InvPrefix, 16, (byte)0, (byte)0);
			// InvSeed is an int with precision 10, the number of decimal digits in int.MaxValue
			// (2147483647).
			AddElementFieldInfo("VESINVNumberEntity", "InvSeed", typeof(int), false, false, false, false, (int)VESINVNumberFieldIndex.InvSeed, 0, (byte)0, (byte)10);
			AddElementFieldInfo("VESINVNumberEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VESINVNumberFieldIndex.Rowguid, 0, (byte)0, (byte)0);
		}

		/// <summary>Method which initializes the fieldInfo objects for the VessaccompEntity type.</summary>
		private void InitVessaccompEntityInfos()
		{
			// Registers the enum for VessaccompEntity. Its primary key is the 6-character
			// VccShortCode rather than an Id field. VccCmpid, VesId and CoyId carry the foreign
			// key flag.
			AddFieldIndexEnumForElementName(typeof(VessaccompFieldIndex), "VessaccompEntity");

			// CoyId is both a foreign key and nullable, so a row can exist without a company code.
			// VccCmpid and VesId, by contrast, are required foreign keys.
			AddElementFieldInfo("VessaccompEntity", "CoyId", typeof(string), false, true, false, true, (int)VessaccompFieldIndex.CoyId, 4, (byte)0, (byte)0);
			// The six InvAddr fields share one definition: optional, up to 80 characters each.
			AddElementFieldInfo("VessaccompEntity", "InvAddr1", typeof(string), false, false, false, true, (int)VessaccompFieldIndex.InvAddr1, 80, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "InvAddr2", typeof(string), false, false, false, true, (int)VessaccompFieldIndex.InvAddr2, 80, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "InvAddr3", typeof(string), false, false, false, true, (int)VessaccompFieldIndex.InvAddr3, 80, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "InvAddr4", typeof(string), false, false, false, true, (int)VessaccompFieldIndex.InvAddr4, 80, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "InvAddr5", typeof(string), false, false, false, true, (int)VessaccompFieldIndex.InvAddr5, 80, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "InvAddr6", typeof(string), false, false, false, true, (int)VessaccompFieldIndex.InvAddr6, 80, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VessaccompFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccCmpid", typeof(string), false, true, false, false, (int)VessaccompFieldIndex.VccCmpid, 12, (byte)0, (byte)0);
			// Every management, run-management, budget and season start or end date on this entity
			// is Nullable<DateTime> and flagged nullable, so any range can be open at either end
			// or absent. This metadata does not require a start to come before its end.
			AddElementFieldInfo("VessaccompEntity", "VccMgmtEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessaccompFieldIndex.VccMgmtEnd, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccMgmtStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessaccompFieldIndex.VccMgmtStart, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccRunMgmtEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessaccompFieldIndex.VccRunMgmtEnd, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccRunMgmtStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessaccompFieldIndex.VccRunMgmtStart, 0, (byte)0, (byte)0);
			// VccShortCode is the only primary key field here. At 6 characters it is narrower than
			// the 12-character Id keys used by the other entities.
			AddElementFieldInfo("VessaccompEntity", "VccShortCode", typeof(string), true, false, false, false, (int)VessaccompFieldIndex.VccShortCode, 6, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccSummerBudgetEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessaccompFieldIndex.VccSummerBudgetEnd, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccSummerBudgetStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessaccompFieldIndex.VccSummerBudgetStart, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccSummerSeasonEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessaccompFieldIndex.VccSummerSeasonEnd, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccSummerSeasonStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessaccompFieldIndex.VccSummerSeasonStart, 0, (byte)0, (byte)0);
			// VccUpdatedBy and VccUpdatedOn are required, unlike the optional date ranges around
			// them.
			AddElementFieldInfo("VessaccompEntity", "VccUpdatedBy", typeof(string), false, false, false, false, (int)VessaccompFieldIndex.VccUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VessaccompFieldIndex.VccUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccVcode", typeof(string), false, false, false, true, (int)VessaccompFieldIndex.VccVcode, 12, (byte)0, (byte)0);
			// VccVesName holds up to 60 characters and VccVcode up to 12; both are optional.
			AddElementFieldInfo("VessaccompEntity", "VccVesName", typeof(string), false, false, false, true, (int)VessaccompFieldIndex.VccVesName, 60, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccWinterBudgetEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessaccompFieldIndex.VccWinterBudgetEnd, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccWinterBudgetStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessaccompFieldIndex.VccWinterBudgetStart, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccWinterSeasonEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessaccompFieldIndex.VccWinterSeasonEnd, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VessaccompEntity", "VccWinterSeasonStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessaccompFieldIndex.VccWinterSeasonStart, 0, (byte)0, (byte)0);
			// The call order here is alphabetical, but each field's position comes from the enum
			// value passed as the index argument, not from where its call appears. VesId can
			// therefore be listed last without changing its index.
			AddElementFieldInfo("VessaccompEntity", "VesId", typeof(string), false, true, false, false, (int)VessaccompFieldIndex.VesId, 12, (byte)0, (byte)0);
		}

		/// <summary>Method which initializes the fieldInfo objects for the VesselAuxiliaryTypeEntity type.</summary>
		private void InitVesselAuxiliaryTypeEntityInfos()
		{
			// Registers the enum for VesselAuxiliaryTypeEntity, a six-field entity keyed by
			// AuxCodeType.
			AddFieldIndexEnumForElementName(typeof(VesselAuxiliaryTypeFieldIndex), "VesselAuxiliaryTypeEntity");

			// AutActive is a plain required bool, so it is always true or false and never null.
			AddElementFieldInfo("VesselAuxiliaryTypeEntity", "AutActive", typeof(bool), false, false, false, false, (int)VesselAuxiliaryTypeFieldIndex.AutActive, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VesselAuxiliaryTypeEntity", "AutDesc", typeof(string), false, false, false, true, (int)VesselAuxiliaryTypeFieldIndex.AutDesc, 50, (byte)0, (byte)0);
			AddElementFieldInfo("VesselAuxiliaryTypeEntity", "AutUpdatedBy", typeof(string), false, false, false, false, (int)VesselAuxiliaryTypeFieldIndex.AutUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("VesselAuxiliaryTypeEntity", "AutUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselAuxiliaryTypeFieldIndex.AutUpdatedOn, 0, (byte)0, (byte)0);
			// AuxCodeType is the primary key with a max length of 2 characters, the shortest key
			// width in this class.
			AddElementFieldInfo("VesselAuxiliaryTypeEntity", "AuxCodeType", typeof(string), true, false, false, false, (int)VesselAuxiliaryTypeFieldIndex.AuxCodeType, 2, (byte)0, (byte)0);
			AddElementFieldInfo("VesselAuxiliaryTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselAuxiliaryTypeFieldIndex.Rowguid, 0, (byte)0, (byte)0);
		}

		/// <summary>Method which initializes the fieldInfo objects for the VesselInvBasicServiceItemEntity type.</summary>
		private void InitVesselInvBasicServiceItemEntityInfos()
		{
			// Registers the enum for VesselInvBasicServiceItemEntity. VbsId is its primary key,
			// and AccId, CoyId and CurId are required foreign keys.
			AddFieldIndexEnumForElementName(typeof(VesselInvBasicServiceItemFieldIndex), "VesselInvBasicServiceItemEntity");

			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "AccId", typeof(string), false, true, false, false, (int)VesselInvBasicServiceItemFieldIndex.AccId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "CoyId", typeof(string), false, true, false, false, (int)VesselInvBasicServiceItemFieldIndex.CoyId, 4, (byte)0, (byte)0);
			// CurId is 3 characters wide, the same width used for CurId on the product-account and
			// temporary invoice-detail entities.
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "CurId", typeof(string), false, true, false, false, (int)VesselInvBasicServiceItemFieldIndex.CurId, 3, (byte)0, (byte)0);
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "IsFavourite", typeof(bool), false, false, false, false, (int)VesselInvBasicServiceItemFieldIndex.IsFavourite, 0, (byte)0, (byte)0);
			// LastUpdatedBy allows 128 characters and may be null, and LastUpdatedOn is a
			// Nullable<DateTime>. This differs from the 20-character required UpdatedBy fields
			// used by most other entities here.
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "LastUpdatedBy", typeof(string), false, false, false, true, (int)VesselInvBasicServiceItemFieldIndex.LastUpdatedBy, 128, (byte)0, (byte)0);
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "LastUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselInvBasicServiceItemFieldIndex.LastUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "LineItemDesc", typeof(string), false, false, false, true, (int)VesselInvBasicServiceItemFieldIndex.LineItemDesc, 255, (byte)0, (byte)0);
			// LineItemId is a required 12-character string, but it has neither the primary key nor
			// the foreign key flag.
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "LineItemId", typeof(string), false, false, false, false, (int)VesselInvBasicServiceItemFieldIndex.LineItemId, 12, (byte)0, (byte)0);
			// LineItemQty is a nullable double registered with precision 38 and scale 0, whereas
			// rates and amounts on this entity are decimals.
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "LineItemQty", typeof(System.Nullable<System.Double>), false, false, false, true, (int)VesselInvBasicServiceItemFieldIndex.LineItemQty, 0, (byte)0, (byte)38);
			// LineItemRate is a nullable decimal with precision 19 and scale 2. That allows up to
			// 17 digits before the decimal point and 2 after, for example 12345678901234567.89.
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "LineItemRate", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselInvBasicServiceItemFieldIndex.LineItemRate, 0, (byte)2, (byte)19);
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "LineItemRef", typeof(string), false, false, false, true, (int)VesselInvBasicServiceItemFieldIndex.LineItemRef, 32, (byte)0, (byte)0);
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "LineItemUom", typeof(string), false, false, false, true, (int)VesselInvBasicServiceItemFieldIndex.LineItemUom, 32, (byte)0, (byte)0);
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselInvBasicServiceItemFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VesselInvBasicServiceItemEntity", "VbsId", typeof(string), true, false, false, false, (int)VesselInvBasicServiceItemFieldIndex.VbsId, 12, (byte)0, (byte)0);
		}

		/// <summary>Method which initializes the fieldInfo objects for the VesselProductAccountEntity type.</summary>
		private void InitVesselProductAccountEntityInfos()
		{
			// Registers the enum for VesselProductAccountEntity, keyed by VpaId.
			AddFieldIndexEnumForElementName(typeof(VesselProductAccountFieldIndex), "VesselProductAccountEntity");

			AddElementFieldInfo("VesselProductAccountEntity", "AccId", typeof(string), false, true, false, false, (int)VesselProductAccountFieldIndex.AccId, 12, (byte)0, (byte)0);
			// CmpId is a nullable foreign key, while AccId and VesId are required foreign keys.
			// VpgId has no foreign key flag at all.
			AddElementFieldInfo("VesselProductAccountEntity", "CmpId", typeof(string), false, true, false, true, (int)VesselProductAccountFieldIndex.CmpId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VesselProductAccountEntity", "CurId", typeof(string), false, false, false, true, (int)VesselProductAccountFieldIndex.CurId, 3, (byte)0, (byte)0);
			AddElementFieldInfo("VesselProductAccountEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselProductAccountFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VesselProductAccountEntity", "VesId", typeof(string), false, true, false, false, (int)VesselProductAccountFieldIndex.VesId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VesselProductAccountEntity", "VpaId", typeof(string), true, false, false, false, (int)VesselProductAccountFieldIndex.VpaId, 12, (byte)0, (byte)0);
			// Unlike most updated-by and updated-on pairs in this class, VpaUpdatedBy and
			// VpaUpdatedOn both allow null.
			AddElementFieldInfo("VesselProductAccountEntity", "VpaUpdatedBy", typeof(string), false, false, false, true, (int)VesselProductAccountFieldIndex.VpaUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("VesselProductAccountEntity", "VpaUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselProductAccountFieldIndex.VpaUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VesselProductAccountEntity", "VpgId", typeof(string), false, false, false, true, (int)VesselProductAccountFieldIndex.VpgId, 12, (byte)0, (byte)0);
		}

		/// <summary>Method which initializes the fieldInfo objects for the VesselSalesInvoiceAuditLogEntity type.</summary>
		private void InitVesselSalesInvoiceAuditLogEntityInfos()
		{
			// Registers the enum for VesselSalesInvoiceAuditLogEntity. InvId, RoleIdentifier and
			// VseId are its required foreign keys, and VsaId is the primary key.
			AddFieldIndexEnumForElementName(typeof(VesselSalesInvoiceAuditLogFieldIndex), "VesselSalesInvoiceAuditLogEntity");

			AddElementFieldInfo("VesselSalesInvoiceAuditLogEntity", "InvId", typeof(string), false, true, false, false, (int)VesselSalesInvoiceAuditLogFieldIndex.InvId, 12, (byte)0, (byte)0);
			// RoleIdentifier is a 20-character foreign key, the same width as the UpdatedBy user
			// fields.
			AddElementFieldInfo("VesselSalesInvoiceAuditLogEntity", "RoleIdentifier", typeof(string), false, true, false, false, (int)VesselSalesInvoiceAuditLogFieldIndex.RoleIdentifier, 20, (byte)0, (byte)0);
			AddElementFieldInfo("VesselSalesInvoiceAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselSalesInvoiceAuditLogFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			// VsaDesc is required and holds up to 500 characters.
			AddElementFieldInfo("VesselSalesInvoiceAuditLogEntity", "VsaDesc", typeof(string), false, false, false, false, (int)VesselSalesInvoiceAuditLogFieldIndex.VsaDesc, 500, (byte)0, (byte)0);
			AddElementFieldInfo("VesselSalesInvoiceAuditLogEntity", "VsaId", typeof(string), true, false, false, false, (int)VesselSalesInvoiceAuditLogFieldIndex.VsaId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VesselSalesInvoiceAuditLogEntity", "VsaUpdatedBy", typeof(string), false, false, false, false, (int)VesselSalesInvoiceAuditLogFieldIndex.VsaUpdatedBy, 20, (byte)0, (byte)0);
			// VsaUpdatedOn and VsaUpdatedUtc are both required DateTime fields, so every audit row
			// stores a local and a UTC timestamp.
			AddElementFieldInfo("VesselSalesInvoiceAuditLogEntity", "VsaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselSalesInvoiceAuditLogFieldIndex.VsaUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VesselSalesInvoiceAuditLogEntity", "VsaUpdatedUtc", typeof(System.DateTime), false, false, false, false, (int)VesselSalesInvoiceAuditLogFieldIndex.VsaUpdatedUtc, 0, (byte)0, (byte)0);
			// VseId here matches, by name and 12-character width, the VseId primary key registered
			// for VesselSalesInvoiceEventTypeEntity in the next method.
			AddElementFieldInfo("VesselSalesInvoiceAuditLogEntity", "VseId", typeof(string), false, true, false, false, (int)VesselSalesInvoiceAuditLogFieldIndex.VseId, 12, (byte)0, (byte)0);
		}

		/// <summary>Method which initializes the fieldInfo objects for the VesselSalesInvoiceEventTypeEntity type.</summary>
		private void InitVesselSalesInvoiceEventTypeEntityInfos()
		{
			// Registers the enum for VesselSalesInvoiceEventTypeEntity. None of its seven fields
			// has the foreign key flag.
			AddFieldIndexEnumForElementName(typeof(VesselSalesInvoiceEventTypeFieldIndex), "VesselSalesInvoiceEventTypeEntity");

			AddElementFieldInfo("VesselSalesInvoiceEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselSalesInvoiceEventTypeFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VesselSalesInvoiceEventTypeEntity", "VseCreatedBy", typeof(string), false, false, false, false, (int)VesselSalesInvoiceEventTypeFieldIndex.VseCreatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("VesselSalesInvoiceEventTypeEntity", "VseCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselSalesInvoiceEventTypeFieldIndex.VseCreatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VesselSalesInvoiceEventTypeEntity", "VseId", typeof(string), true, false, false, false, (int)VesselSalesInvoiceEventTypeFieldIndex.VseId, 12, (byte)0, (byte)0);
			// VseName is required and holds up to 100 characters.
			AddElementFieldInfo("VesselSalesInvoiceEventTypeEntity", "VseName", typeof(string), false, false, false, false, (int)VesselSalesInvoiceEventTypeFieldIndex.VseName, 100, (byte)0, (byte)0);
			AddElementFieldInfo("VesselSalesInvoiceEventTypeEntity", "VseUpdatedBy", typeof(string), false, false, false, false, (int)VesselSalesInvoiceEventTypeFieldIndex.VseUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("VesselSalesInvoiceEventTypeEntity", "VseUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselSalesInvoiceEventTypeFieldIndex.VseUpdatedOn, 0, (byte)0, (byte)0);
		}

		/// <summary>Method which initializes the fieldInfo objects for the VessInvoiceDetailTemporaryEntity type.</summary>
		private void InitVessInvoiceDetailTemporaryEntityInfos()
		{
			// Registers the enum for VessInvoiceDetailTemporaryEntity, the widest entity in this
			// class. It is keyed by IndId, with AccId, CurId and InvId as its foreign keys.
			AddFieldIndexEnumForElementName(typeof(VessInvoiceDetailTemporaryFieldIndex), "VessInvoiceDetailTemporaryEntity");

			// AccId and CurId are nullable foreign keys, while InvId below is a required one. A
			// temporary detail line therefore always names an invoice but may lack an account or a
			// currency.
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "AccId", typeof(string), false, true, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.AccId, 12, (byte)0, (byte)0);
			// Attribute is a required int with precision 10 and scale 0. Apart from the key
			// fields, only Attribute, Invline and Rowguid are non-nullable on this entity.
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "Attribute", typeof(int), false, false, false, false, (int)VessInvoiceDetailTemporaryFieldIndex.Attribute, 0, (byte)0, (byte)10);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "CurId", typeof(string), false, true, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.CurId, 3, (byte)0, (byte)0);
			// DiscountAmount and DiscountPercentage share the same precision 19, scale 2 metadata.
			// A percentage such as 12.345 has more decimals than the declared scale of 2.
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "DiscountAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.DiscountAmount, 0, (byte)2, (byte)19);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "DiscountPercentage", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.DiscountPercentage, 0, (byte)2, (byte)19);
			// The Ind reference fields IndAuxGen1, IndAuxGen3, IndAuxVessel, IndClaims,
			// IndNationality, IndRank and IndSeasonal are all optional 12-character strings.
			// IndCoyId below is the 4-character exception.
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "IndAuxGen1", typeof(string), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.IndAuxGen1, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "IndAuxGen3", typeof(string), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.IndAuxGen3, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "IndAuxVessel", typeof(string), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.IndAuxVessel, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "IndClaims", typeof(string), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.IndClaims, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "IndCoyId", typeof(string), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.IndCoyId, 4, (byte)0, (byte)0);
			// IndId is the only primary key field of this entity. InvId is a separate foreign key
			// and not part of the key.
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "IndId", typeof(string), true, false, false, false, (int)VessInvoiceDetailTemporaryFieldIndex.IndId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "IndNationality", typeof(string), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.IndNationality, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "IndRank", typeof(string), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.IndRank, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "IndSeasonal", typeof(string), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.IndSeasonal, 12, (byte)0, (byte)0);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "InvId", typeof(string), false, true, false, false, (int)VessInvoiceDetailTemporaryFieldIndex.InvId, 12, (byte)0, (byte)0);
			// Invline is a required int with precision 10. Unlike IndId, it carries neither key
			// flag.
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "Invline", typeof(int), false, false, false, false, (int)VessInvoiceDetailTemporaryFieldIndex.Invline, 0, (byte)0, (byte)10);
			// LineItemBase, LineItemEur, LineItemHcur, LineItemLocal, LineItemRate, LineItemTotal,
			// LineItemUsd, MultipliedBy and TaxAmount all share the nullable decimal, precision
			// 19, scale 2 definition.
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "LineItemBase", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.LineItemBase, 0, (byte)2, (byte)19);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "LineItemDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.LineItemDate, 0, (byte)0, (byte)0);
			// LineItemDesc here allows 256 characters, while the field of the same name on
			// VesselInvBasicServiceItemEntity allows 255. A 256-character value fits this entity
			// but not that one.
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "LineItemDesc", typeof(string), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.LineItemDesc, 256, (byte)0, (byte)0);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "LineItemEur", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.LineItemEur, 0, (byte)2, (byte)19);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "LineItemHcur", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.LineItemHcur, 0, (byte)2, (byte)19);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "LineItemLocal", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.LineItemLocal, 0, (byte)2, (byte)19);
			// LineItemQty has the same definition as on VesselInvBasicServiceItemEntity: a
			// nullable double with precision 38 and scale 0.
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "LineItemQty", typeof(System.Nullable<System.Double>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.LineItemQty, 0, (byte)0, (byte)38);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "LineItemRate", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.LineItemRate, 0, (byte)2, (byte)19);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "LineItemRef", typeof(string), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.LineItemRef, 32, (byte)0, (byte)0);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "LineItemTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.LineItemTotal, 0, (byte)2, (byte)19);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "LineItemUom", typeof(string), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.LineItemUom, 32, (byte)0, (byte)0);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "LineItemUsd", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.LineItemUsd, 0, (byte)2, (byte)19);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "MultipliedBy", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.MultipliedBy, 0, (byte)2, (byte)19);
			// Rowguid is the only required non-key field in this list that is not numeric.
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VessInvoiceDetailTemporaryFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "TaxAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.TaxAmount, 0, (byte)2, (byte)19);
			// TaxCode is an optional 12-character string and has no foreign key flag, unlike AccId
			// and CurId.
			AddElementFieldInfo("VessInvoiceDetailTemporaryEntity", "TaxCode", typeof(string), false, false, false, true, (int)VessInvoiceDetailTemporaryFieldIndex.TaxCode, 12, (byte)0, (byte)0);
		}
	}
}
