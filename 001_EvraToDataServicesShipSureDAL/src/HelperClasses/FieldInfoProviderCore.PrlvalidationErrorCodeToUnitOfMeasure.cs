/*
 * Registers column metadata for twelve entities with the LLBLGen Pro field-info provider this
 * class derives from. Each private Init method works in two steps: it first links an element name
 * to its field-index enum, then adds one field info per field. Every AddElementFieldInfo call
 * passes the element name, field name and .NET type, then four flags (primary key, foreign key,
 * read-only, nullable), then the enum member cast to int, and last the maximum length, scale and
 * precision. The element-name string acts as the key joining those calls, so it has to be spelled
 * identically in every call of one method. No method reads what another registered; each touches
 * only its own element name.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Implements the information provider for the objects which are present in the actual sourcecode.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase {

		#region Init infos

		#region Init of the PrlvalidationErrorCodeEntityInfos
		/// <summary>Inits PrlvalidationErrorCodeEntity's FieldInfo objects</summary>
		private void InitPrlvalidationErrorCodeEntityInfos() { 
			// Links "PrlvalidationErrorCodeEntity" to PrlvalidationErrorCodeFieldIndex before any
			// field is added, so the int indexes passed in the lines below are read against that
			// enum. The same register-enum-then-add-fields pattern repeats in every method of this
			// class.
			AddFieldIndexEnumForElementName(typeof(PrlvalidationErrorCodeFieldIndex), "PrlvalidationErrorCodeEntity");
			// After the type come, in order, the primary-key, foreign-key, read-only and nullable
			// flags, then the field index, max length, scale and precision. PveActive is a
			// required bool, so all four flags are false and the three size values stay 0. In this
			// class, lengths are set only for string and byte[] fields.
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "PveActive", typeof(System.Boolean), false, false, false, false, (int)PrlvalidationErrorCodeFieldIndex.PveActive, 0, 0, 0);
			// The Nullable<int> type pairs with the nullable flag set to true. Precision 10
			// matches the ten digits of int's largest value, 2,147,483,647, and the scale is 0
			// because integers have no fractional digits.
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "PveAppliedTo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PrlvalidationErrorCodeFieldIndex.PveAppliedTo, 0, 0, 10);
			// Creator and updater names such as PveCreatedBy are required strings capped at 20
			// characters. The field info reports that 20 as the column's maximum length.
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "PveCreatedBy", typeof(System.String), false, false, false, false, (int)PrlvalidationErrorCodeFieldIndex.PveCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "PveCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PrlvalidationErrorCodeFieldIndex.PveCreatedOn, 0, 0, 0);
			// The display name and error code share a 256-character limit and are both nullable,
			// so an error-code row can be stored without either of them.
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "PveDisplayName", typeof(System.String), false, false, false, true, (int)PrlvalidationErrorCodeFieldIndex.PveDisplayName, 256, 0, 0);
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "PveErrorCode", typeof(System.String), false, false, false, true, (int)PrlvalidationErrorCodeFieldIndex.PveErrorCode, 256, 0, 0);
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "PveErrorDescription", typeof(System.String), false, false, false, true, (int)PrlvalidationErrorCodeFieldIndex.PveErrorDescription, 1024, 0, 0);
			// The first flag makes PveId this entity's only primary key, a required 12-character
			// string. Most entities in this class key on a 12-character string id like this one;
			// the exceptions are noted at their own key lines.
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "PveId", typeof(System.String), true, false, false, false, (int)PrlvalidationErrorCodeFieldIndex.PveId, 12, 0, 0);
			// A maximum length of 2147483647, which is int.MaxValue, places no practical cap on
			// this text. The same value appears on the other long text fields and on SitLogo's
			// bytes.
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "PveInstructionToResolve", typeof(System.String), false, false, false, true, (int)PrlvalidationErrorCodeFieldIndex.PveInstructionToResolve, 2147483647, 0, 0);
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "PveIsWarning", typeof(System.Boolean), false, false, false, false, (int)PrlvalidationErrorCodeFieldIndex.PveIsWarning, 0, 0, 0);
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "PveUpdatedBy", typeof(System.String), false, false, false, false, (int)PrlvalidationErrorCodeFieldIndex.PveUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "PveUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PrlvalidationErrorCodeFieldIndex.PveUpdatedOn, 0, 0, 0);
			// Rowguid is a required Guid in every entity registered here and never carries a key
			// flag. The entity's identity therefore rests on PveId, not on Rowguid.
			AddElementFieldInfo("PrlvalidationErrorCodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PrlvalidationErrorCodeFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region Init of the QuestionnaireLibraryEntityInfos
		/// <summary>Inits QuestionnaireLibraryEntity's FieldInfo objects</summary>
		private void InitQuestionnaireLibraryEntityInfos() { 
			AddFieldIndexEnumForElementName(typeof(QuestionnaireLibraryFieldIndex), "QuestionnaireLibraryEntity");
			// The calls are ordered by field name rather than by enum position; the cast enum
			// member, not the call order, supplies each field's index. IalIdType has the
			// foreign-key flag and is not nullable, so unlike QalId and VlkIdSource it must always
			// hold a value.
			AddElementFieldInfo("QuestionnaireLibraryEntity", "IalIdType", typeof(System.String), false, true, false, false, (int)QuestionnaireLibraryFieldIndex.IalIdType, 12, 0, 0);
			AddElementFieldInfo("QuestionnaireLibraryEntity", "MlaIdRiskFactor", typeof(System.String), false, false, false, true, (int)QuestionnaireLibraryFieldIndex.MlaIdRiskFactor, 12, 0, 0);
			// QalId has both the foreign-key and the nullable flag set, so this reference may be
			// left empty.
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QalId", typeof(System.String), false, true, false, true, (int)QuestionnaireLibraryFieldIndex.QalId, 12, 0, 0);
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QudCreatedBy", typeof(System.String), false, false, false, false, (int)QuestionnaireLibraryFieldIndex.QudCreatedBy, 20, 0, 0);
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QudCreatedOn", typeof(System.DateTime), false, false, false, false, (int)QuestionnaireLibraryFieldIndex.QudCreatedOn, 0, 0, 0);
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QudDeleted", typeof(System.Boolean), false, false, false, false, (int)QuestionnaireLibraryFieldIndex.QudDeleted, 0, 0, 0);
			// QudDescription is required even though its length is unbounded, while QudRemarks has
			// the same length and is nullable. Size and nullability are declared independently of
			// each other.
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QudDescription", typeof(System.String), false, false, false, false, (int)QuestionnaireLibraryFieldIndex.QudDescription, 2147483647, 0, 0);
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QudHint", typeof(System.String), false, false, false, true, (int)QuestionnaireLibraryFieldIndex.QudHint, 2000, 0, 0);
			// QudId is the primary key. Across this class no field is marked as both primary key
			// and foreign key, and none is marked read-only.
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QudId", typeof(System.String), true, false, false, false, (int)QuestionnaireLibraryFieldIndex.QudId, 12, 0, 0);
			// Because its type is a nullable bool, QudIsSystemGenerated has three possible states:
			// true, false or null.
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QudIsSystemGenerated", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)QuestionnaireLibraryFieldIndex.QudIsSystemGenerated, 0, 0, 0);
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QudParam1", typeof(System.String), false, false, false, true, (int)QuestionnaireLibraryFieldIndex.QudParam1, 1500, 0, 0);
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QudReferenceNo", typeof(System.String), false, false, false, true, (int)QuestionnaireLibraryFieldIndex.QudReferenceNo, 20, 0, 0);
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QudRemarks", typeof(System.String), false, false, false, true, (int)QuestionnaireLibraryFieldIndex.QudRemarks, 2147483647, 0, 0);
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QudUpdatedBy", typeof(System.String), false, false, false, false, (int)QuestionnaireLibraryFieldIndex.QudUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("QuestionnaireLibraryEntity", "QudUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)QuestionnaireLibraryFieldIndex.QudUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("QuestionnaireLibraryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)QuestionnaireLibraryFieldIndex.Rowguid, 0, 0, 0);
			// VlkIdSource is this entity's third foreign key and, like QalId, it is nullable.
			AddElementFieldInfo("QuestionnaireLibraryEntity", "VlkIdSource", typeof(System.String), false, true, false, true, (int)QuestionnaireLibraryFieldIndex.VlkIdSource, 12, 0, 0);
		}
		#endregion

		#region Init of the QueueRequestEntityInfos
		/// <summary>Inits QueueRequestEntity's FieldInfo objects</summary>
		private void InitQueueRequestEntityInfos() { 
			// Registers QueueRequestFieldIndex for "QueueRequestEntity". The field calls that
			// follow index into this enum.
			AddFieldIndexEnumForElementName(typeof(QueueRequestFieldIndex), "QueueRequestEntity");
			// In this entity every field except QrId and Rowguid is nullable, including CreatedOn.
			// A queue row can therefore be stored with little more than its key and its Rowguid.
			AddElementFieldInfo("QueueRequestEntity", "CorrelationId", typeof(System.String), false, false, false, true, (int)QueueRequestFieldIndex.CorrelationId, 250, 0, 0);
			AddElementFieldInfo("QueueRequestEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)QueueRequestFieldIndex.CreatedOn, 0, 0, 0);
			AddElementFieldInfo("QueueRequestEntity", "Destination", typeof(System.String), false, false, false, true, (int)QueueRequestFieldIndex.Destination, 250, 0, 0);
			// ExceptionDetail is limited to 250 characters here, while TaskMessageEntity allows
			// 1024 for a field with the same name. Each entity declares its own lengths.
			AddElementFieldInfo("QueueRequestEntity", "ExceptionDetail", typeof(System.String), false, false, false, true, (int)QueueRequestFieldIndex.ExceptionDetail, 250, 0, 0);
			AddElementFieldInfo("QueueRequestEntity", "IsQueued", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)QueueRequestFieldIndex.IsQueued, 0, 0, 0);
			// Message uses the int.MaxValue length, so the message body has no practical size cap.
			AddElementFieldInfo("QueueRequestEntity", "Message", typeof(System.String), false, false, false, true, (int)QueueRequestFieldIndex.Message, 2147483647, 0, 0);
			// QrId, a required 12-character string, is the only primary key of this entity.
			AddElementFieldInfo("QueueRequestEntity", "QrId", typeof(System.String), true, false, false, false, (int)QueueRequestFieldIndex.QrId, 12, 0, 0);
			AddElementFieldInfo("QueueRequestEntity", "QueueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)QueueRequestFieldIndex.QueueDate, 0, 0, 0);
			AddElementFieldInfo("QueueRequestEntity", "RequestType", typeof(System.String), false, false, false, true, (int)QueueRequestFieldIndex.RequestType, 250, 0, 0);
			AddElementFieldInfo("QueueRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)QueueRequestFieldIndex.Rowguid, 0, 0, 0);
			// SitId, UllId and UsrId are 12-character strings but carry no foreign-key flag, so
			// the provider records them as plain fields.
			AddElementFieldInfo("QueueRequestEntity", "SitId", typeof(System.String), false, false, false, true, (int)QueueRequestFieldIndex.SitId, 12, 0, 0);
			AddElementFieldInfo("QueueRequestEntity", "Source", typeof(System.String), false, false, false, true, (int)QueueRequestFieldIndex.Source, 250, 0, 0);
			// SourceHost and SourceServerName allow 500 characters each, twice the 250 used for
			// Source and Destination.
			AddElementFieldInfo("QueueRequestEntity", "SourceHost", typeof(System.String), false, false, false, true, (int)QueueRequestFieldIndex.SourceHost, 500, 0, 0);
			AddElementFieldInfo("QueueRequestEntity", "SourceServerName", typeof(System.String), false, false, false, true, (int)QueueRequestFieldIndex.SourceServerName, 500, 0, 0);
			AddElementFieldInfo("QueueRequestEntity", "UllId", typeof(System.String), false, false, false, true, (int)QueueRequestFieldIndex.UllId, 12, 0, 0);
			AddElementFieldInfo("QueueRequestEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)QueueRequestFieldIndex.UpdatedOn, 0, 0, 0);
			// UserEmailId is a nullable string of up to 100 characters, the same length
			// TaskMessageEntity gives its own UserEmailId.
			AddElementFieldInfo("QueueRequestEntity", "UserEmailId", typeof(System.String), false, false, false, true, (int)QueueRequestFieldIndex.UserEmailId, 100, 0, 0);
			AddElementFieldInfo("QueueRequestEntity", "UsrId", typeof(System.String), false, false, false, true, (int)QueueRequestFieldIndex.UsrId, 12, 0, 0);
		}
		#endregion

		#region Init of the Regs4ShipsFeedEntityInfos
		/// <summary>Inits Regs4ShipsFeedEntity's FieldInfo objects</summary>
		private void InitRegs4ShipsFeedEntityInfos() { 
			AddFieldIndexEnumForElementName(typeof(Regs4ShipsFeedFieldIndex), "Regs4ShipsFeedEntity");
			// RfsId is the primary key, but it is 20 characters long rather than the 12 used by
			// most ids in this class.
			AddElementFieldInfo("Regs4ShipsFeedEntity", "RfsId", typeof(System.String), true, false, false, false, (int)Regs4ShipsFeedFieldIndex.RfsId, 20, 0, 0);
			// RfsPublishedDt is required, while the title, summary and url are all nullable. A
			// feed row therefore needs only its id, its publish date and its Rowguid.
			AddElementFieldInfo("Regs4ShipsFeedEntity", "RfsPublishedDt", typeof(System.DateTime), false, false, false, false, (int)Regs4ShipsFeedFieldIndex.RfsPublishedDt, 0, 0, 0);
			AddElementFieldInfo("Regs4ShipsFeedEntity", "RfsSummary", typeof(System.String), false, false, false, true, (int)Regs4ShipsFeedFieldIndex.RfsSummary, 1000, 0, 0);
			AddElementFieldInfo("Regs4ShipsFeedEntity", "RfsTitle", typeof(System.String), false, false, false, true, (int)Regs4ShipsFeedFieldIndex.RfsTitle, 200, 0, 0);
			// The URL is capped at 500 characters, the summary at 1000 and the title at 200.
			AddElementFieldInfo("Regs4ShipsFeedEntity", "RfsUrl", typeof(System.String), false, false, false, true, (int)Regs4ShipsFeedFieldIndex.RfsUrl, 500, 0, 0);
			AddElementFieldInfo("Regs4ShipsFeedEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)Regs4ShipsFeedFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region Init of the SecSubModuleEntityInfos
		/// <summary>Inits SecSubModuleEntity's FieldInfo objects</summary>
		private void InitSecSubModuleEntityInfos() { 
			AddFieldIndexEnumForElementName(typeof(SecSubModuleFieldIndex), "SecSubModuleEntity");
			// ModuleIdentifier is a nullable 20-character foreign key, so a sub-module row may
			// exist without it.
			AddElementFieldInfo("SecSubModuleEntity", "ModuleIdentifier", typeof(System.String), false, true, false, true, (int)SecSubModuleFieldIndex.ModuleIdentifier, 20, 0, 0);
			AddElementFieldInfo("SecSubModuleEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SecSubModuleFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("SecSubModuleEntity", "SsmCreatedBy", typeof(System.String), false, false, false, false, (int)SecSubModuleFieldIndex.SsmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("SecSubModuleEntity", "SsmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)SecSubModuleFieldIndex.SsmCreatedOn, 0, 0, 0);
			// SsmDeleted is a required bool, so every row holds an explicit true or false.
			AddElementFieldInfo("SecSubModuleEntity", "SsmDeleted", typeof(System.Boolean), false, false, false, false, (int)SecSubModuleFieldIndex.SsmDeleted, 0, 0, 0);
			// SsmId is the sub-module's primary key, a required 12-character string.
			AddElementFieldInfo("SecSubModuleEntity", "SsmId", typeof(System.String), true, false, false, false, (int)SecSubModuleFieldIndex.SsmId, 12, 0, 0);
			AddElementFieldInfo("SecSubModuleEntity", "SsmName", typeof(System.String), false, false, false, true, (int)SecSubModuleFieldIndex.SsmName, 255, 0, 0);
			// SsmType is a nullable int with the usual precision of 10.
			AddElementFieldInfo("SecSubModuleEntity", "SsmType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SecSubModuleFieldIndex.SsmType, 0, 0, 10);
			AddElementFieldInfo("SecSubModuleEntity", "SsmUpdatedBy", typeof(System.String), false, false, false, false, (int)SecSubModuleFieldIndex.SsmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("SecSubModuleEntity", "SsmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SecSubModuleFieldIndex.SsmUpdatedOn, 0, 0, 0);
			// SsmVesselQuery is nullable and uses the int.MaxValue length, so any amount of query
			// text fits.
			AddElementFieldInfo("SecSubModuleEntity", "SsmVesselQuery", typeof(System.String), false, false, false, true, (int)SecSubModuleFieldIndex.SsmVesselQuery, 2147483647, 0, 0);
		}
		#endregion

		#region Init of the SettingsEntityInfos
		/// <summary>Inits SettingsEntity's FieldInfo objects</summary>
		private void InitSettingsEntityInfos() { 
			// Registers SettingsFieldIndex for "SettingsEntity", which has more fields than any
			// other entity in this class except SiteInfoEntity.
			AddFieldIndexEnumForElementName(typeof(SettingsFieldIndex), "SettingsEntity");
			AddElementFieldInfo("SettingsEntity", "B2BUrl", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.B2BUrl, 250, 0, 0);
			// The decimal fields here use scale 4 and precision 19, meaning 19 digits in total
			// with 4 after the decimal point. That leaves 15 digits before the point, so the
			// largest magnitude is 999,999,999,999,999.9999.
			AddElementFieldInfo("SettingsEntity", "StgAccrualLimit", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SettingsFieldIndex.StgAccrualLimit, 0, 4, 19);
			AddElementFieldInfo("SettingsEntity", "StgApprovalDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SettingsFieldIndex.StgApprovalDate, 0, 0, 0);
			// StgAuthCost uses the same decimal sizing but is required, unlike the nullable limit
			// and cost fields around it.
			AddElementFieldInfo("SettingsEntity", "StgAuthCost", typeof(System.Decimal), false, false, false, false, (int)SettingsFieldIndex.StgAuthCost, 0, 4, 19);
			AddElementFieldInfo("SettingsEntity", "StgChartCode", typeof(System.String), false, false, false, false, (int)SettingsFieldIndex.StgChartCode, 12, 0, 0);
			// Byte fields carry precision 3, the digit count of byte's maximum value, 255.
			// StgEvolveSupp is required.
			AddElementFieldInfo("SettingsEntity", "StgEvolveSupp", typeof(System.Byte), false, false, false, false, (int)SettingsFieldIndex.StgEvolveSupp, 0, 0, 3);
			AddElementFieldInfo("SettingsEntity", "StgExactEquipment", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SettingsFieldIndex.StgExactEquipment, 0, 0, 10);
			AddElementFieldInfo("SettingsEntity", "StgExactPart", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SettingsFieldIndex.StgExactPart, 0, 0, 10);
			AddElementFieldInfo("SettingsEntity", "StgFaxPrefix", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.StgFaxPrefix, 20, 0, 0);
			AddElementFieldInfo("SettingsEntity", "StgFreightCode", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.StgFreightCode, 12, 0, 0);
			AddElementFieldInfo("SettingsEntity", "StgFreightLimit", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SettingsFieldIndex.StgFreightLimit, 0, 4, 19);
			AddElementFieldInfo("SettingsEntity", "StgGraphicalcomms", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SettingsFieldIndex.StgGraphicalcomms, 0, 0, 0);
			AddElementFieldInfo("SettingsEntity", "StgIamapprovalDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SettingsFieldIndex.StgIamapprovalDate, 0, 0, 0);
			// StgId is the settings entity's primary key, a required 12-character string.
			AddElementFieldInfo("SettingsEntity", "StgId", typeof(System.String), true, false, false, false, (int)SettingsFieldIndex.StgId, 12, 0, 0);
			AddElementFieldInfo("SettingsEntity", "StgInvoiceHigh", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SettingsFieldIndex.StgInvoiceHigh, 0, 0, 10);
			AddElementFieldInfo("SettingsEntity", "StgIssueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SettingsFieldIndex.StgIssueDate, 0, 0, 0);
			AddElementFieldInfo("SettingsEntity", "StgMincost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SettingsFieldIndex.StgMincost, 0, 4, 19);
			AddElementFieldInfo("SettingsEntity", "StgNoInvoiceDays", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SettingsFieldIndex.StgNoInvoiceDays, 0, 0, 10);
			AddElementFieldInfo("SettingsEntity", "StgNoPricePo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SettingsFieldIndex.StgNoPricePo, 0, 0, 10);
			AddElementFieldInfo("SettingsEntity", "StgOrdInvBal", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SettingsFieldIndex.StgOrdInvBal, 0, 0, 10);
			AddElementFieldInfo("SettingsEntity", "StgPriceCompare", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.StgPriceCompare, 50, 0, 0);
			// Both safety codes are required strings of up to 20 characters.
			AddElementFieldInfo("SettingsEntity", "StgSafetyCodeServicing", typeof(System.String), false, false, false, false, (int)SettingsFieldIndex.StgSafetyCodeServicing, 20, 0, 0);
			AddElementFieldInfo("SettingsEntity", "StgSafetyCodeStores", typeof(System.String), false, false, false, false, (int)SettingsFieldIndex.StgSafetyCodeStores, 20, 0, 0);
			// StgSatPrefix is required and capped at 6 characters, the shortest string limit in
			// this entity.
			AddElementFieldInfo("SettingsEntity", "StgSatPrefix", typeof(System.String), false, false, false, false, (int)SettingsFieldIndex.StgSatPrefix, 6, 0, 0);
			AddElementFieldInfo("SettingsEntity", "StgTelexPrefix", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.StgTelexPrefix, 20, 0, 0);
			AddElementFieldInfo("SettingsEntity", "StgUpdatedBy", typeof(System.String), false, false, false, false, (int)SettingsFieldIndex.StgUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("SettingsEntity", "StgUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SettingsFieldIndex.StgUpdatedOn, 0, 0, 0);
			// The three VAT code fields share the 12-character limit and are all nullable.
			AddElementFieldInfo("SettingsEntity", "StgVatcode", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.StgVatcode, 12, 0, 0);
			AddElementFieldInfo("SettingsEntity", "StgVatcode2", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.StgVatcode2, 12, 0, 0);
			AddElementFieldInfo("SettingsEntity", "StgVatcode3", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.StgVatcode3, 12, 0, 0);
			AddElementFieldInfo("SettingsEntity", "StgVatdate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SettingsFieldIndex.StgVatdate, 0, 0, 0);
		}
		#endregion

		#region Init of the SiteInfoEntityInfos
		/// <summary>Inits SiteInfoEntity's FieldInfo objects</summary>
		private void InitSiteInfoEntityInfos() { 
			// Registers SiteInfoFieldIndex for "SiteInfoEntity", which has the most fields of any
			// entity in this class.
			AddFieldIndexEnumForElementName(typeof(SiteInfoFieldIndex), "SiteInfoEntity");
			// SitAccountsOmnidocs is a nullable byte with precision 3, whereas the byte fields
			// that follow are required.
			AddElementFieldInfo("SiteInfoEntity", "SitAccountsOmnidocs", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)SiteInfoFieldIndex.SitAccountsOmnidocs, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitAdag", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitAdag, 30, 0, 0);
			// SitCaseSetting holds at most one character.
			AddElementFieldInfo("SiteInfoEntity", "SitCaseSetting", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitCaseSetting, 1, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitCentralbankid", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitCentralbankid, 4, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitCloudServer", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitCloudServer, 255, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitDevEnviron", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitDevEnviron, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitDirectLogon", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitDirectLogon, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitDomain", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitDomain, 15, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitExpire", typeof(System.DateTime), false, false, false, false, (int)SiteInfoFieldIndex.SitExpire, 0, 0, 0);
			// SitId is a required 20-character string but carries no key flag. In this entity the
			// primary-key flag is set on SitLocCode instead.
			AddElementFieldInfo("SiteInfoEntity", "SitId", typeof(System.String), false, false, false, false, (int)SiteInfoFieldIndex.SitId, 20, 0, 0);
			// SitLocCode, a required 4-character string, is SiteInfoEntity's primary key, so
			// key-based access goes through it rather than through SitId.
			AddElementFieldInfo("SiteInfoEntity", "SitLocCode", typeof(System.String), true, false, false, false, (int)SiteInfoFieldIndex.SitLocCode, 4, 0, 0);
			// SitLogo is the only byte[] field in this class. Its int.MaxValue length leaves the
			// binary size uncapped, and the field may be null.
			AddElementFieldInfo("SiteInfoEntity", "SitLogo", typeof(System.Byte[]), false, false, false, true, (int)SiteInfoFieldIndex.SitLogo, 2147483647, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitManAgreem", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitManAgreem, 200, 0, 0);
			// SitModAlert through SitModVessAcc are eleven required byte fields, each with
			// precision 3. Together with SitDevEnviron and SitDirectLogon, they make up every
			// required byte in this entity.
			AddElementFieldInfo("SiteInfoEntity", "SitModAlert", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitModAlert, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitModBud", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitModBud, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitModChart", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitModChart, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitModCmpAcc", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitModCmpAcc, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitModCrew", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitModCrew, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitModInvStock", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitModInvStock, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitModMca", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitModMca, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitModPlanMaint", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitModPlanMaint, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitModPo", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitModPo, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitModShipMan", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitModShipMan, 0, 0, 3);
			AddElementFieldInfo("SiteInfoEntity", "SitModVessAcc", typeof(System.Byte), false, false, false, false, (int)SiteInfoFieldIndex.SitModVessAcc, 0, 0, 3);
			// SitName, at 60 characters, is one of only four required strings in this entity,
			// together with SitId, SitLocCode and SitType.
			AddElementFieldInfo("SiteInfoEntity", "SitName", typeof(System.String), false, false, false, false, (int)SiteInfoFieldIndex.SitName, 60, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitRemoteUpdateDir", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitRemoteUpdateDir, 100, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitReplicatorPassword", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitReplicatorPassword, 10, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitRepLocation", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitRepLocation, 200, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitSerialNo", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitSerialNo, 20, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitServerName", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitServerName, 60, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitShipsure2RepLocation", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitShipsure2RepLocation, 255, 0, 0);
			// SitShortCode holds at most two characters.
			AddElementFieldInfo("SiteInfoEntity", "SitShortCode", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitShortCode, 2, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitSsrepVer", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitSsrepVer, 20, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitSsver", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitSsver, 20, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitType", typeof(System.String), false, false, false, false, (int)SiteInfoFieldIndex.SitType, 20, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitUpdatedBy", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitUpdatedBy, 20, 0, 0);
			// SitUpdatedOn is nullable here, as it also is in QueueRequestEntity and
			// UnitOfMeasureEntity. In the other entities that record an update time, that field is
			// required.
			AddElementFieldInfo("SiteInfoEntity", "SitUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SiteInfoFieldIndex.SitUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitValKey", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitValKey, 50, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitVesselUserDefaultPassword", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitVesselUserDefaultPassword, 20, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitVsburl", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitVsburl, 256, 0, 0);
			AddElementFieldInfo("SiteInfoEntity", "SitVshp", typeof(System.String), false, false, false, true, (int)SiteInfoFieldIndex.SitVshp, 4, 0, 0);
		}
		#endregion

		#region Init of the TaskMessageEntityInfos
		/// <summary>Inits TaskMessageEntity's FieldInfo objects</summary>
		private void InitTaskMessageEntityInfos() { 
			// Registers TaskMessageFieldIndex for "TaskMessageEntity". The field calls that follow
			// index into this enum.
			AddFieldIndexEnumForElementName(typeof(TaskMessageFieldIndex), "TaskMessageEntity");
			AddElementFieldInfo("TaskMessageEntity", "DestHost", typeof(System.String), false, false, false, true, (int)TaskMessageFieldIndex.DestHost, 500, 0, 0);
			AddElementFieldInfo("TaskMessageEntity", "DestServerName", typeof(System.String), false, false, false, true, (int)TaskMessageFieldIndex.DestServerName, 500, 0, 0);
			// ExceptionDetail is nullable and allows up to 1024 characters in this entity.
			AddElementFieldInfo("TaskMessageEntity", "ExceptionDetail", typeof(System.String), false, false, false, true, (int)TaskMessageFieldIndex.ExceptionDetail, 1024, 0, 0);
			AddElementFieldInfo("TaskMessageEntity", "FriendlyFileName", typeof(System.String), false, false, false, true, (int)TaskMessageFieldIndex.FriendlyFileName, 250, 0, 0);
			AddElementFieldInfo("TaskMessageEntity", "GeneratedFilename", typeof(System.String), false, false, false, true, (int)TaskMessageFieldIndex.GeneratedFilename, 250, 0, 0);
			// MessageContent is required, as are MessageDate and Success below it. Every task
			// message therefore stores its text, its time and its outcome.
			AddElementFieldInfo("TaskMessageEntity", "MessageContent", typeof(System.String), false, false, false, false, (int)TaskMessageFieldIndex.MessageContent, 1024, 0, 0);
			AddElementFieldInfo("TaskMessageEntity", "MessageDate", typeof(System.DateTime), false, false, false, false, (int)TaskMessageFieldIndex.MessageDate, 0, 0, 0);
			AddElementFieldInfo("TaskMessageEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)TaskMessageFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("TaskMessageEntity", "Success", typeof(System.Boolean), false, false, false, false, (int)TaskMessageFieldIndex.Success, 0, 0, 0);
			// TaskMessageId is a Guid primary key, the only key in this class that is not a
			// string. The Rowguid beside it is a separate required Guid without a key flag.
			AddElementFieldInfo("TaskMessageEntity", "TaskMessageId", typeof(System.Guid), true, false, false, false, (int)TaskMessageFieldIndex.TaskMessageId, 0, 0, 0);
			AddElementFieldInfo("TaskMessageEntity", "UllId", typeof(System.String), false, false, false, true, (int)TaskMessageFieldIndex.UllId, 12, 0, 0);
			AddElementFieldInfo("TaskMessageEntity", "UserEmailId", typeof(System.String), false, false, false, true, (int)TaskMessageFieldIndex.UserEmailId, 100, 0, 0);
			// UserId allows 20 characters, while UllId above is limited to 12.
			AddElementFieldInfo("TaskMessageEntity", "UserId", typeof(System.String), false, false, false, true, (int)TaskMessageFieldIndex.UserId, 20, 0, 0);
		}
		#endregion

		#region Init of the TemplateEntityInfos
		/// <summary>Inits TemplateEntity's FieldInfo objects</summary>
		private void InitTemplateEntityInfos() { 
			// Registers TemplateFieldIndex. TemplateEntity has only three fields: Name, Rowguid
			// and TemplateId.
			AddFieldIndexEnumForElementName(typeof(TemplateFieldIndex), "TemplateEntity");
			AddElementFieldInfo("TemplateEntity", "Name", typeof(System.String), false, false, false, true, (int)TemplateFieldIndex.Name, 50, 0, 0);
			AddElementFieldInfo("TemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)TemplateFieldIndex.Rowguid, 0, 0, 0);
			// TemplateId is the template's primary key, a required 12-character string.
			AddElementFieldInfo("TemplateEntity", "TemplateId", typeof(System.String), true, false, false, false, (int)TemplateFieldIndex.TemplateId, 12, 0, 0);
		}
		#endregion

		#region Init of the TemplateItemEntityInfos
		/// <summary>Inits TemplateItemEntity's FieldInfo objects</summary>
		private void InitTemplateItemEntityInfos() { 
			AddFieldIndexEnumForElementName(typeof(TemplateItemFieldIndex), "TemplateItemEntity");
			AddElementFieldInfo("TemplateItemEntity", "Name", typeof(System.String), false, false, false, true, (int)TemplateItemFieldIndex.Name, 50, 0, 0);
			AddElementFieldInfo("TemplateItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)TemplateItemFieldIndex.Rowguid, 0, 0, 0);
			// This TemplateId has the foreign-key flag and is nullable, so a template item can be
			// stored without one. It shares its name and its 12-character length with
			// TemplateEntity's key.
			AddElementFieldInfo("TemplateItemEntity", "TemplateId", typeof(System.String), false, true, false, true, (int)TemplateItemFieldIndex.TemplateId, 12, 0, 0);
			// TemplateItemId is the item's own primary key, so items are identified independently
			// of their template.
			AddElementFieldInfo("TemplateItemEntity", "TemplateItemId", typeof(System.String), true, false, false, false, (int)TemplateItemFieldIndex.TemplateItemId, 12, 0, 0);
		}
		#endregion

		#region Init of the TitleEntityInfos
		/// <summary>Inits TitleEntity's FieldInfo objects</summary>
		private void InitTitleEntityInfos() { 
			// Registers TitleFieldIndex for "TitleEntity". The field calls that follow index into
			// this enum.
			AddFieldIndexEnumForElementName(typeof(TitleFieldIndex), "TitleEntity");
			AddElementFieldInfo("TitleEntity", "CtiAbbrev", typeof(System.String), false, false, false, true, (int)TitleFieldIndex.CtiAbbrev, 10, 0, 0);
			// CtiDescription is a required 30-character string, whereas CtiAbbrev above is
			// nullable and limited to 10 characters.
			AddElementFieldInfo("TitleEntity", "CtiDescription", typeof(System.String), false, false, false, false, (int)TitleFieldIndex.CtiDescription, 30, 0, 0);
			AddElementFieldInfo("TitleEntity", "CtiId", typeof(System.String), true, false, false, false, (int)TitleFieldIndex.CtiId, 12, 0, 0);
			AddElementFieldInfo("TitleEntity", "CtiUpdatedBy", typeof(System.String), false, false, false, false, (int)TitleFieldIndex.CtiUpdatedBy, 20, 0, 0);
			// CtiUpdatedBy and CtiUpdatedOn are both required, so every title row carries its
			// update audit values.
			AddElementFieldInfo("TitleEntity", "CtiUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)TitleFieldIndex.CtiUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("TitleEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)TitleFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region Init of the UnitOfMeasureEntityInfos
		/// <summary>Inits UnitOfMeasureEntity's FieldInfo objects</summary>
		private void InitUnitOfMeasureEntityInfos() { 
			// Registers UnitOfMeasureFieldIndex for "UnitOfMeasureEntity". The field calls that
			// follow index into this enum.
			AddFieldIndexEnumForElementName(typeof(UnitOfMeasureFieldIndex), "UnitOfMeasureEntity");
			AddElementFieldInfo("UnitOfMeasureEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UnitOfMeasureFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("UnitOfMeasureEntity", "UomClassification", typeof(System.String), false, false, false, false, (int)UnitOfMeasureFieldIndex.UomClassification, 20, 0, 0);
			AddElementFieldInfo("UnitOfMeasureEntity", "UomDesc", typeof(System.String), false, false, false, false, (int)UnitOfMeasureFieldIndex.UomDesc, 30, 0, 0);
			AddElementFieldInfo("UnitOfMeasureEntity", "UomFormat", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)UnitOfMeasureFieldIndex.UomFormat, 0, 0, 10);
			// UomId is the primary key and allows 15 characters rather than the usual 12.
			AddElementFieldInfo("UnitOfMeasureEntity", "UomId", typeof(System.String), true, false, false, false, (int)UnitOfMeasureFieldIndex.UomId, 15, 0, 0);
			// UomInvoicingIsValid and UomPurchasingIsValid are required bools that must be set on
			// every row. UomUsedInMarine and UomUseForShipYard, further down, are nullable bools
			// that may also be null.
			AddElementFieldInfo("UnitOfMeasureEntity", "UomInvoicingIsValid", typeof(System.Boolean), false, false, false, false, (int)UnitOfMeasureFieldIndex.UomInvoicingIsValid, 0, 0, 0);
			// Both short codes are nullable and capped at three characters.
			AddElementFieldInfo("UnitOfMeasureEntity", "UomIsoShortCode", typeof(System.String), false, false, false, true, (int)UnitOfMeasureFieldIndex.UomIsoShortCode, 3, 0, 0);
			AddElementFieldInfo("UnitOfMeasureEntity", "UomPurchasingIsValid", typeof(System.Boolean), false, false, false, false, (int)UnitOfMeasureFieldIndex.UomPurchasingIsValid, 0, 0, 0);
			AddElementFieldInfo("UnitOfMeasureEntity", "UomShortCode", typeof(System.String), false, false, false, true, (int)UnitOfMeasureFieldIndex.UomShortCode, 3, 0, 0);
			// UomUpdatedBy and UomUpdatedOn are nullable here, so a unit can be saved without
			// audit values, unlike TitleEntity's required pair.
			AddElementFieldInfo("UnitOfMeasureEntity", "UomUpdatedBy", typeof(System.String), false, false, false, true, (int)UnitOfMeasureFieldIndex.UomUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("UnitOfMeasureEntity", "UomUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UnitOfMeasureFieldIndex.UomUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("UnitOfMeasureEntity", "UomUsedInMarine", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)UnitOfMeasureFieldIndex.UomUsedInMarine, 0, 0, 0);
			AddElementFieldInfo("UnitOfMeasureEntity", "UomUseForShipYard", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)UnitOfMeasureFieldIndex.UomUseForShipYard, 0, 0, 0);
		}
		#endregion

		#endregion
	}
}
