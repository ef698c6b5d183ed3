/*
 * Registers static field metadata with the LLBLGen Pro field info provider for eleven entities: a
 * fuel-meter reading history and a group of work order tables (audit log, block details, blocked
 * inventory, conditions and several history tables). Each private Init method first binds the
 * entity's FieldIndex enum type to its element name, then adds one AddElementFieldInfo entry per
 * field, in alphabetical order, with indexes counting up from zero without gaps. After the element
 * name, field name and .NET type, the arguments are the primary-key, foreign-key, read-only and
 * nullable flags, then the field index, maximum length, scale and precision. The methods share no
 * state except the base class's registry, and each one touches only its own element name.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info Provider implementation which provides information about fields of the entities in a static way.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the sixteen fields (indexes 0 to 15) of the fuel type reading history entity.
		/// VfrId is the single primary key. MlaIdMeterMode, PprId and PrhId are the only fields
		/// flagged as foreign keys.
		/// </summary>
		private void InitPPMVesselParticularFuelTypeReadingHistoryEntityInfos()
		{
			// The element name string must be repeated exactly, including its mixed "PPM" casing,
			// in every entry below. The other methods spell the prefix as "Ppm", "PPM" or
			// "Ppmwork", so copy names rather than retyping them.
			base.AddFieldIndexEnumForElementName(typeof(PPMVesselParticularFuelTypeReadingHistoryFieldIndex), "PPMVesselParticularFuelTypeReadingHistoryEntity");
			// All three foreign keys in this entity have the nullable flag false. They are strings
			// capped at 12 characters, the same length every "Id" string column in this file uses.
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"MlaIdMeterMode", typeof(System.String), false, true, false, false,   0, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"PprId", typeof(System.String), false, true, false, false,   1, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"PrhId", typeof(System.String), false, true, false, false,   2, 12, 0, 0);
			// No field in this file is marked read-only, and that includes Rowguid. Length, scale
			// and precision are all 0 here because a Guid has none of them.
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"Rowguid", typeof(System.Guid), false, false, false, false,   3, 0, 0, 0);
			// For value types the nullable flag follows the .NET type: Nullable<Int32> pairs with
			// true, and plain Int32 or DateTime pairs with false. Precision 10 is the number of
			// decimal digits an Int32 can need, since 2147483647 has ten digits.
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"VfrAverage", typeof(System.Nullable<System.Int32>), false, false, false, true,   4, 0, 0, 10);
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"VfrCreatedBy", typeof(System.String), false, false, false, false,   5, 20, 0, 0);
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"VfrCreatedOn", typeof(System.DateTime), false, false, false, false,   6, 0, 0, 0);
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"VfrCurrentReading", typeof(System.Nullable<System.Int32>), false, false, false, true,   7, 0, 0, 10);
			// VfrId is the only entry in this method with the primary-key flag set. It is a
			// non-nullable 12-character string and is not itself a foreign key.
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"VfrId", typeof(System.String), true, false, false, false,   8, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"VfrIsDeleted", typeof(System.Boolean), false, false, false, false,   9, 0, 0, 0);
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"VfrMeterReading", typeof(System.Nullable<System.Int32>), false, false, false, true,   10, 0, 0, 10);
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"VfrReadingDate", typeof(System.DateTime), false, false, false, false,   11, 0, 0, 0);
			// For System.String fields the .NET type is the same whether or not the column accepts
			// null, so the fourth flag alone carries nullability. VfrRemarks accepts null, while
			// the audit columns VfrCreatedBy and VfrUpdatedBy do not.
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"VfrRemarks", typeof(System.String), false, false, false, true,   12, 1000, 0, 0);
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"VfrTotalReading", typeof(System.Nullable<System.Int32>), false, false, false, true,   13, 0, 0, 10);
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"VfrUpdatedBy", typeof(System.String), false, false, false, false,   14, 20, 0, 0);
			base.AddElementFieldInfo(@"PPMVesselParticularFuelTypeReadingHistoryEntity", @"VfrUpdatedOn", typeof(System.DateTime), false, false, false, false,   15, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the thirteen fields (indexes 0 to 12) of the work order audit log entity.
		/// WalId is the primary key, and PetId is the only field flagged as a foreign key.
		/// </summary>
		private void InitPpmWorkOrderAuditLogEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderAuditLogFieldIndex), "PpmWorkOrderAuditLogEntity");
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"AppId", typeof(System.String), false, false, false, true,   0, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"PetId", typeof(System.String), false, true, false, false,   1, 12, 0, 0);
			// PorId, PwhId and PwoId look like references by name, but their foreign-key flag is
			// false, unlike PetId's. Of the three, only PwoId is non-nullable.
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"PorId", typeof(System.String), false, false, false, true,   2, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"PwhId", typeof(System.String), false, false, false, true,   3, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"PwoId", typeof(System.String), false, false, false, false,   4, 12, 0, 0);
			// RoleIdentifier uses the 20-character length shared by the user-name columns such as
			// WalUpdatedBy, and unlike them it accepts null.
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"RoleIdentifier", typeof(System.String), false, false, false, true,   5, 20, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"Rowguid", typeof(System.Guid), false, false, false, false,   6, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"WalComment", typeof(System.String), false, false, false, true,   7, 1000, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"WalEvent", typeof(System.String), false, false, false, true,   8, 1000, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"WalId", typeof(System.String), true, false, false, false,   9, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"WalUpdatedBy", typeof(System.String), false, false, false, false,   10, 20, 0, 0);
			// WalUpdatedOn is a required DateTime. WalUpdatedUtc is a separate nullable DateTime,
			// so rows may carry the first without the second.
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"WalUpdatedOn", typeof(System.DateTime), false, false, false, false,   11, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderAuditLogEntity", @"WalUpdatedUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,   12, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the thirteen fields (indexes 0 to 12) of the work order block detail entity.
		/// WbdId is the primary key, with three foreign keys: MlaIdSource, MlaIdStatus and VesId.
		/// </summary>
		private void InitPPMWorkOrderBlockDetailEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PPMWorkOrderBlockDetailFieldIndex), "PPMWorkOrderBlockDetailEntity");
			// The foreign-key and nullable flags are independent. MlaIdSource is a foreign key
			// that accepts null, while MlaIdStatus and VesId are foreign keys that do not.
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"MlaIdSource", typeof(System.String), false, true, false, true,   0, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"MlaIdStatus", typeof(System.String), false, true, false, false,   1, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"Rowguid", typeof(System.Guid), false, false, false, false,   2, 0, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"VesId", typeof(System.String), false, true, false, false,   3, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"WbdCreatedBy", typeof(System.String), false, false, false, false,   4, 20, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"WbdCreatedOn", typeof(System.DateTime), false, false, false, false,   5, 0, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"WbdId", typeof(System.String), true, false, false, false,   6, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"WbdRequestedBy", typeof(System.String), false, false, false, false,   7, 20, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"WbdRequestedDate", typeof(System.DateTime), false, false, false, false,   8, 0, 0, 0);
			// WbdSourceHistoryId and WbdSourceId are nullable 12-character strings with the
			// foreign-key flag false.
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"WbdSourceHistoryId", typeof(System.String), false, false, false, true,   9, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"WbdSourceId", typeof(System.String), false, false, false, true,   10, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"WbdUpdatedBy", typeof(System.String), false, false, false, false,   11, 20, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockDetailEntity", @"WbdUpdatedOn", typeof(System.DateTime), false, false, false, false,   12, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the eleven fields (indexes 0 to 10) of the blocked inventory detail entity.
		/// WidId is the primary key. All four other id columns (MlaIdStatus, VesId, VivId, WbdId)
		/// are non-nullable foreign keys.
		/// </summary>
		private void InitPPMWorkOrderBlockedInventoryDetailEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PPMWorkOrderBlockedInventoryDetailFieldIndex), "PPMWorkOrderBlockedInventoryDetailEntity");
			base.AddElementFieldInfo(@"PPMWorkOrderBlockedInventoryDetailEntity", @"MlaIdStatus", typeof(System.String), false, true, false, false,   0, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockedInventoryDetailEntity", @"Rowguid", typeof(System.Guid), false, false, false, false,   1, 0, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockedInventoryDetailEntity", @"VesId", typeof(System.String), false, true, false, false,   2, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockedInventoryDetailEntity", @"VivId", typeof(System.String), false, true, false, false,   3, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockedInventoryDetailEntity", @"WbdId", typeof(System.String), false, true, false, false,   4, 12, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockedInventoryDetailEntity", @"WidCreatedBy", typeof(System.String), false, false, false, false,   5, 20, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockedInventoryDetailEntity", @"WidCreatedOn", typeof(System.DateTime), false, false, false, false,   6, 0, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockedInventoryDetailEntity", @"WidId", typeof(System.String), true, false, false, false,   7, 12, 0, 0);
			// WidQuantity is a plain Int32 with the nullable flag false, so unlike the reading
			// columns of the fuel history entity it always holds a value. Its precision is 10 like
			// the other Int32 fields.
			base.AddElementFieldInfo(@"PPMWorkOrderBlockedInventoryDetailEntity", @"WidQuantity", typeof(System.Int32), false, false, false, false,   8, 0, 0, 10);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockedInventoryDetailEntity", @"WidUpdatedBy", typeof(System.String), false, false, false, false,   9, 20, 0, 0);
			base.AddElementFieldInfo(@"PPMWorkOrderBlockedInventoryDetailEntity", @"WidUpdatedOn", typeof(System.DateTime), false, false, false, false,   10, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the six fields (indexes 0 to 5) of the work order condition entity. PwcId is
		/// the primary key, no field is flagged as a foreign key, and every field is non-nullable.
		/// </summary>
		private void InitPpmWorkOrderConditionEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderConditionFieldIndex), "PpmWorkOrderConditionEntity");
			base.AddElementFieldInfo(@"PpmWorkOrderConditionEntity", @"PwcDeleted", typeof(System.Boolean), false, false, false, false,   0, 0, 0, 0);
			// PwcDescription is capped at 60 characters, a limit no other field in this file uses.
			base.AddElementFieldInfo(@"PpmWorkOrderConditionEntity", @"PwcDescription", typeof(System.String), false, false, false, false,   1, 60, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderConditionEntity", @"PwcId", typeof(System.String), true, false, false, false,   2, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderConditionEntity", @"PwcUpdatedBy", typeof(System.String), false, false, false, false,   3, 20, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderConditionEntity", @"PwcUpdatedOn", typeof(System.DateTime), false, false, false, false,   4, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderConditionEntity", @"Rowguid", typeof(System.Guid), false, false, false, false,   5, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the twelve fields (indexes 0 to 11) of the work order history CBM value
		/// entity. PhcId is the primary key, and CtvId and PwhId are nullable foreign keys.
		/// </summary>
		private void InitPpmWorkOrderHistoryCbmValueEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderHistoryCbmValueFieldIndex), "PpmWorkOrderHistoryCbmValueEntity");
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryCbmValueEntity", @"CtvId", typeof(System.String), false, true, false, true,   0, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryCbmValueEntity", @"PhcDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,   1, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryCbmValueEntity", @"PhcId", typeof(System.String), true, false, false, false,   2, 12, 0, 0);
			// Scale 2 with precision 18 allows two digits after the decimal point and 16 before
			// it, so the largest value is 9999999999999999.99. PhcMaximumRange, PhcMinimumRange
			// and PhcValue share this shape, and all three are nullable.
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryCbmValueEntity", @"PhcMaximumRange", typeof(System.Nullable<System.Decimal>), false, false, false, true,   3, 0, 2, 18);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryCbmValueEntity", @"PhcMinimumRange", typeof(System.Nullable<System.Decimal>), false, false, false, true,   4, 0, 2, 18);
			// PhcParameter (150) and PhcUnit (50) are nullable free-text fields with lengths not
			// used elsewhere in this file.
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryCbmValueEntity", @"PhcParameter", typeof(System.String), false, false, false, true,   5, 150, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryCbmValueEntity", @"PhcUnit", typeof(System.String), false, false, false, true,   6, 50, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryCbmValueEntity", @"PhcUpdatedBy", typeof(System.String), false, false, false, false,   7, 20, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryCbmValueEntity", @"PhcUpdatedOn", typeof(System.DateTime), false, false, false, false,   8, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryCbmValueEntity", @"PhcValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,   9, 0, 2, 18);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryCbmValueEntity", @"PwhId", typeof(System.String), false, true, false, true,   10, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryCbmValueEntity", @"Rowguid", typeof(System.Guid), false, false, false, false,   11, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the nine fields (indexes 0 to 8) of the work order history document entity.
		/// WhdId is the primary key, and MlaId and PwhId are both foreign keys that accept null.
		/// </summary>
		private void InitPpmWorkOrderHistoryDocumentEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderHistoryDocumentFieldIndex), "PpmWorkOrderHistoryDocumentEntity");
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryDocumentEntity", @"MlaId", typeof(System.String), false, true, false, true,   0, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryDocumentEntity", @"PwhId", typeof(System.String), false, true, false, true,   1, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryDocumentEntity", @"Rowguid", typeof(System.Guid), false, false, false, false,   2, 0, 0, 0);
			// WhdDeleted and WhdTransferToOffice are Nullable<Boolean> with the nullable flag
			// true. The deletion flags of the condition and parameter mapping entities are plain,
			// non-nullable Booleans.
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryDocumentEntity", @"WhdDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,   3, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryDocumentEntity", @"WhdId", typeof(System.String), true, false, false, false,   4, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryDocumentEntity", @"WhdTitle", typeof(System.String), false, false, false, true,   5, 250, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryDocumentEntity", @"WhdTransferToOffice", typeof(System.Nullable<System.Boolean>), false, false, false, true,   6, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryDocumentEntity", @"WhdUpdatedBy", typeof(System.String), false, false, false, false,   7, 20, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryDocumentEntity", @"WhdUpdatedOn", typeof(System.DateTime), false, false, false, false,   8, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the 26 fields (indexes 0 to 25) of the work order history extra info entity.
		/// HcdId is the primary key. Eight fields carry the foreign-key flag (CbtId, CmpId, GrdId,
		/// MlaIdAcknowledgementByType, MlaIdSource, PwhId, TcmId, TtcId), and every one of them is
		/// nullable.
		/// </summary>
		private void InitPpmworkOrderHistoryExtraInfoEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmworkOrderHistoryExtraInfoFieldIndex), "PpmworkOrderHistoryExtraInfoEntity");
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"CbtId", typeof(System.String), false, true, false, true,   0, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"CmpId", typeof(System.String), false, true, false, true,   1, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"GrdId", typeof(System.String), false, true, false, true,   2, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdAcknowledgedBy", typeof(System.String), false, false, false, true,   3, 20, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdAcknowledgedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,   4, 0, 0, 0);
			// The maximum length 2147483647 equals Int32.MaxValue, so HcdComments has no practical
			// length cap in this metadata, unlike the 250-character sampling fields.
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdComments", typeof(System.String), false, false, false, true,   5, 2147483647, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdCompletedFromControlOfWork", typeof(System.Nullable<System.Boolean>), false, false, false, true,   6, 0, 0, 0);
			// HcdFrequency uses the same scale 2, precision 18 decimal shape as the CBM value
			// fields.
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdFrequency", typeof(System.Nullable<System.Decimal>), false, false, false, true,   7, 0, 2, 18);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdId", typeof(System.String), true, false, false, false,   8, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdIsAcknowledged", typeof(System.Nullable<System.Boolean>), false, false, false, true,   9, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdIsComponentActiveForRwd", typeof(System.Nullable<System.Boolean>), false, false, false, true,   10, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdReportReceivedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,   11, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdSamplingMethod", typeof(System.String), false, false, false, true,   12, 250, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdSamplingPoint", typeof(System.String), false, false, false, true,   13, 250, 0, 0);
			// HcdSpareCost has scale 4 and precision 19, which allows four decimal places and 15
			// digits before the point, e.g. up to 999999999999999.9999. Its companion
			// HcdSpareCurId is capped at 3 characters.
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdSpareCost", typeof(System.Nullable<System.Decimal>), false, false, false, true,   14, 0, 4, 19);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdSpareCurId", typeof(System.String), false, false, false, true,   15, 3, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdUpdatedBy", typeof(System.String), false, false, false, false,   16, 20, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"HcdUpdatedOn", typeof(System.DateTime), false, false, false, false,   17, 0, 0, 0);
			// MaxRiskFactorRatId has the foreign-key flag false even though it is a 12-character
			// id column. MigratedDataSrcReferenceId allows up to 500 characters.
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"MaxRiskFactorRatId", typeof(System.String), false, false, false, true,   18, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"MigratedDataSrcReferenceId", typeof(System.String), false, false, false, true,   19, 500, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"MlaIdAcknowledgementByType", typeof(System.String), false, true, false, true,   20, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"MlaIdSource", typeof(System.String), false, true, false, true,   21, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"PwhId", typeof(System.String), false, true, false, true,   22, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"Rowguid", typeof(System.Guid), false, false, false, false,   23, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"TcmId", typeof(System.String), false, true, false, true,   24, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryExtraInfoEntity", @"TtcId", typeof(System.String), false, true, false, true,   25, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes the seven fields (indexes 0 to 6) of the work order history key parameter
		/// entity. WhkId is the primary key and no field is flagged as a foreign key, so PskId and
		/// PwhId are plain required strings.
		/// </summary>
		private void InitPpmWorkOrderHistoryKeyParamEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderHistoryKeyParamFieldIndex), "PpmWorkOrderHistoryKeyParamEntity");
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryKeyParamEntity", @"PskId", typeof(System.String), false, false, false, false,   0, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryKeyParamEntity", @"PwhId", typeof(System.String), false, false, false, false,   1, 12, 0, 0);
			// Here Rowguid is Nullable<Guid> with the nullable flag true, whereas most entities in
			// this file register it as a non-nullable Guid.
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryKeyParamEntity", @"Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,   2, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryKeyParamEntity", @"WhkId", typeof(System.String), true, false, false, false,   3, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryKeyParamEntity", @"WhkUpdatedBy", typeof(System.String), false, false, false, false,   4, 20, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryKeyParamEntity", @"WhkUpdatedOn", typeof(System.DateTime), false, false, false, false,   5, 0, 0, 0);
			// WhkValue is a non-nullable Single whose precision is given as 24 with scale 0. It is
			// the only floating-point field in this file.
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryKeyParamEntity", @"WhkValue", typeof(System.Single), false, false, false, false,   6, 0, 0, 24);
		}
		
		/// <summary>
		/// Describes the eighteen fields (indexes 0 to 17) of the work order history log entity.
		/// PhlId, the primary key, is the only field with the nullable flag false. PwhId is the
		/// only foreign key.
		/// </summary>
		private void InitPpmWorkOrderHistoryLogEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderHistoryLogFieldIndex), "PpmWorkOrderHistoryLogEntity");
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PetId", typeof(System.String), false, false, false, true,   0, 12, 0, 0);
			// The due, interval and from-range fields pair nullable DateTime values with nullable
			// Int32 values of precision 10, so any of them may be absent in a log row.
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PhlDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,   1, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PhlDueHours", typeof(System.Nullable<System.Int32>), false, false, false, true,   2, 0, 0, 10);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PhlFromRangeDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,   3, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PhlFromRangeIntervalValue", typeof(System.Nullable<System.Int32>), false, false, false, true,   4, 0, 0, 10);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PhlId", typeof(System.String), true, false, false, false,   5, 12, 0, 0);
			// PhlIntervalTypeId is a nullable 12-character string that is not flagged as a foreign
			// key.
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PhlIntervalTypeId", typeof(System.String), false, false, false, true,   6, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PhlIntervalValue", typeof(System.Nullable<System.Int32>), false, false, false, true,   7, 0, 0, 10);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PhlPrevDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,   8, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PhlRemarks", typeof(System.String), false, false, false, true,   9, 1000, 0, 0);
			// Unlike the other entities, this log makes both PhlUpdatedBy and PhlUpdatedOn
			// nullable, and Rowguid below is nullable too.
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PhlUpdatedBy", typeof(System.String), false, false, false, true,   10, 20, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PhlUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,   11, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PwhId", typeof(System.String), false, true, false, true,   12, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PwoId", typeof(System.String), false, false, false, true,   13, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"PwrId", typeof(System.String), false, false, false, true,   14, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"RoleIdentifier", typeof(System.String), false, false, false, true,   15, 20, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,   16, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmWorkOrderHistoryLogEntity", @"VesId", typeof(System.String), false, false, false, true,   17, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes the eleven fields (indexes 0 to 10) of the work order history parameter
		/// mapping entity. HpmId is the primary key, and the created and updated audit fields are
		/// all required.
		/// </summary>
		private void InitPpmworkOrderHistoryParameterMappingEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmworkOrderHistoryParameterMappingFieldIndex), "PpmworkOrderHistoryParameterMappingEntity");
			base.AddElementFieldInfo(@"PpmworkOrderHistoryParameterMappingEntity", @"HpmCreatedBy", typeof(System.String), false, false, false, false,   0, 20, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryParameterMappingEntity", @"HpmCreatedOn", typeof(System.DateTime), false, false, false, false,   1, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryParameterMappingEntity", @"HpmDeleted", typeof(System.Boolean), false, false, false, false,   2, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryParameterMappingEntity", @"HpmId", typeof(System.String), true, false, false, false,   3, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryParameterMappingEntity", @"HpmUpdatedBy", typeof(System.String), false, false, false, false,   4, 20, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryParameterMappingEntity", @"HpmUpdatedOn", typeof(System.DateTime), false, false, false, false,   5, 0, 0, 0);
			// JslId and PwhId are nullable foreign keys. MlaId and SourceId below are nullable
			// 12-character strings without the foreign-key flag.
			base.AddElementFieldInfo(@"PpmworkOrderHistoryParameterMappingEntity", @"JslId", typeof(System.String), false, true, false, true,   6, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryParameterMappingEntity", @"MlaId", typeof(System.String), false, false, false, true,   7, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryParameterMappingEntity", @"PwhId", typeof(System.String), false, true, false, true,   8, 12, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryParameterMappingEntity", @"Rowguid", typeof(System.Guid), false, false, false, false,   9, 0, 0, 0);
			base.AddElementFieldInfo(@"PpmworkOrderHistoryParameterMappingEntity", @"SourceId", typeof(System.String), false, false, false, true,   10, 12, 0, 0);
		}
	}
}
