/*
 * Registers persistence metadata for fourteen entities with the field info provider base class
 * that this partial class extends. There is one private method per entity, and each takes the same
 * two steps. First it ties the entity's field index enum to the entity's element name. Then it
 * adds one entry per field giving its .NET type, four flags, a field index, a maximum length, and
 * a scale and precision. The methods keep no state of their own beyond what the base class
 * collects, so changing an entity means editing its block of calls here in step with its field
 * index enum, with the element name string spelled identically in every call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implements the runtime core support for the field info provider HardCoded functionality</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Adds the element infos for the elements of the InvoiceComparatorEntity entity</summary>
		private void InitInvoiceComparatorEntityInfos()
		{
			// Registers the enum first, then each field. After the element and field names, every
			// call passes the .NET type, then four flags in the order primary key, foreign key,
			// read-only and nullable, then the field index, maximum length, scale and precision.
			// Only IncId sets the first flag, so this entity is keyed on that one field. CoyId,
			// DirId and OrdOrderNo set the foreign key flag but are also nullable, so a row can be
			// stored without those links.
			AddFieldIndexEnumForElementName(typeof(InvoiceComparatorFieldIndex), "InvoiceComparatorEntity");
			// AuthStatus is typed as an enumeration rather than a plain number, with length 0 and
			// precision 5, and is neither a key nor nullable, so every row carries a status read
			// and written as that enum.
			AddElementFieldInfo("InvoiceComparatorEntity", "AuthStatus", typeof(EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceComparatorStatus), false, false, false, false, (int)InvoiceComparatorFieldIndex.AuthStatus, 0, (byte)0, (byte)5);
			// ChasedDate, InvoiceDate and UpdatedOn are nullable dates, while CreatedOn two lines
			// down is a plain DateTime, so only the creation time must always be present.
			AddElementFieldInfo("InvoiceComparatorEntity", "ChasedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceComparatorFieldIndex.ChasedDate, 0, (byte)0, (byte)0);
			// CoyId has a maximum length of 4 characters; string fields carry their limit in the
			// length argument and leave scale and precision at 0, while numeric fields do the
			// reverse.
			AddElementFieldInfo("InvoiceComparatorEntity", "CoyId", typeof(string), false, true, false, true, (int)InvoiceComparatorFieldIndex.CoyId, 4, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)InvoiceComparatorFieldIndex.CreatedOn, 0, (byte)0, (byte)0);
			// Currency allows up to 10 characters and may be null.
			AddElementFieldInfo("InvoiceComparatorEntity", "Currency", typeof(string), false, false, false, true, (int)InvoiceComparatorFieldIndex.Currency, 10, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "DirId", typeof(string), false, true, false, true, (int)InvoiceComparatorFieldIndex.DirId, 12, (byte)0, (byte)0);
			// DocIndex is a nullable int with precision 10, the digit count of int.MaxValue,
			// 2147483647.
			AddElementFieldInfo("InvoiceComparatorEntity", "DocIndex", typeof(System.Nullable<int>), false, false, false, true, (int)InvoiceComparatorFieldIndex.DocIndex, 0, (byte)0, (byte)10);
			// The pair scale 4, precision 19 means at most 19 digits with 4 after the point,
			// leaving 15 before it, so the largest value held is 999999999999999.9999. GoodsValue,
			// IncPackaging, Tax1, Tax2, Tax3, TotalAmount and Vat use the same pair.
			AddElementFieldInfo("InvoiceComparatorEntity", "Freight", typeof(System.Nullable<decimal>), false, false, false, true, (int)InvoiceComparatorFieldIndex.Freight, 0, (byte)4, (byte)19);
			AddElementFieldInfo("InvoiceComparatorEntity", "GoodsValue", typeof(System.Nullable<decimal>), false, false, false, true, (int)InvoiceComparatorFieldIndex.GoodsValue, 0, (byte)4, (byte)19);
			// A short spans -32768 to 32767, five digits at most, which is why precision 5
			// accompanies every short field in this method.
			AddElementFieldInfo("InvoiceComparatorEntity", "IncAuthLevel", typeof(System.Nullable<short>), false, false, false, true, (int)InvoiceComparatorFieldIndex.IncAuthLevel, 0, (byte)0, (byte)5);
			// IncAuthRequired, IncIsFinalInvoice and IncIsProformaInv are nullable bools, so each
			// can be true, false or unset.
			AddElementFieldInfo("InvoiceComparatorEntity", "IncAuthRequired", typeof(System.Nullable<bool>), false, false, false, true, (int)InvoiceComparatorFieldIndex.IncAuthRequired, 0, (byte)0, (byte)0);
			// IncColourStatus holds at most 2 characters.
			AddElementFieldInfo("InvoiceComparatorEntity", "IncColourStatus", typeof(string), false, false, false, true, (int)InvoiceComparatorFieldIndex.IncColourStatus, 2, (byte)0, (byte)0);
			// IncId is the key: primary key flag true, nullable false, 12 characters.
			AddElementFieldInfo("InvoiceComparatorEntity", "IncId", typeof(string), true, false, false, false, (int)InvoiceComparatorFieldIndex.IncId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "IncIsFinalInvoice", typeof(System.Nullable<bool>), false, false, false, true, (int)InvoiceComparatorFieldIndex.IncIsFinalInvoice, 0, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "IncIsProformaInv", typeof(System.Nullable<bool>), false, false, false, true, (int)InvoiceComparatorFieldIndex.IncIsProformaInv, 0, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "IncPackaging", typeof(System.Nullable<decimal>), false, false, false, true, (int)InvoiceComparatorFieldIndex.IncPackaging, 0, (byte)4, (byte)19);
			// InhJournaltype allows 2 characters and InhVoucher on the next line allows 12; both
			// may be null.
			AddElementFieldInfo("InvoiceComparatorEntity", "InhJournaltype", typeof(string), false, false, false, true, (int)InvoiceComparatorFieldIndex.InhJournaltype, 2, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "InhVoucher", typeof(string), false, false, false, true, (int)InvoiceComparatorFieldIndex.InhVoucher, 12, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceComparatorFieldIndex.InvoiceDate, 0, (byte)0, (byte)0);
			// InvoiceNumber allows up to 50 characters and may be null.
			AddElementFieldInfo("InvoiceComparatorEntity", "InvoiceNumber", typeof(string), false, false, false, true, (int)InvoiceComparatorFieldIndex.InvoiceNumber, 50, (byte)0, (byte)0);
			// IsAuthMailSent, IsPartInvoice, IsProcessed and OmnidocsCorrect are non-nullable
			// shorts, not bools. Code reading them therefore compares numbers, and every row must
			// hold a value for each.
			AddElementFieldInfo("InvoiceComparatorEntity", "IsAuthMailSent", typeof(short), false, false, false, false, (int)InvoiceComparatorFieldIndex.IsAuthMailSent, 0, (byte)0, (byte)5);
			AddElementFieldInfo("InvoiceComparatorEntity", "IsPartInvoice", typeof(short), false, false, false, false, (int)InvoiceComparatorFieldIndex.IsPartInvoice, 0, (byte)0, (byte)5);
			AddElementFieldInfo("InvoiceComparatorEntity", "IsProcessed", typeof(short), false, false, false, false, (int)InvoiceComparatorFieldIndex.IsProcessed, 0, (byte)0, (byte)5);
			// Calls run in field-name order ignoring case, which puts OmnidocsCorrect before
			// OmniDocsUrl. Each field's position comes from the enum member cast to int in the
			// call, not from where the call sits.
			AddElementFieldInfo("InvoiceComparatorEntity", "OmnidocsCorrect", typeof(short), false, false, false, false, (int)InvoiceComparatorFieldIndex.OmnidocsCorrect, 0, (byte)0, (byte)5);
			// OmniDocsUrl allows 150 characters and may be null.
			AddElementFieldInfo("InvoiceComparatorEntity", "OmniDocsUrl", typeof(string), false, false, false, true, (int)InvoiceComparatorFieldIndex.OmniDocsUrl, 150, (byte)0, (byte)0);
			// OrdOrderNo is a nullable foreign key field of up to 50 characters.
			AddElementFieldInfo("InvoiceComparatorEntity", "OrdOrderNo", typeof(string), false, true, false, true, (int)InvoiceComparatorFieldIndex.OrdOrderNo, 50, (byte)0, (byte)0);
			// Rowguid is a non-nullable Guid with length 0; every entity in this file except
			// OcrDocumentTracker registers one.
			AddElementFieldInfo("InvoiceComparatorEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceComparatorFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			// Source allows 10 characters; SupplierId and VesId allow 12, and SupplierName and
			// VesselName allow 50. None of them is a key or required.
			AddElementFieldInfo("InvoiceComparatorEntity", "Source", typeof(string), false, false, false, true, (int)InvoiceComparatorFieldIndex.Source, 10, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "SupplierId", typeof(string), false, false, false, true, (int)InvoiceComparatorFieldIndex.SupplierId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "SupplierName", typeof(string), false, false, false, true, (int)InvoiceComparatorFieldIndex.SupplierName, 50, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "Tax1", typeof(System.Nullable<decimal>), false, false, false, true, (int)InvoiceComparatorFieldIndex.Tax1, 0, (byte)4, (byte)19);
			AddElementFieldInfo("InvoiceComparatorEntity", "Tax2", typeof(System.Nullable<decimal>), false, false, false, true, (int)InvoiceComparatorFieldIndex.Tax2, 0, (byte)4, (byte)19);
			AddElementFieldInfo("InvoiceComparatorEntity", "Tax3", typeof(System.Nullable<decimal>), false, false, false, true, (int)InvoiceComparatorFieldIndex.Tax3, 0, (byte)4, (byte)19);
			AddElementFieldInfo("InvoiceComparatorEntity", "TotalAmount", typeof(System.Nullable<decimal>), false, false, false, true, (int)InvoiceComparatorFieldIndex.TotalAmount, 0, (byte)4, (byte)19);
			// UpdatedBy allows 20 characters and may be null.
			AddElementFieldInfo("InvoiceComparatorEntity", "UpdatedBy", typeof(string), false, false, false, true, (int)InvoiceComparatorFieldIndex.UpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InvoiceComparatorFieldIndex.UpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "Vat", typeof(System.Nullable<decimal>), false, false, false, true, (int)InvoiceComparatorFieldIndex.Vat, 0, (byte)4, (byte)19);
			AddElementFieldInfo("InvoiceComparatorEntity", "VesId", typeof(string), false, false, false, true, (int)InvoiceComparatorFieldIndex.VesId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("InvoiceComparatorEntity", "VesselName", typeof(string), false, false, false, true, (int)InvoiceComparatorFieldIndex.VesselName, 50, (byte)0, (byte)0);
		}

		/// <summary>Adds the element infos for the elements of the MaintenanceEntity entity</summary>
		private void InitMaintenanceEntityInfos()
		{
			// Keyed on MaiId, a 12-character string. Every field here is non-nullable and none is
			// a foreign key, so a row needs all five values and stands on its own.
			AddFieldIndexEnumForElementName(typeof(MaintenanceFieldIndex), "MaintenanceEntity");
			// AppName allows 20 characters.
			AddElementFieldInfo("MaintenanceEntity", "AppName", typeof(string), false, false, false, false, (int)MaintenanceFieldIndex.AppName, 20, (byte)0, (byte)0);
			AddElementFieldInfo("MaintenanceEntity", "MaiId", typeof(string), true, false, false, false, (int)MaintenanceFieldIndex.MaiId, 12, (byte)0, (byte)0);
			// Message allows 2000 characters, the largest length registered in this file.
			AddElementFieldInfo("MaintenanceEntity", "Message", typeof(string), false, false, false, false, (int)MaintenanceFieldIndex.Message, 2000, (byte)0, (byte)0);
			AddElementFieldInfo("MaintenanceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MaintenanceFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			// Status is a byte with precision 3, matching the 0 to 255 range of a byte.
			AddElementFieldInfo("MaintenanceEntity", "Status", typeof(byte), false, false, false, false, (int)MaintenanceFieldIndex.Status, 0, (byte)0, (byte)3);
		}

		/// <summary>Adds the element infos for the elements of the MasterChartAuditEventLogEntity entity</summary>
		private void InitMasterChartAuditEventLogEntityInfos()
		{
			// Keyed on MulId. CmeId and CmhId both set the foreign key flag and are non-nullable,
			// so every log row must name both. Creation and update user and time are required,
			// while the event text, the role and the UTC update time may be null.
			AddFieldIndexEnumForElementName(typeof(MasterChartAuditEventLogFieldIndex), "MasterChartAuditEventLogEntity");
			// CmeId has the same name and 12-character length as the key of
			// MasterChartAuditEventTypeEntity registered below.
			AddElementFieldInfo("MasterChartAuditEventLogEntity", "CmeId", typeof(string), false, true, false, false, (int)MasterChartAuditEventLogFieldIndex.CmeId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("MasterChartAuditEventLogEntity", "CmhId", typeof(string), false, true, false, false, (int)MasterChartAuditEventLogFieldIndex.CmhId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("MasterChartAuditEventLogEntity", "MulCreatedBy", typeof(string), false, false, false, false, (int)MasterChartAuditEventLogFieldIndex.MulCreatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("MasterChartAuditEventLogEntity", "MulCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MasterChartAuditEventLogFieldIndex.MulCreatedOn, 0, (byte)0, (byte)0);
			// MulEvent allows 250 characters and may be null.
			AddElementFieldInfo("MasterChartAuditEventLogEntity", "MulEvent", typeof(string), false, false, false, true, (int)MasterChartAuditEventLogFieldIndex.MulEvent, 250, (byte)0, (byte)0);
			AddElementFieldInfo("MasterChartAuditEventLogEntity", "MulId", typeof(string), true, false, false, false, (int)MasterChartAuditEventLogFieldIndex.MulId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("MasterChartAuditEventLogEntity", "MulUpdatedBy", typeof(string), false, false, false, false, (int)MasterChartAuditEventLogFieldIndex.MulUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("MasterChartAuditEventLogEntity", "MulUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MasterChartAuditEventLogFieldIndex.MulUpdatedOn, 0, (byte)0, (byte)0);
			// MulUpdatedOnUtc is nullable while MulUpdatedOn is not, so a row always has the plain
			// update time but may lack the UTC one.
			AddElementFieldInfo("MasterChartAuditEventLogEntity", "MulUpdatedOnUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)MasterChartAuditEventLogFieldIndex.MulUpdatedOnUtc, 0, (byte)0, (byte)0);
			// RoleIdentifier allows 20 characters and may be null.
			AddElementFieldInfo("MasterChartAuditEventLogEntity", "RoleIdentifier", typeof(string), false, false, false, true, (int)MasterChartAuditEventLogFieldIndex.RoleIdentifier, 20, (byte)0, (byte)0);
			AddElementFieldInfo("MasterChartAuditEventLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MasterChartAuditEventLogFieldIndex.Rowguid, 0, (byte)0, (byte)0);
		}

		/// <summary>Adds the element infos for the elements of the MasterChartAuditEventTypeEntity entity</summary>
		private void InitMasterChartAuditEventTypeEntityInfos()
		{
			// Keyed on CmeId, 12 characters. All seven fields are non-nullable and none is a
			// foreign key.
			AddFieldIndexEnumForElementName(typeof(MasterChartAuditEventTypeFieldIndex), "MasterChartAuditEventTypeEntity");
			AddElementFieldInfo("MasterChartAuditEventTypeEntity", "CmeCreatedBy", typeof(string), false, false, false, false, (int)MasterChartAuditEventTypeFieldIndex.CmeCreatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("MasterChartAuditEventTypeEntity", "CmeCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MasterChartAuditEventTypeFieldIndex.CmeCreatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("MasterChartAuditEventTypeEntity", "CmeId", typeof(string), true, false, false, false, (int)MasterChartAuditEventTypeFieldIndex.CmeId, 12, (byte)0, (byte)0);
			// CmeName allows up to 100 characters and is required.
			AddElementFieldInfo("MasterChartAuditEventTypeEntity", "CmeName", typeof(string), false, false, false, false, (int)MasterChartAuditEventTypeFieldIndex.CmeName, 100, (byte)0, (byte)0);
			AddElementFieldInfo("MasterChartAuditEventTypeEntity", "CmeUpdatedBy", typeof(string), false, false, false, false, (int)MasterChartAuditEventTypeFieldIndex.CmeUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("MasterChartAuditEventTypeEntity", "CmeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MasterChartAuditEventTypeFieldIndex.CmeUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("MasterChartAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MasterChartAuditEventTypeFieldIndex.Rowguid, 0, (byte)0, (byte)0);
		}

		/// <summary>Adds the element infos for the elements of the MeasurementunitEntity entity</summary>
		private void InitMeasurementunitEntityInfos()
		{
			// Keyed on MunId, whose 6-character limit is shorter than the 12-character keys of
			// most other entities in this file. No field here sets the foreign key flag.
			AddFieldIndexEnumForElementName(typeof(MeasurementunitFieldIndex), "MeasurementunitEntity");
			// EquivalentMunId allows 200 characters, is nullable and is not flagged as a foreign
			// key, so this metadata declares no relation through it.
			AddElementFieldInfo("MeasurementunitEntity", "EquivalentMunId", typeof(string), false, false, false, true, (int)MeasurementunitFieldIndex.EquivalentMunId, 200, (byte)0, (byte)0);
			// MnuShortCode is required and holds at most 3 characters.
			AddElementFieldInfo("MeasurementunitEntity", "MnuShortCode", typeof(string), false, false, false, false, (int)MeasurementunitFieldIndex.MnuShortCode, 3, (byte)0, (byte)0);
			// MunDesc allows 30 characters and may be null.
			AddElementFieldInfo("MeasurementunitEntity", "MunDesc", typeof(string), false, false, false, true, (int)MeasurementunitFieldIndex.MunDesc, 30, (byte)0, (byte)0);
			// MunFormat is a nullable int with precision 10.
			AddElementFieldInfo("MeasurementunitEntity", "MunFormat", typeof(System.Nullable<int>), false, false, false, true, (int)MeasurementunitFieldIndex.MunFormat, 0, (byte)0, (byte)10);
			AddElementFieldInfo("MeasurementunitEntity", "MunId", typeof(string), true, false, false, false, (int)MeasurementunitFieldIndex.MunId, 6, (byte)0, (byte)0);
			AddElementFieldInfo("MeasurementunitEntity", "MunUpdatedBy", typeof(string), false, false, false, false, (int)MeasurementunitFieldIndex.MunUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("MeasurementunitEntity", "MunUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MeasurementunitFieldIndex.MunUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("MeasurementunitEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MeasurementunitFieldIndex.Rowguid, 0, (byte)0, (byte)0);
		}

		/// <summary>Adds the element infos for the elements of the OcrDocumentTrackerEntity entity</summary>
		private void InitOcrDocumentTrackerEntityInfos()
		{
			// Keyed on OcrId. No field sets the foreign key flag and no Rowguid is registered for
			// this entity. The tracked item is named by EntityPkId (12 characters) and EntityType
			// (32 characters), both required plain strings.
			AddFieldIndexEnumForElementName(typeof(OcrDocumentTrackerFieldIndex), "OcrDocumentTrackerEntity");
			AddElementFieldInfo("OcrDocumentTrackerEntity", "EntityPkId", typeof(string), false, false, false, false, (int)OcrDocumentTrackerFieldIndex.EntityPkId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("OcrDocumentTrackerEntity", "EntityType", typeof(string), false, false, false, false, (int)OcrDocumentTrackerFieldIndex.EntityType, 32, (byte)0, (byte)0);
			// OcrAction is required and allows 32 characters.
			AddElementFieldInfo("OcrDocumentTrackerEntity", "OcrAction", typeof(string), false, false, false, false, (int)OcrDocumentTrackerFieldIndex.OcrAction, 32, (byte)0, (byte)0);
			AddElementFieldInfo("OcrDocumentTrackerEntity", "OcrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)OcrDocumentTrackerFieldIndex.OcrCreatedOn, 0, (byte)0, (byte)0);
			// OcrDocumentId allows 50 characters and may be null.
			AddElementFieldInfo("OcrDocumentTrackerEntity", "OcrDocumentId", typeof(string), false, false, false, true, (int)OcrDocumentTrackerFieldIndex.OcrDocumentId, 50, (byte)0, (byte)0);
			// OcrError allows 512 characters and may be null.
			AddElementFieldInfo("OcrDocumentTrackerEntity", "OcrError", typeof(string), false, false, false, true, (int)OcrDocumentTrackerFieldIndex.OcrError, 512, (byte)0, (byte)0);
			AddElementFieldInfo("OcrDocumentTrackerEntity", "OcrId", typeof(string), true, false, false, false, (int)OcrDocumentTrackerFieldIndex.OcrId, 12, (byte)0, (byte)0);
			// OcrStatus is a required int with precision 10; the creation and update times around
			// it are required DateTime values.
			AddElementFieldInfo("OcrDocumentTrackerEntity", "OcrStatus", typeof(int), false, false, false, false, (int)OcrDocumentTrackerFieldIndex.OcrStatus, 0, (byte)0, (byte)10);
			AddElementFieldInfo("OcrDocumentTrackerEntity", "OcrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OcrDocumentTrackerFieldIndex.OcrUpdatedOn, 0, (byte)0, (byte)0);
		}

		/// <summary>Adds the element infos for the elements of the OrderAuditEventTypeEntity entity</summary>
		private void InitOrderAuditEventTypeEntityInfos()
		{
			// The key AetId is typed as the OrderAuditLogEventType enumeration, yet it carries a
			// length of 12, so key values are read and written as that enum.
			AddFieldIndexEnumForElementName(typeof(OrderAuditEventTypeFieldIndex), "OrderAuditEventTypeEntity");
			AddElementFieldInfo("OrderAuditEventTypeEntity", "AetId", typeof(EvraTo.DataServices.Shared.Enumerations.Common.OrderAuditLogEventType), true, false, false, false, (int)OrderAuditEventTypeFieldIndex.AetId, 12, (byte)0, (byte)0);
			// AetName allows 100 characters and may be null; AetUpdatedBy allows 20 and may be
			// null, while AetUpdatedOn is required.
			AddElementFieldInfo("OrderAuditEventTypeEntity", "AetName", typeof(string), false, false, false, true, (int)OrderAuditEventTypeFieldIndex.AetName, 100, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuditEventTypeEntity", "AetUpdatedBy", typeof(string), false, false, false, true, (int)OrderAuditEventTypeFieldIndex.AetUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuditEventTypeEntity", "AetUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderAuditEventTypeFieldIndex.AetUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderAuditEventTypeFieldIndex.Rowguid, 0, (byte)0, (byte)0);
		}

		/// <summary>Adds the element infos for the elements of the OrderAuditLogEntity entity</summary>
		private void InitOrderAuditLogEntityInfos()
		{
			// Keyed on OalId. CoyId and OrdOrderNo set the foreign key flag and are required,
			// while OalUpdatedBy and RoleIdentifier set it but are nullable.
			AddFieldIndexEnumForElementName(typeof(OrderAuditLogFieldIndex), "OrderAuditLogEntity");
			// AetId is the nullable form of the same enumeration used as the key of
			// OrderAuditEventTypeEntity above, and here its foreign key flag is false.
			AddElementFieldInfo("OrderAuditLogEntity", "AetId", typeof(System.Nullable<EvraTo.DataServices.Shared.Enumerations.Common.OrderAuditLogEventType>), false, false, false, true, (int)OrderAuditLogFieldIndex.AetId, 12, (byte)0, (byte)0);
			// CoyId is required here and allows 4 characters.
			AddElementFieldInfo("OrderAuditLogEntity", "CoyId", typeof(string), false, true, false, false, (int)OrderAuditLogFieldIndex.CoyId, 4, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuditLogEntity", "MlaIdSource", typeof(string), false, false, false, true, (int)OrderAuditLogFieldIndex.MlaIdSource, 12, (byte)0, (byte)0);
			// OalAction allows 100 characters and OalEvent below allows 250; both may be null.
			AddElementFieldInfo("OrderAuditLogEntity", "OalAction", typeof(string), false, false, false, true, (int)OrderAuditLogFieldIndex.OalAction, 100, (byte)0, (byte)0);
			// OalDamagedQuantity is a nullable int with precision 10, paired with free-text
			// remarks of up to 255 characters on the next line.
			AddElementFieldInfo("OrderAuditLogEntity", "OalDamagedQuantity", typeof(System.Nullable<int>), false, false, false, true, (int)OrderAuditLogFieldIndex.OalDamagedQuantity, 0, (byte)0, (byte)10);
			AddElementFieldInfo("OrderAuditLogEntity", "OalDamagedQuantityRemarks", typeof(string), false, false, false, true, (int)OrderAuditLogFieldIndex.OalDamagedQuantityRemarks, 255, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuditLogEntity", "OalEvent", typeof(string), false, false, false, true, (int)OrderAuditLogFieldIndex.OalEvent, 250, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuditLogEntity", "OalId", typeof(string), true, false, false, false, (int)OrderAuditLogFieldIndex.OalId, 12, (byte)0, (byte)0);
			// OalReceivedDate and OalReceivedQty are both nullable, so a log row can exist with no
			// receipt recorded.
			AddElementFieldInfo("OrderAuditLogEntity", "OalReceivedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)OrderAuditLogFieldIndex.OalReceivedDate, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuditLogEntity", "OalReceivedQty", typeof(System.Nullable<int>), false, false, false, true, (int)OrderAuditLogFieldIndex.OalReceivedQty, 0, (byte)0, (byte)10);
			AddElementFieldInfo("OrderAuditLogEntity", "OalSourceId", typeof(string), false, false, false, true, (int)OrderAuditLogFieldIndex.OalSourceId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuditLogEntity", "OalUpdatedBy", typeof(string), false, true, false, true, (int)OrderAuditLogFieldIndex.OalUpdatedBy, 20, (byte)0, (byte)0);
			// OalUpdatedOn is required while OalUpdatedUtc may be null.
			AddElementFieldInfo("OrderAuditLogEntity", "OalUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderAuditLogFieldIndex.OalUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuditLogEntity", "OalUpdatedUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)OrderAuditLogFieldIndex.OalUpdatedUtc, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuditLogEntity", "OchId", typeof(string), false, false, false, true, (int)OrderAuditLogFieldIndex.OchId, 12, (byte)0, (byte)0);
			// OrdOrderNo allows 20 characters here.
			AddElementFieldInfo("OrderAuditLogEntity", "OrdOrderNo", typeof(string), false, true, false, false, (int)OrderAuditLogFieldIndex.OrdOrderNo, 20, (byte)0, (byte)0);
			// PrtId, MlaIdSource, OalSourceId and OchId are nullable 12-character strings, none
			// flagged as a key.
			AddElementFieldInfo("OrderAuditLogEntity", "PrtId", typeof(string), false, false, false, true, (int)OrderAuditLogFieldIndex.PrtId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuditLogEntity", "RoleIdentifier", typeof(string), false, true, false, true, (int)OrderAuditLogFieldIndex.RoleIdentifier, 20, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderAuditLogFieldIndex.Rowguid, 0, (byte)0, (byte)0);
		}

		/// <summary>Adds the element infos for the elements of the OrderAuthorisationEntity entity</summary>
		private void InitOrderAuthorisationEntityInfos()
		{
			// Keyed on OatId. CoyId, OrdOrderNo, Roleidentifier and UsrId all set the foreign key
			// flag and are all nullable, so an authorisation row can exist without any of those
			// links.
			AddFieldIndexEnumForElementName(typeof(OrderAuthorisationFieldIndex), "OrderAuthorisationEntity");
			AddElementFieldInfo("OrderAuthorisationEntity", "CoyId", typeof(string), false, true, false, true, (int)OrderAuthorisationFieldIndex.CoyId, 4, (byte)0, (byte)0);
			// OatAuthorised, OatGeneral and OatOwner are required bytes with precision 3, so each
			// must hold a value from 0 to 255.
			AddElementFieldInfo("OrderAuthorisationEntity", "OatAuthorised", typeof(byte), false, false, false, false, (int)OrderAuthorisationFieldIndex.OatAuthorised, 0, (byte)0, (byte)3);
			// OatDateAuth may be null, while OatUpdatedOn is required.
			AddElementFieldInfo("OrderAuthorisationEntity", "OatDateAuth", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)OrderAuthorisationFieldIndex.OatDateAuth, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuthorisationEntity", "OatGeneral", typeof(byte), false, false, false, false, (int)OrderAuthorisationFieldIndex.OatGeneral, 0, (byte)0, (byte)3);
			AddElementFieldInfo("OrderAuthorisationEntity", "OatId", typeof(string), true, false, false, false, (int)OrderAuthorisationFieldIndex.OatId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuthorisationEntity", "OatOwner", typeof(byte), false, false, false, false, (int)OrderAuthorisationFieldIndex.OatOwner, 0, (byte)0, (byte)3);
			AddElementFieldInfo("OrderAuthorisationEntity", "OatUpdatedBy", typeof(string), false, false, false, true, (int)OrderAuthorisationFieldIndex.OatUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuthorisationEntity", "OatUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderAuthorisationFieldIndex.OatUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuthorisationEntity", "OrdOrderNo", typeof(string), false, true, false, true, (int)OrderAuthorisationFieldIndex.OrdOrderNo, 20, (byte)0, (byte)0);
			// The field name string and the enum member are both spelled Roleidentifier here,
			// unlike RoleIdentifier in the audit log entities.
			AddElementFieldInfo("OrderAuthorisationEntity", "Roleidentifier", typeof(string), false, true, false, true, (int)OrderAuthorisationFieldIndex.Roleidentifier, 20, (byte)0, (byte)0);
			AddElementFieldInfo("OrderAuthorisationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderAuthorisationFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			// SecId allows 6 characters, may be null and is not flagged as a foreign key.
			AddElementFieldInfo("OrderAuthorisationEntity", "SecId", typeof(string), false, false, false, true, (int)OrderAuthorisationFieldIndex.SecId, 6, (byte)0, (byte)0);
			// UsrId allows 20 characters.
			AddElementFieldInfo("OrderAuthorisationEntity", "UsrId", typeof(string), false, true, false, true, (int)OrderAuthorisationFieldIndex.UsrId, 20, (byte)0, (byte)0);
		}

		/// <summary>Adds the element infos for the elements of the OrderDeliveryEntity entity</summary>
		private void InitOrderDeliveryEntityInfos()
		{
			// Keyed on OdvId. CmtId (6 characters) and DeaId (12) set the foreign key flag and are
			// required, TmdId sets it but is nullable, and OrdId is nullable with no key flag.
			AddFieldIndexEnumForElementName(typeof(OrderDeliveryFieldIndex), "OrderDeliveryEntity");
			AddElementFieldInfo("OrderDeliveryEntity", "CmtId", typeof(string), false, true, false, false, (int)OrderDeliveryFieldIndex.CmtId, 6, (byte)0, (byte)0);
			AddElementFieldInfo("OrderDeliveryEntity", "DeaId", typeof(string), false, true, false, false, (int)OrderDeliveryFieldIndex.DeaId, 12, (byte)0, (byte)0);
			// IsDeliveryFrom and OdvDeleted are nullable bools, so each can be true, false or
			// unset.
			AddElementFieldInfo("OrderDeliveryEntity", "IsDeliveryFrom", typeof(System.Nullable<bool>), false, false, false, true, (int)OrderDeliveryFieldIndex.IsDeliveryFrom, 0, (byte)0, (byte)0);
			// The expected and received dates are both nullable, so a delivery can be stored
			// before either is known.
			AddElementFieldInfo("OrderDeliveryEntity", "OdvDateExpected", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)OrderDeliveryFieldIndex.OdvDateExpected, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderDeliveryEntity", "OdvDateReceived", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)OrderDeliveryFieldIndex.OdvDateReceived, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderDeliveryEntity", "OdvDeleted", typeof(System.Nullable<bool>), false, false, false, true, (int)OrderDeliveryFieldIndex.OdvDeleted, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderDeliveryEntity", "OdvId", typeof(string), true, false, false, false, (int)OrderDeliveryFieldIndex.OdvId, 12, (byte)0, (byte)0);
			// OdvUpdatedBy and OdvUpdatedOn are both required.
			AddElementFieldInfo("OrderDeliveryEntity", "OdvUpdatedBy", typeof(string), false, false, false, false, (int)OrderDeliveryFieldIndex.OdvUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("OrderDeliveryEntity", "OdvUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderDeliveryFieldIndex.OdvUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderDeliveryEntity", "OrdId", typeof(string), false, false, false, true, (int)OrderDeliveryFieldIndex.OrdId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("OrderDeliveryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderDeliveryFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderDeliveryEntity", "TmdId", typeof(string), false, true, false, true, (int)OrderDeliveryFieldIndex.TmdId, 12, (byte)0, (byte)0);
		}

		/// <summary>Adds the element infos for the elements of the OrderFlightDetailEntity entity</summary>
		private void InitOrderFlightDetailEntityInfos()
		{
			// Keyed on OfdId. OtdId is the only foreign key field and it is nullable, so a flight
			// detail row need not link anywhere.
			AddFieldIndexEnumForElementName(typeof(OrderFlightDetailFieldIndex), "OrderFlightDetailEntity");
			// Arrival time, departure time and the flight number (10 characters) are required,
			// while the place names (50 characters) and codes (12) may be null.
			AddElementFieldInfo("OrderFlightDetailEntity", "OfdDateArv", typeof(System.DateTime), false, false, false, false, (int)OrderFlightDetailFieldIndex.OfdDateArv, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFlightDetailEntity", "OfdDateDep", typeof(System.DateTime), false, false, false, false, (int)OrderFlightDetailFieldIndex.OfdDateDep, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFlightDetailEntity", "OfdFlightNo", typeof(string), false, false, false, false, (int)OrderFlightDetailFieldIndex.OfdFlightNo, 10, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFlightDetailEntity", "OfdFrom", typeof(string), false, false, false, true, (int)OrderFlightDetailFieldIndex.OfdFrom, 50, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFlightDetailEntity", "OfdFromCode", typeof(string), false, false, false, true, (int)OrderFlightDetailFieldIndex.OfdFromCode, 12, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFlightDetailEntity", "OfdId", typeof(string), true, false, false, false, (int)OrderFlightDetailFieldIndex.OfdId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFlightDetailEntity", "OfdTo", typeof(string), false, false, false, true, (int)OrderFlightDetailFieldIndex.OfdTo, 50, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFlightDetailEntity", "OfdToCode", typeof(string), false, false, false, true, (int)OrderFlightDetailFieldIndex.OfdToCode, 12, (byte)0, (byte)0);
			// OfdUpdatedBy and OfdUpdatedOn are both required.
			AddElementFieldInfo("OrderFlightDetailEntity", "OfdUpdatedBy", typeof(string), false, false, false, false, (int)OrderFlightDetailFieldIndex.OfdUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFlightDetailEntity", "OfdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderFlightDetailFieldIndex.OfdUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFlightDetailEntity", "OtdId", typeof(string), false, true, false, true, (int)OrderFlightDetailFieldIndex.OtdId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFlightDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderFlightDetailFieldIndex.Rowguid, 0, (byte)0, (byte)0);
		}

		/// <summary>Adds the element infos for the elements of the OrderFreightCargoEntity entity</summary>
		private void InitOrderFreightCargoEntityInfos()
		{
			// Both OfhId and OrdId set the primary key flag, giving a two-field key in which
			// neither part may be null. Each pair of values identifies one row; only OfhId also
			// sets the foreign key flag.
			AddFieldIndexEnumForElementName(typeof(OrderFreightCargoFieldIndex), "OrderFreightCargoEntity");
			// OfcUpdatedBy may be null even though OfcUpdatedOn is required.
			AddElementFieldInfo("OrderFreightCargoEntity", "OfcUpdatedBy", typeof(string), false, false, false, true, (int)OrderFreightCargoFieldIndex.OfcUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFreightCargoEntity", "OfcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderFreightCargoFieldIndex.OfcUpdatedOn, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFreightCargoEntity", "OfhId", typeof(string), true, true, false, false, (int)OrderFreightCargoFieldIndex.OfhId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFreightCargoEntity", "OrdId", typeof(string), true, false, false, false, (int)OrderFreightCargoFieldIndex.OrdId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFreightCargoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderFreightCargoFieldIndex.Rowguid, 0, (byte)0, (byte)0);
		}

		/// <summary>Adds the element infos for the elements of the OrderFreightDetailEntity entity</summary>
		private void InitOrderFreightDetailEntityInfos()
		{
			// Keyed on OtdId. OfhId and TmdId set the foreign key flag and are both nullable, so a
			// freight detail can exist with no header link.
			AddFieldIndexEnumForElementName(typeof(OrderFreightDetailFieldIndex), "OrderFreightDetailEntity");
			AddElementFieldInfo("OrderFreightDetailEntity", "OfhId", typeof(string), false, true, false, true, (int)OrderFreightDetailFieldIndex.OfhId, 12, (byte)0, (byte)0);
			// The house and master air waybill fields each allow 20 characters and may be null.
			AddElementFieldInfo("OrderFreightDetailEntity", "OtdHouseAwb", typeof(string), false, false, false, true, (int)OrderFreightDetailFieldIndex.OtdHouseAwb, 20, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFreightDetailEntity", "OtdId", typeof(string), true, false, false, false, (int)OrderFreightDetailFieldIndex.OtdId, 12, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFreightDetailEntity", "OtdMasterAwb", typeof(string), false, false, false, true, (int)OrderFreightDetailFieldIndex.OtdMasterAwb, 20, (byte)0, (byte)0);
			// OtdNotes allows 1000 characters and may be null.
			AddElementFieldInfo("OrderFreightDetailEntity", "OtdNotes", typeof(string), false, false, false, true, (int)OrderFreightDetailFieldIndex.OtdNotes, 1000, (byte)0, (byte)0);
			// OtdPieces is a nullable int with precision 10.
			AddElementFieldInfo("OrderFreightDetailEntity", "OtdPieces", typeof(System.Nullable<int>), false, false, false, true, (int)OrderFreightDetailFieldIndex.OtdPieces, 0, (byte)0, (byte)10);
			// OtdTotalCbm uses scale 2 and precision 18, unlike the (4, 19) pair elsewhere: 16
			// digits before the point and 2 after, so the largest value is 9999999999999999.99. A
			// value such as 1.234 must be rounded to two places.
			AddElementFieldInfo("OrderFreightDetailEntity", "OtdTotalCbm", typeof(System.Nullable<decimal>), false, false, false, true, (int)OrderFreightDetailFieldIndex.OtdTotalCbm, 0, (byte)2, (byte)18);
			AddElementFieldInfo("OrderFreightDetailEntity", "OtdUpdatedBy", typeof(string), false, false, false, false, (int)OrderFreightDetailFieldIndex.OtdUpdatedBy, 20, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFreightDetailEntity", "OtdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderFreightDetailFieldIndex.OtdUpdatedOn, 0, (byte)0, (byte)0);
			// OtdWeight uses scale 4 and precision 19, keeping four decimal places.
			AddElementFieldInfo("OrderFreightDetailEntity", "OtdWeight", typeof(System.Nullable<decimal>), false, false, false, true, (int)OrderFreightDetailFieldIndex.OtdWeight, 0, (byte)4, (byte)19);
			AddElementFieldInfo("OrderFreightDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderFreightDetailFieldIndex.Rowguid, 0, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFreightDetailEntity", "TmdId", typeof(string), false, true, false, true, (int)OrderFreightDetailFieldIndex.TmdId, 12, (byte)0, (byte)0);
		}

		/// <summary>Adds the element infos for the elements of the OrderFreightHeaderEntity entity</summary>
		private void InitOrderFreightHeaderEntityInfos()
		{
			// Keyed on OfhId, a required 12-character string. OfhFrom is the only foreign key
			// field and it is nullable.
			AddFieldIndexEnumForElementName(typeof(OrderFreightHeaderFieldIndex), "OrderFreightHeaderEntity");
			// CoyId here allows 5 characters and may be null.
			AddElementFieldInfo("OrderFreightHeaderEntity", "CoyId", typeof(string), false, false, false, true, (int)OrderFreightHeaderFieldIndex.CoyId, 5, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFreightHeaderEntity", "OfhFrom", typeof(string), false, true, false, true, (int)OrderFreightHeaderFieldIndex.OfhFrom, 12, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFreightHeaderEntity", "OfhId", typeof(string), true, false, false, false, (int)OrderFreightHeaderFieldIndex.OfhId, 12, (byte)0, (byte)0);
			// OfhUpdatedBy allows 50 characters and may be null, while OfhUpdatedOn is required.
			AddElementFieldInfo("OrderFreightHeaderEntity", "OfhUpdatedBy", typeof(string), false, false, false, true, (int)OrderFreightHeaderFieldIndex.OfhUpdatedBy, 50, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFreightHeaderEntity", "OfhUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderFreightHeaderFieldIndex.OfhUpdatedOn, 0, (byte)0, (byte)0);
			// OrdOrderNo allows 20 characters, may be null and does not set the foreign key flag
			// in this entity.
			AddElementFieldInfo("OrderFreightHeaderEntity", "OrdOrderNo", typeof(string), false, false, false, true, (int)OrderFreightHeaderFieldIndex.OrdOrderNo, 20, (byte)0, (byte)0);
			AddElementFieldInfo("OrderFreightHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderFreightHeaderFieldIndex.Rowguid, 0, (byte)0, (byte)0);
		}
	}
}
