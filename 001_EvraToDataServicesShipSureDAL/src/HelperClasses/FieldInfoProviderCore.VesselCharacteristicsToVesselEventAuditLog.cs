#pragma warning disable 1591

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCharacteristicsEntity</summary>
	partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Fills the metadata for VesselCharacteristicsEntity. The four booleans passed to
		/// AddElementFieldInfo are, in order, primary key, foreign key, read-only and nullable. The
		/// last three integers are maximum length, scale and precision. This layout holds in all
		/// the methods here, and none of the calls marks a field read-only. VcsId is the only
		/// primary-key field of this entity.
		/// </summary>
		private void InitVesselCharacteristicsEntityInfos()
		{
			// Maps VesselCharacteristicsFieldIndex to the element name so that lookups by field
			// index resolve against this entity. Each enum member used below must exist in that
			// enum, or the cast in the call will not compile.
			this.AddFieldIndexEnumForElementName(typeof(VesselCharacteristicsFieldIndex), "VesselCharacteristicsEntity");
			// CsyId is a nullable foreign key held as a string of at most 12 characters. MmcId,
			// MstId and VwgId have the same shape, while VesId further down is a foreign key that
			// may not be null.
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "CsyId", typeof(System.String), false, true, false, true, (int)VesselCharacteristicsFieldIndex.CsyId, 12, 0, 0);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "MmcId", typeof(System.String), false, true, false, true, (int)VesselCharacteristicsFieldIndex.MmcId, 12, 0, 0);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "MstId", typeof(System.String), false, true, false, true, (int)VesselCharacteristicsFieldIndex.MstId, 12, 0, 0);
			// Rowguid is a non-nullable Guid with zero length, scale and precision. Guid fields
			// are declared this way in every entity here except VesselContractSupplierEntity,
			// where it is nullable.
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselCharacteristicsFieldIndex.Rowguid, 0, 0, 0);
			// A nullable Byte with precision 3, because the largest byte value, 255, has three
			// digits, and scale 0 because it holds whole numbers.
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsAlcoholProhibited", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsAlcoholProhibited, 0, 0, 3);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsCargoGearDetails", typeof(System.String), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsCargoGearDetails, 50, 0, 0);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsContractingCompany", typeof(System.String), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsContractingCompany, 12, 0, 0);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsCrewSuperUserId", typeof(System.String), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsCrewSuperUserId, 20, 0, 0);
			// Nullable Int32 fields carry precision 10, matching the ten digits of 2,147,483,647,
			// and scale 0.
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsDailyFuelConsump", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsDailyFuelConsump, 0, 0, 10);
			// Decimal fields in this entity use scale 2 and precision 18. That allows up to 16
			// digits before the point and 2 after, so 1234567.89 fits but a value with a third
			// fractional digit does not.
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsEexi", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsEexi, 0, 2, 18);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsElectricalLoad", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsElectricalLoad, 0, 0, 10);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsEnergyEfficiencyDesignIndex", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsEnergyEfficiencyDesignIndex, 0, 2, 18);
			// VcsId is flagged as primary key and not nullable, and it is the only field of this
			// entity with the first boolean set.
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsId", typeof(System.String), true, false, false, false, (int)VesselCharacteristicsFieldIndex.VcsId, 12, 0, 0);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsIncinerator", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsIncinerator, 0, 2, 18);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsMcr", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsMcr, 0, 0, 10);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsMcrrevolution", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsMcrrevolution, 0, 0, 10);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsMepower", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsMepower, 0, 0, 10);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsNcr", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsNcr, 0, 0, 10);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsNcrrevolution", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsNcrrevolution, 0, 0, 10);
			// VcsDailyFuelConsump above is declared as an Int32, but VcsNewDailyFuelConsump is a
			// scale-2 decimal, so a value such as 12.50 keeps its fraction here. The other VcsNew
			// fields stand in the same relation to their Int32 namesakes.
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsNewDailyFuelConsump", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsNewDailyFuelConsump, 0, 2, 18);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsNewElectricalLoad", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsNewElectricalLoad, 0, 2, 18);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsNewMcr", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsNewMcr, 0, 2, 18);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsNewMcrrevolution", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsNewMcrrevolution, 0, 2, 18);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsNewNcr", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsNewNcr, 0, 2, 18);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsNewNcrrevolution", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsNewNcrrevolution, 0, 2, 18);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsNewServiceSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsNewServiceSpeed, 0, 2, 18);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsNoOfEngines", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsNoOfEngines, 0, 0, 10);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsOdme", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsOdme, 0, 2, 18);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsOilyWaterSeparator", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsOilyWaterSeparator, 0, 2, 18);
			// VcsRpm and VcsServiceSpeed are whole-number Int32 fields with precision 10, while
			// VcsNewServiceSpeed above is a scale-2 decimal.
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsRpm", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsRpm, 0, 0, 10);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsServiceSpeed", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsServiceSpeed, 0, 0, 10);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsShipAtBerth", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsShipAtBerth, 0, 2, 18);
			// Nullable Boolean flags allow three states: true, false, or null when no value is
			// set.
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsUmsfitted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsUmsfitted, 0, 0, 0);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsUmsworking", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsUmsworking, 0, 0, 0);
			// VcsUpdatedBy is a string of up to 20 characters, and it and VcsUpdatedOn are both
			// declared non-nullable, unlike most fields of this entity.
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsUpdatedBy", typeof(System.String), false, false, false, false, (int)VesselCharacteristicsFieldIndex.VcsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselCharacteristicsFieldIndex.VcsUpdatedOn, 0, 0, 0);
			// A nullable string limited to 2 characters.
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VcsVesProfileType", typeof(System.String), false, false, false, true, (int)VesselCharacteristicsFieldIndex.VcsVesProfileType, 2, 0, 0);
			// VesId is a foreign key that, unlike the other foreign keys of this entity, is
			// declared non-nullable.
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VesId", typeof(System.String), false, true, false, false, (int)VesselCharacteristicsFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("VesselCharacteristicsEntity", "VwgId", typeof(System.String), false, true, false, true, (int)VesselCharacteristicsFieldIndex.VwgId, 12, 0, 0);
		}
	}

	/// <summary>Field Creation Class for entity VesselCommunicationEntity</summary>
	partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Fills the metadata for VesselCommunicationEntity. Its primary key is composite: ComId,
		/// CtyId and VesId all have the primary-key flag set.
		/// </summary>
		private void InitVesselCommunicationEntityInfos()
		{
			// Same enum registration as for the entity above, here for
			// VesselCommunicationFieldIndex.
			this.AddFieldIndexEnumForElementName(typeof(VesselCommunicationFieldIndex), "VesselCommunicationEntity");
			this.AddElementFieldInfo("VesselCommunicationEntity", "ComDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselCommunicationFieldIndex.ComDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesselCommunicationEntity", "ComDesc", typeof(System.String), false, false, false, true, (int)VesselCommunicationFieldIndex.ComDesc, 60, 0, 0);
			this.AddElementFieldInfo("VesselCommunicationEntity", "ComExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselCommunicationFieldIndex.ComExpiryDate, 0, 0, 0);
			// ComId is one part of the three-field key and, unlike the other two parts, is not
			// flagged as a foreign key.
			this.AddElementFieldInfo("VesselCommunicationEntity", "ComId", typeof(System.String), true, false, false, false, (int)VesselCommunicationFieldIndex.ComId, 12, 0, 0);
			// ComNumber allows up to 255 characters, the widest string in this entity.
			this.AddElementFieldInfo("VesselCommunicationEntity", "ComNumber", typeof(System.String), false, false, false, true, (int)VesselCommunicationFieldIndex.ComNumber, 255, 0, 0);
			this.AddElementFieldInfo("VesselCommunicationEntity", "ComPrimaryContact", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselCommunicationFieldIndex.ComPrimaryContact, 0, 0, 0);
			this.AddElementFieldInfo("VesselCommunicationEntity", "ComProvider", typeof(System.String), false, true, false, true, (int)VesselCommunicationFieldIndex.ComProvider, 12, 0, 0);
			this.AddElementFieldInfo("VesselCommunicationEntity", "ComStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselCommunicationFieldIndex.ComStartDate, 0, 0, 0);
			// ComUpdatedBy and ComUpdatedOn are nullable here, whereas the matching audit fields
			// of VesselCharacteristicsEntity are not.
			this.AddElementFieldInfo("VesselCommunicationEntity", "ComUpdatedBy", typeof(System.String), false, false, false, true, (int)VesselCommunicationFieldIndex.ComUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselCommunicationEntity", "ComUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselCommunicationFieldIndex.ComUpdatedOn, 0, 0, 0);
			// CtyId and VesId are each flagged as both primary key and foreign key, so part of the
			// row's key is a reference to other rows. CtyId is limited to 6 characters, while the
			// other id fields here use 12.
			this.AddElementFieldInfo("VesselCommunicationEntity", "CtyId", typeof(System.String), true, true, false, false, (int)VesselCommunicationFieldIndex.CtyId, 6, 0, 0);
			this.AddElementFieldInfo("VesselCommunicationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselCommunicationFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VesselCommunicationEntity", "VesId", typeof(System.String), true, true, false, false, (int)VesselCommunicationFieldIndex.VesId, 12, 0, 0);
		}
	}

	/// <summary>Field Creation Class for entity VesselComponentEntity</summary>
	partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Fills the metadata for VesselComponentEntity, which is keyed by PgrId alone. DepId,
		/// PvcParentId and VctId are its nullable foreign keys.
		/// </summary>
		private void InitVesselComponentEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(VesselComponentFieldIndex), "VesselComponentEntity");
			// CamId and ClsId are 12-character nullable strings, but unlike the id fields around
			// them they are not flagged as foreign keys.
			this.AddElementFieldInfo("VesselComponentEntity", "CamId", typeof(System.String), false, false, false, true, (int)VesselComponentFieldIndex.CamId, 12, 0, 0);
			this.AddElementFieldInfo("VesselComponentEntity", "ClsId", typeof(System.String), false, false, false, true, (int)VesselComponentFieldIndex.ClsId, 12, 0, 0);
			// DepId is a nullable foreign key of only 6 characters.
			this.AddElementFieldInfo("VesselComponentEntity", "DepId", typeof(System.String), false, true, false, true, (int)VesselComponentFieldIndex.DepId, 6, 0, 0);
			// PgrId is the single primary key of this entity. A field with the same name appears
			// as a required foreign key in VesselComponentCountEntity below.
			this.AddElementFieldInfo("VesselComponentEntity", "PgrId", typeof(System.String), true, false, false, false, (int)VesselComponentFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("VesselComponentEntity", "PvcApplicableForDualMode", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselComponentFieldIndex.PvcApplicableForDualMode, 0, 0, 0);
			this.AddElementFieldInfo("VesselComponentEntity", "PvcCanAddComponent", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselComponentFieldIndex.PvcCanAddComponent, 0, 0, 0);
			this.AddElementFieldInfo("VesselComponentEntity", "PvcCode", typeof(System.String), false, false, false, true, (int)VesselComponentFieldIndex.PvcCode, 50, 0, 0);
			this.AddElementFieldInfo("VesselComponentEntity", "PvcConsiderForConsumptionRateCalculation", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselComponentFieldIndex.PvcConsiderForConsumptionRateCalculation, 0, 0, 0);
			// PvcDeleted is a plain, non-nullable Boolean, unlike the nullable flags around it, so
			// it must hold true or false.
			this.AddElementFieldInfo("VesselComponentEntity", "PvcDeleted", typeof(System.Boolean), false, false, false, false, (int)VesselComponentFieldIndex.PvcDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesselComponentEntity", "PvcIsDefectCocApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselComponentFieldIndex.PvcIsDefectCocApplicable, 0, 0, 0);
			this.AddElementFieldInfo("VesselComponentEntity", "PvcMarcusCategoryId", typeof(System.String), false, false, false, true, (int)VesselComponentFieldIndex.PvcMarcusCategoryId, 50, 0, 0);
			// PvcName is required and limited to 80 characters, the longest string in this entity.
			this.AddElementFieldInfo("VesselComponentEntity", "PvcName", typeof(System.String), false, false, false, false, (int)VesselComponentFieldIndex.PvcName, 80, 0, 0);
			this.AddElementFieldInfo("VesselComponentEntity", "PvcNumberFormat", typeof(System.String), false, false, false, true, (int)VesselComponentFieldIndex.PvcNumberFormat, 2, 0, 0);
			this.AddElementFieldInfo("VesselComponentEntity", "PvcParentComponentRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselComponentFieldIndex.PvcParentComponentRequired, 0, 0, 0);
			// PvcParentId is a nullable foreign key, so a component row may carry no parent value.
			this.AddElementFieldInfo("VesselComponentEntity", "PvcParentId", typeof(System.String), false, true, false, true, (int)VesselComponentFieldIndex.PvcParentId, 12, 0, 0);
			// A nullable Int32 with precision 10 and scale 0.
			this.AddElementFieldInfo("VesselComponentEntity", "PvcSequence", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselComponentFieldIndex.PvcSequence, 0, 0, 10);
			// The updated-by and updated-on pair is non-nullable in this entity.
			this.AddElementFieldInfo("VesselComponentEntity", "PvcUpdatedBy", typeof(System.String), false, false, false, false, (int)VesselComponentFieldIndex.PvcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselComponentEntity", "PvcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselComponentFieldIndex.PvcUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesselComponentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselComponentFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VesselComponentEntity", "VctId", typeof(System.String), false, true, false, true, (int)VesselComponentFieldIndex.VctId, 12, 0, 0);
		}
	}

	/// <summary>Field Creation Class for entity VesselComponentCountEntity</summary>
	partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Fills the metadata for VesselComponentCountEntity. PgcId is the primary key, and PgrId
		/// and VesId are both required foreign keys.
		/// </summary>
		private void InitVesselComponentCountEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(VesselComponentCountFieldIndex), "VesselComponentCountEntity");
			// PgcCount is a required Int32 with precision 10. Because it is not nullable it must
			// hold a number, 0 included.
			this.AddElementFieldInfo("VesselComponentCountEntity", "PgcCount", typeof(System.Int32), false, false, false, false, (int)VesselComponentCountFieldIndex.PgcCount, 0, 0, 10);
			this.AddElementFieldInfo("VesselComponentCountEntity", "PgcId", typeof(System.String), true, false, false, false, (int)VesselComponentCountFieldIndex.PgcId, 12, 0, 0);
			this.AddElementFieldInfo("VesselComponentCountEntity", "PgcUpdatedBy", typeof(System.String), false, false, false, false, (int)VesselComponentCountFieldIndex.PgcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselComponentCountEntity", "PgcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselComponentCountFieldIndex.PgcUpdatedOn, 0, 0, 0);
			// PgrId is a foreign key that may not be null, so each row of this entity needs a
			// value for it.
			this.AddElementFieldInfo("VesselComponentCountEntity", "PgrId", typeof(System.String), false, true, false, false, (int)VesselComponentCountFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("VesselComponentCountEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselComponentCountFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VesselComponentCountEntity", "VesId", typeof(System.String), false, true, false, false, (int)VesselComponentCountFieldIndex.VesId, 12, 0, 0);
		}
	}

	/// <summary>Field Creation Class for entity VesselContractSupplierEntity</summary>
	partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Fills the metadata for VesselContractSupplierEntity, keyed by VcsId. A field named VcsId
		/// also exists in VesselCharacteristicsEntity, but the element name passed in each call
		/// keeps the two registrations apart.
		/// </summary>
		private void InitVesselContractSupplierEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(VesselContractSupplierFieldIndex), "VesselContractSupplierEntity");
			// AccId, CstId and VcsCmpId are nullable 12-character foreign keys.
			this.AddElementFieldInfo("VesselContractSupplierEntity", "AccId", typeof(System.String), false, true, false, true, (int)VesselContractSupplierFieldIndex.AccId, 12, 0, 0);
			this.AddElementFieldInfo("VesselContractSupplierEntity", "CstId", typeof(System.String), false, true, false, true, (int)VesselContractSupplierFieldIndex.CstId, 12, 0, 0);
			// CurId is a nullable foreign key limited to 3 characters.
			this.AddElementFieldInfo("VesselContractSupplierEntity", "CurId", typeof(System.String), false, true, false, true, (int)VesselContractSupplierFieldIndex.CurId, 3, 0, 0);
			// Here Rowguid is declared as Nullable<Guid> with the nullable flag set. This is the
			// only entity in this class where Rowguid may be empty.
			this.AddElementFieldInfo("VesselContractSupplierEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)VesselContractSupplierFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VesselContractSupplierEntity", "VcsCmpId", typeof(System.String), false, true, false, true, (int)VesselContractSupplierFieldIndex.VcsCmpId, 12, 0, 0);
			// VcsComments allows up to 1000 characters.
			this.AddElementFieldInfo("VesselContractSupplierEntity", "VcsComments", typeof(System.String), false, false, false, true, (int)VesselContractSupplierFieldIndex.VcsComments, 1000, 0, 0);
			this.AddElementFieldInfo("VesselContractSupplierEntity", "VcsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselContractSupplierFieldIndex.VcsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesselContractSupplierEntity", "VcsEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselContractSupplierFieldIndex.VcsEndDate, 0, 0, 0);
			this.AddElementFieldInfo("VesselContractSupplierEntity", "VcsId", typeof(System.String), true, false, false, false, (int)VesselContractSupplierFieldIndex.VcsId, 12, 0, 0);
			this.AddElementFieldInfo("VesselContractSupplierEntity", "VcsBelvito", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselContractSupplierFieldIndex.VcsBelvito, 0, 0, 0);
			this.AddElementFieldInfo("VesselContractSupplierEntity", "VcsStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselContractSupplierFieldIndex.VcsStartDate, 0, 0, 0);
			// A nullable Int16 with precision 5, matching the five digits of 32,767. VcsTier below
			// is a Byte with precision 3.
			this.AddElementFieldInfo("VesselContractSupplierEntity", "VcsStatus", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)VesselContractSupplierFieldIndex.VcsStatus, 0, 0, 5);
			this.AddElementFieldInfo("VesselContractSupplierEntity", "VcsTier", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)VesselContractSupplierFieldIndex.VcsTier, 0, 0, 3);
			this.AddElementFieldInfo("VesselContractSupplierEntity", "VcsUpdatedBy", typeof(System.String), false, false, false, true, (int)VesselContractSupplierFieldIndex.VcsUpdatedBy, 20, 0, 0);
			// Both audit fields are nullable in this entity.
			this.AddElementFieldInfo("VesselContractSupplierEntity", "VcsUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselContractSupplierFieldIndex.VcsUpdatedOn, 0, 0, 0);
			// VesId is required here but is not flagged as a foreign key.
			this.AddElementFieldInfo("VesselContractSupplierEntity", "VesId", typeof(System.String), false, false, false, false, (int)VesselContractSupplierFieldIndex.VesId, 12, 0, 0);
		}
	}

	/// <summary>Field Creation Class for entity VesselDirectionEntity</summary>
	partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Fills the metadata for VesselDirectionEntity, keyed by PdrId. PdrId is a string limited
		/// to a single character, so each key value is one character long.
		/// </summary>
		private void InitVesselDirectionEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(VesselDirectionFieldIndex), "VesselDirectionEntity");
			this.AddElementFieldInfo("VesselDirectionEntity", "PdrId", typeof(System.String), true, false, false, false, (int)VesselDirectionFieldIndex.PdrId, 1, 0, 0);
			this.AddElementFieldInfo("VesselDirectionEntity", "PdrIsDiagonalWave", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselDirectionFieldIndex.PdrIsDiagonalWave, 0, 0, 0);
			this.AddElementFieldInfo("VesselDirectionEntity", "PdrIsEastWestWave", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesselDirectionFieldIndex.PdrIsEastWestWave, 0, 0, 0);
			// PdrName is a nullable string of up to 15 characters.
			this.AddElementFieldInfo("VesselDirectionEntity", "PdrName", typeof(System.String), false, false, false, true, (int)VesselDirectionFieldIndex.PdrName, 15, 0, 0);
			this.AddElementFieldInfo("VesselDirectionEntity", "PdrScale", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselDirectionFieldIndex.PdrScale, 0, 0, 10);
			this.AddElementFieldInfo("VesselDirectionEntity", "PdrUpdatedBy", typeof(System.String), false, false, false, false, (int)VesselDirectionFieldIndex.PdrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselDirectionEntity", "PdrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselDirectionFieldIndex.PdrUpdatedOn, 0, 0, 0);
			// PdrWaveAngle, PdrWindAngle and PdrWindDirDeg are decimals with scale 0 and precision
			// 18. The metadata therefore allows no fractional digits for them, unlike the scale-2
			// decimals of VesselCharacteristicsEntity.
			this.AddElementFieldInfo("VesselDirectionEntity", "PdrWaveAngle", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselDirectionFieldIndex.PdrWaveAngle, 0, 0, 18);
			this.AddElementFieldInfo("VesselDirectionEntity", "PdrWindAngle", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselDirectionFieldIndex.PdrWindAngle, 0, 0, 18);
			this.AddElementFieldInfo("VesselDirectionEntity", "PdrWindDirDeg", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesselDirectionFieldIndex.PdrWindDirDeg, 0, 0, 18);
			// Rowguid is the non-nullable Guid form used in most entities here.
			this.AddElementFieldInfo("VesselDirectionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselDirectionFieldIndex.Rowguid, 0, 0, 0);
		}
	}

	/// <summary>Field Creation Class for entity VesselDocumentEntity</summary>
	partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Fills the metadata for VesselDocumentEntity, keyed by VdcId. VesId and VlkId are
		/// nullable foreign keys, and both the created and the updated audit pairs are required.
		/// </summary>
		private void InitVesselDocumentEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(VesselDocumentFieldIndex), "VesselDocumentEntity");
			// Comment allows up to 500 characters, and VdcTitle below allows 250.
			this.AddElementFieldInfo("VesselDocumentEntity", "Comment", typeof(System.String), false, false, false, true, (int)VesselDocumentFieldIndex.Comment, 500, 0, 0);
			this.AddElementFieldInfo("VesselDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselDocumentFieldIndex.Rowguid, 0, 0, 0);
			// VdcCreatedBy and VdcCreatedOn are non-nullable, like the updated pair further down.
			this.AddElementFieldInfo("VesselDocumentEntity", "VdcCreatedBy", typeof(System.String), false, false, false, false, (int)VesselDocumentFieldIndex.VdcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselDocumentEntity", "VdcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselDocumentFieldIndex.VdcCreatedOn, 0, 0, 0);
			// VdcDeleted is a required Boolean, not a nullable one.
			this.AddElementFieldInfo("VesselDocumentEntity", "VdcDeleted", typeof(System.Boolean), false, false, false, false, (int)VesselDocumentFieldIndex.VdcDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesselDocumentEntity", "VdcId", typeof(System.String), true, false, false, false, (int)VesselDocumentFieldIndex.VdcId, 12, 0, 0);
			this.AddElementFieldInfo("VesselDocumentEntity", "VdcTitle", typeof(System.String), false, false, false, true, (int)VesselDocumentFieldIndex.VdcTitle, 250, 0, 0);
			this.AddElementFieldInfo("VesselDocumentEntity", "VdcUpdatedBy", typeof(System.String), false, false, false, false, (int)VesselDocumentFieldIndex.VdcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselDocumentEntity", "VdcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselDocumentFieldIndex.VdcUpdatedOn, 0, 0, 0);
			// VesId is a nullable foreign key here, unlike the required VesId of several other
			// entities in this class.
			this.AddElementFieldInfo("VesselDocumentEntity", "VesId", typeof(System.String), false, true, false, true, (int)VesselDocumentFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("VesselDocumentEntity", "VlkId", typeof(System.String), false, true, false, true, (int)VesselDocumentFieldIndex.VlkId, 12, 0, 0);
		}
	}

	/// <summary>Field Creation Class for entity VesselEventAuditLogEntity</summary>
	partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Fills the metadata for VesselEventAuditLogEntity, keyed by VelId. VeaId is a required
		/// foreign key and VlkIdLogSource a nullable one.
		/// </summary>
		private void InitVesselEventAuditLogEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(VesselEventAuditLogFieldIndex), "VesselEventAuditLogEntity");
			// Roleidentifier is a nullable string of up to 20 characters.
			this.AddElementFieldInfo("VesselEventAuditLogEntity", "Roleidentifier", typeof(System.String), false, false, false, true, (int)VesselEventAuditLogFieldIndex.Roleidentifier, 20, 0, 0);
			this.AddElementFieldInfo("VesselEventAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselEventAuditLogFieldIndex.Rowguid, 0, 0, 0);
			// VeaId is flagged as a foreign key and not nullable, so each log row needs a value
			// for it.
			this.AddElementFieldInfo("VesselEventAuditLogEntity", "VeaId", typeof(System.String), false, true, false, false, (int)VesselEventAuditLogFieldIndex.VeaId, 12, 0, 0);
			// VelEvent holds up to 1000 characters.
			this.AddElementFieldInfo("VesselEventAuditLogEntity", "VelEvent", typeof(System.String), false, false, false, true, (int)VesselEventAuditLogFieldIndex.VelEvent, 1000, 0, 0);
			this.AddElementFieldInfo("VesselEventAuditLogEntity", "VelId", typeof(System.String), true, false, false, false, (int)VesselEventAuditLogFieldIndex.VelId, 12, 0, 0);
			// VelRefKey is a nullable 12-character string that is not flagged as a foreign key.
			this.AddElementFieldInfo("VesselEventAuditLogEntity", "VelRefKey", typeof(System.String), false, false, false, true, (int)VesselEventAuditLogFieldIndex.VelRefKey, 12, 0, 0);
			this.AddElementFieldInfo("VesselEventAuditLogEntity", "VelUpdatedBy", typeof(System.String), false, false, false, false, (int)VesselEventAuditLogFieldIndex.VelUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselEventAuditLogEntity", "VelUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselEventAuditLogFieldIndex.VelUpdatedOn, 0, 0, 0);
			// VelUpdatedOn above is required, while VelUpdatedUtc is a nullable DateTime, so a row
			// may carry only the first.
			this.AddElementFieldInfo("VesselEventAuditLogEntity", "VelUpdatedUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesselEventAuditLogFieldIndex.VelUpdatedUtc, 0, 0, 0);
			// VesId is required here but is not flagged as a foreign key, as in
			// VesselContractSupplierEntity.
			this.AddElementFieldInfo("VesselEventAuditLogEntity", "VesId", typeof(System.String), false, false, false, false, (int)VesselEventAuditLogFieldIndex.VesId, 12, 0, 0);
			// VlkIdLogSource is a nullable foreign key of up to 12 characters.
			this.AddElementFieldInfo("VesselEventAuditLogEntity", "VlkIdLogSource", typeof(System.String), false, true, false, true, (int)VesselEventAuditLogFieldIndex.VlkIdLogSource, 12, 0, 0);
		}
	}
}

#pragma warning restore 1591
