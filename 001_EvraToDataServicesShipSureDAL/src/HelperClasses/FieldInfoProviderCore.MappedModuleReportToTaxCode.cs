/*
 * Registers field metadata for fourteen entities with the LLBLGen Pro FieldInfoProviderBase this
 * partial class inherits from. Each private Init method first links one entity's field-index enum
 * to an element name, then adds one entry per field. Each entry gives the field's .NET type; its
 * primary-key, foreign-key, read-only and nullable flags; its slot from the enum; and its max
 * length, scale and precision. The element name string is what ties the enum call and the field
 * calls together, so it has to be spelled the same in every line of a method. All state ends up in
 * the base class's stores, and nothing here reads it back.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// FieldInfo provider core class. Contains methods to initialize the fieldinfo objects for the Entities in this namespace.
	/// </summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region InitClasses
		/// <summary>
		/// Initializes the FieldInfo objects for the MappedModuleReportEntity Entity. 
		/// </summary>
		private void InitMappedModuleReportEntityInfos()
		{
			// This links MappedModuleReportFieldIndex to the element name
			// "MappedModuleReportEntity", which every following call in this method repeats as its
			// first argument. If the string differed in one call, that field would be filed under
			// a different element instead of this entity. The fields below are listed
			// alphabetically, but the slot each one occupies comes from the cast enum member
			// passed as the index.
			AddFieldIndexEnumForElementName(typeof(MappedModuleReportFieldIndex), "MappedModuleReportEntity");
			// The arguments after the .NET type are, in order: primary key, foreign key,
			// read-only, nullable, field index, max length, scale and precision. MmrActive is a
			// nullable Boolean, so only the nullable flag is true. All three size values are 0
			// because length, scale and precision have no meaning for a true/false value.
			AddElementFieldInfo("MappedModuleReportEntity", "MmrActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)MappedModuleReportFieldIndex.MmrActive, 0, 0, 0);
			// Creator and updater names are strings of at most 20 characters and may be null. The
			// paired CreatedOn and UpdatedOn fields use nullable DateTime with all size values 0.
			AddElementFieldInfo("MappedModuleReportEntity", "MmrCreatedBy", typeof(System.String), false, false, false, true,  (int)MappedModuleReportFieldIndex.MmrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("MappedModuleReportEntity", "MmrCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)MappedModuleReportFieldIndex.MmrCreatedOn, 0, 0, 0);
			// MmrId is this entity's only primary-key field: the first flag is true, nullable is
			// false, and the value is a string of at most 12 characters.
			AddElementFieldInfo("MappedModuleReportEntity", "MmrId", typeof(System.String), true, false, false, false,  (int)MappedModuleReportFieldIndex.MmrId, 12, 0, 0);
			AddElementFieldInfo("MappedModuleReportEntity", "MmrUpdatedBy", typeof(System.String), false, false, false, true,  (int)MappedModuleReportFieldIndex.MmrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("MappedModuleReportEntity", "MmrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)MappedModuleReportFieldIndex.MmrUpdatedOn, 0, 0, 0);
			// MmrUsedBy has a max length of 1, so it holds at most a single character or null.
			AddElementFieldInfo("MappedModuleReportEntity", "MmrUsedBy", typeof(System.String), false, false, false, true,  (int)MappedModuleReportFieldIndex.MmrUsedBy, 1, 0, 0);
			// The module and view names both allow up to 225 characters and may be null.
			AddElementFieldInfo("MappedModuleReportEntity", "MmrWpfmoduleName", typeof(System.String), false, false, false, true,  (int)MappedModuleReportFieldIndex.MmrWpfmoduleName, 225, 0, 0);
			AddElementFieldInfo("MappedModuleReportEntity", "MmrWpfviewName", typeof(System.String), false, false, false, true,  (int)MappedModuleReportFieldIndex.MmrWpfviewName, 225, 0, 0);
			// ModuleId is a non-nullable Guid but carries neither key flag, so it is required
			// without taking part in any key relation declared here.
			AddElementFieldInfo("MappedModuleReportEntity", "ModuleId", typeof(System.Guid), false, false, false, false,  (int)MappedModuleReportFieldIndex.ModuleId, 0, 0, 0);
			// ModuleIdentifier (20 characters) and RptId (12 characters) are the two foreign-key
			// fields of this entity. Both have the nullable flag false, so a row needs a value in
			// each.
			AddElementFieldInfo("MappedModuleReportEntity", "ModuleIdentifier", typeof(System.String), false, true, false, false,  (int)MappedModuleReportFieldIndex.ModuleIdentifier, 20, 0, 0);
			// Rowguid is a non-nullable Guid in most entities of this file; the two
			// statement-group entities are the exceptions and declare it nullable.
			AddElementFieldInfo("MappedModuleReportEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MappedModuleReportFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("MappedModuleReportEntity", "RptId", typeof(System.String), false, true, false, false,  (int)MappedModuleReportFieldIndex.RptId, 12, 0, 0);
		}
		
		/// <summary>
		/// Initializes the FieldInfo objects for the MemoNoteTypeEntity Entity. 
		/// </summary>
		private void InitMemoNoteTypeEntityInfos()
		{
			// Registers the MemoNoteType enum under "MemoNoteTypeEntity". The same rule applies
			// here: every call below must pass exactly this element name.
			AddFieldIndexEnumForElementName(typeof(MemoNoteTypeFieldIndex), "MemoNoteTypeEntity");
			// MntId is the sole primary key, a required string of up to 12 characters.
			AddElementFieldInfo("MemoNoteTypeEntity", "MntId", typeof(System.String), true, false, false, false,  (int)MemoNoteTypeFieldIndex.MntId, 12, 0, 0);
			// A nullable Int32 declares precision 10 because the largest Int32, 2,147,483,647, has
			// ten digits. Scale stays 0 since integers have no fractional digits.
			AddElementFieldInfo("MemoNoteTypeEntity", "MntMessage", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)MemoNoteTypeFieldIndex.MntMessage, 0, 0, 10);
			AddElementFieldInfo("MemoNoteTypeEntity", "MntName", typeof(System.String), false, false, false, true,  (int)MemoNoteTypeFieldIndex.MntName, 50, 0, 0);
			AddElementFieldInfo("MemoNoteTypeEntity", "MntReplyRequested", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)MemoNoteTypeFieldIndex.MntReplyRequested, 0, 0, 10);
			AddElementFieldInfo("MemoNoteTypeEntity", "MntUpdatedBy", typeof(System.String), false, false, false, true,  (int)MemoNoteTypeFieldIndex.MntUpdatedBy, 20, 0, 0);
			// Unlike the nullable update stamps in most other entities here, MntUpdatedOn is a
			// plain DateTime with the nullable flag false, so it must always carry a value.
			AddElementFieldInfo("MemoNoteTypeEntity", "MntUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)MemoNoteTypeFieldIndex.MntUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("MemoNoteTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MemoNoteTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Initializes the FieldInfo objects for the OperatingChartAuditLogEntity Entity. 
		/// </summary>
		private void InitOperatingChartAuditLogEntityInfos()
		{
			// Registers the audit-log enum under "OperatingChartAuditLogEntity" before its nine
			// fields are added.
			AddFieldIndexEnumForElementName(typeof(OperatingChartAuditLogFieldIndex), "OperatingChartAuditLogEntity");
			// ChhId is a required 12-character string with no key flag set. OcaEventDesc below is
			// also required and allows up to 500 characters, the longest string in this method.
			AddElementFieldInfo("OperatingChartAuditLogEntity", "ChhId", typeof(System.String), false, false, false, false,  (int)OperatingChartAuditLogFieldIndex.ChhId, 12, 0, 0);
			AddElementFieldInfo("OperatingChartAuditLogEntity", "OcaEventDesc", typeof(System.String), false, false, false, false,  (int)OperatingChartAuditLogFieldIndex.OcaEventDesc, 500, 0, 0);
			// OcaId is the primary key of the audit entry, a required string of up to 12
			// characters.
			AddElementFieldInfo("OperatingChartAuditLogEntity", "OcaId", typeof(System.String), true, false, false, false,  (int)OperatingChartAuditLogFieldIndex.OcaId, 12, 0, 0);
			AddElementFieldInfo("OperatingChartAuditLogEntity", "OcaUpdatedBy", typeof(System.String), false, false, false, true,  (int)OperatingChartAuditLogFieldIndex.OcaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("OperatingChartAuditLogEntity", "OcaUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)OperatingChartAuditLogFieldIndex.OcaUpdatedOn, 0, 0, 0);
			// The entry keeps two nullable timestamps side by side, OcaUpdatedOn and
			// OcaUpdatedUtc, both declared as DateTime with no size values.
			AddElementFieldInfo("OperatingChartAuditLogEntity", "OcaUpdatedUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)OperatingChartAuditLogFieldIndex.OcaUpdatedUtc, 0, 0, 0);
			// OceId is flagged as a foreign key and required. Its 12-character length matches the
			// OceId primary key declared for OperatingChartEventTypeEntity in the next method.
			AddElementFieldInfo("OperatingChartAuditLogEntity", "OceId", typeof(System.String), false, true, false, false,  (int)OperatingChartAuditLogFieldIndex.OceId, 12, 0, 0);
			// RoleIdentifier is flagged as a foreign key but also nullable, so an audit row may
			// leave it null. OceId, by contrast, must always be set.
			AddElementFieldInfo("OperatingChartAuditLogEntity", "RoleIdentifier", typeof(System.String), false, true, false, true,  (int)OperatingChartAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("OperatingChartAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)OperatingChartAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Initializes the FieldInfo objects for the OperatingChartEventTypeEntity Entity. 
		/// </summary>
		private void InitOperatingChartEventTypeEntityInfos()
		{
			// Registers the event-type enum under "OperatingChartEventTypeEntity".
			AddFieldIndexEnumForElementName(typeof(OperatingChartEventTypeFieldIndex), "OperatingChartEventTypeEntity");
			// OceId is the primary key here, a required 12-character string. It has the same type
			// and length as the OceId foreign key on the audit log.
			AddElementFieldInfo("OperatingChartEventTypeEntity", "OceId", typeof(System.String), true, false, false, false,  (int)OperatingChartEventTypeFieldIndex.OceId, 12, 0, 0);
			// OceName is required and allows up to 100 characters, while the update stamps below
			// may be null.
			AddElementFieldInfo("OperatingChartEventTypeEntity", "OceName", typeof(System.String), false, false, false, false,  (int)OperatingChartEventTypeFieldIndex.OceName, 100, 0, 0);
			AddElementFieldInfo("OperatingChartEventTypeEntity", "OceUpdatedBy", typeof(System.String), false, false, false, true,  (int)OperatingChartEventTypeFieldIndex.OceUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("OperatingChartEventTypeEntity", "OceUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)OperatingChartEventTypeFieldIndex.OceUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("OperatingChartEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)OperatingChartEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Initializes the FieldInfo objects for the PayFunctionEntity Entity.
		/// </summary>
		private void InitPayFunctionEntityInfos()
		{
			// Registers the PayFunction enum under "PayFunctionEntity". This entity has only three
			// fields.
			AddFieldIndexEnumForElementName(typeof(PayFunctionFieldIndex), "PayFunctionEntity");
			AddElementFieldInfo("PayFunctionEntity", "PafDesc", typeof(System.String), false, false, false, true, (int)PayFunctionFieldIndex.PafDesc, 30, 0, 0);
			// PafId is the primary key with a max length of 2, so keys are at most two characters.
			// PafDesc above allows 30 characters and may be null.
			AddElementFieldInfo("PayFunctionEntity", "PafId", typeof(System.String), true, false, false, false, (int)PayFunctionFieldIndex.PafId, 2, 0, 0);
			AddElementFieldInfo("PayFunctionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PayFunctionFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Initializes the FieldInfo objects for the PaymentTypeEntity Entity. 
		/// </summary>
		private void InitPaymentTypeEntityInfos()
		{
			// Registers the PaymentType enum under "PaymentTypeEntity".
			AddFieldIndexEnumForElementName(typeof(PaymentTypeFieldIndex), "PaymentTypeEntity");
			AddElementFieldInfo("PaymentTypeEntity", "IptDesc", typeof(System.String), false, false, false, true,  (int)PaymentTypeFieldIndex.IptDesc, 30, 0, 0);
			// IptId is a primary key limited to a single character.
			AddElementFieldInfo("PaymentTypeEntity", "IptId", typeof(System.String), true, false, false, false,  (int)PaymentTypeFieldIndex.IptId, 1, 0, 0);
			// In this entity both update fields are required: IptUpdatedBy is a non-nullable
			// 20-character string, and IptUpdatedOn is a non-nullable DateTime.
			AddElementFieldInfo("PaymentTypeEntity", "IptUpdatedBy", typeof(System.String), false, false, false, false,  (int)PaymentTypeFieldIndex.IptUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PaymentTypeEntity", "IptUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PaymentTypeFieldIndex.IptUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PaymentTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PaymentTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Initializes the FieldInfo objects for the PurposeCodeEntity Entity.
		/// </summary>
		private void InitPurposeCodeEntityInfos()
		{
			// Registers the PurposeCode enum under "PurposeCodeEntity" before its ten fields are
			// added.
			AddFieldIndexEnumForElementName(typeof(PurposeCodeFieldIndex), "PurposeCodeEntity");
			// CntId is a required foreign key of up to 4 characters. It is the only foreign key in
			// this entity.
			AddElementFieldInfo("PurposeCodeEntity", "CntId", typeof(System.String), false, true, false, false,  (int)PurposeCodeFieldIndex.CntId, 4, 0, 0);
			// PpcCode is a required 15-character string with no key flag, so the primary key is
			// the separate PpcId field below. PpcCodeDescription allows up to 512 characters and
			// may be null.
			AddElementFieldInfo("PurposeCodeEntity", "PpcCode", typeof(System.String), false, false, false, false,  (int)PurposeCodeFieldIndex.PpcCode, 15, 0, 0);
			AddElementFieldInfo("PurposeCodeEntity", "PpcCodeDescription", typeof(System.String), false, false, false, true,  (int)PurposeCodeFieldIndex.PpcCodeDescription, 512, 0, 0);
			AddElementFieldInfo("PurposeCodeEntity", "PpcCreatedBy", typeof(System.String), false, false, false, true,  (int)PurposeCodeFieldIndex.PpcCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PurposeCodeEntity", "PpcCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PurposeCodeFieldIndex.PpcCreatedOn, 0, 0, 0);
			// PpcDeleted is a non-nullable Boolean, so every row stores an explicit true or false.
			AddElementFieldInfo("PurposeCodeEntity", "PpcDeleted", typeof(System.Boolean), false, false, false, false,  (int)PurposeCodeFieldIndex.PpcDeleted, 0, 0, 0);
			// PpcId is the primary key, a required string of up to 12 characters.
			AddElementFieldInfo("PurposeCodeEntity", "PpcId", typeof(System.String), true, false, false, false,  (int)PurposeCodeFieldIndex.PpcId, 12, 0, 0);
			AddElementFieldInfo("PurposeCodeEntity", "PpcUpdatedBy", typeof(System.String), false, false, false, true,  (int)PurposeCodeFieldIndex.PpcUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PurposeCodeEntity", "PpcUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PurposeCodeFieldIndex.PpcUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PurposeCodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PurposeCodeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Initializes the FieldInfo objects for the RHfmFinancialDataEntity Entity.
		/// </summary>
		private void InitRHfmFinancialDataEntityInfos()
		{
			// Registers the RHfmFinancialData enum under "RHfmFinancialDataEntity" before its
			// twelve fields are added.
			AddFieldIndexEnumForElementName(typeof(RHfmFinancialDataFieldIndex), "RHfmFinancialDataEntity");
			// Account, Entity (4 characters), Scenario (75 characters) and Year (4 characters) are
			// required strings. Custom1, Custom3, IpcPartner and Period may be null.
			AddElementFieldInfo("RHfmFinancialDataEntity", "Account", typeof(System.String), false, false, false, false,  (int)RHfmFinancialDataFieldIndex.Account, 12, 0, 0);
			AddElementFieldInfo("RHfmFinancialDataEntity", "Custom1", typeof(System.String), false, false, false, true,  (int)RHfmFinancialDataFieldIndex.Custom1, 12, 0, 0);
			AddElementFieldInfo("RHfmFinancialDataEntity", "Custom3", typeof(System.String), false, false, false, true,  (int)RHfmFinancialDataFieldIndex.Custom3, 12, 0, 0);
			AddElementFieldInfo("RHfmFinancialDataEntity", "DateAdded", typeof(System.DateTime), false, false, false, false,  (int)RHfmFinancialDataFieldIndex.DateAdded, 0, 0, 0);
			AddElementFieldInfo("RHfmFinancialDataEntity", "Entity", typeof(System.String), false, false, false, false,  (int)RHfmFinancialDataFieldIndex.Entity, 4, 0, 0);
			// Id is a required Int32 primary key with precision 10. It also sets the third flag,
			// making it the only field in all of these methods marked read-only.
			AddElementFieldInfo("RHfmFinancialDataEntity", "Id", typeof(System.Int32), true, false, true, false,  (int)RHfmFinancialDataFieldIndex.Id, 0, 0, 10);
			AddElementFieldInfo("RHfmFinancialDataEntity", "IpcPartner", typeof(System.String), false, false, false, true,  (int)RHfmFinancialDataFieldIndex.IpcPartner, 4, 0, 0);
			// Period allows at most 5 characters and may be null.
			AddElementFieldInfo("RHfmFinancialDataEntity", "Period", typeof(System.String), false, false, false, true,  (int)RHfmFinancialDataFieldIndex.Period, 5, 0, 0);
			AddElementFieldInfo("RHfmFinancialDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RHfmFinancialDataFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("RHfmFinancialDataEntity", "Scenario", typeof(System.String), false, false, false, false,  (int)RHfmFinancialDataFieldIndex.Scenario, 75, 0, 0);
			// Value is a nullable Decimal with scale 4 and precision 19. That gives up to 15
			// digits before the decimal point and 4 after it, so 123456789012345.6789 fits, but a
			// fifth fractional digit exceeds the declared scale.
			AddElementFieldInfo("RHfmFinancialDataEntity", "Value", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RHfmFinancialDataFieldIndex.Value, 0, 4, 19);
			AddElementFieldInfo("RHfmFinancialDataEntity", "Year", typeof(System.String), false, false, false, false,  (int)RHfmFinancialDataFieldIndex.Year, 4, 0, 0);
		}

		/// <summary>
		/// Initializes the FieldInfo objects for the RReportDetEntity Entity.
		/// </summary>
		private void InitRReportDetEntityInfos()
		{
			// Registers the report-detail enum under "RReportDetEntity". This entity has a
			// composite primary key: the five Rph fields near the end plus RpdSeq all have the
			// first flag set.
			AddFieldIndexEnumForElementName(typeof(RReportDetFieldIndex), "RReportDetEntity");
			// Rowguid is listed first only because of alphabetical order; its slot still comes
			// from RReportDetFieldIndex.Rowguid.
			AddElementFieldInfo("RReportDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RReportDetFieldIndex.Rowguid, 0, 0, 0);
			// RpdGeneratedBy (20 characters) and RpdGeneratedOn may both be null, like the
			// header's RphGeneratedBy and RphGeneratedOn.
			AddElementFieldInfo("RReportDetEntity", "RpdGeneratedBy", typeof(System.String), false, false, false, true,  (int)RReportDetFieldIndex.RpdGeneratedBy, 20, 0, 0);
			AddElementFieldInfo("RReportDetEntity", "RpdGeneratedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RReportDetFieldIndex.RpdGeneratedOn, 0, 0, 0);
			// RpdPostAccnt and the three RpdSumAccnt fields are nullable strings of up to 12
			// characters. RpdPostDesc and the RpdSumDesc fields allow 60 characters.
			AddElementFieldInfo("RReportDetEntity", "RpdPostAccnt", typeof(System.String), false, false, false, true,  (int)RReportDetFieldIndex.RpdPostAccnt, 12, 0, 0);
			// Every monetary or percentage field in this method is a nullable Decimal with scale 4
			// and precision 19, the same shape as Value in the financial data entity.
			AddElementFieldInfo("RReportDetEntity", "RpdPostAccrual", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdPostAccrual, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdPostAccrualPer", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdPostAccrualPer, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdPostAccrualPlus", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdPostAccrualPlus, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdPostAct", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdPostAct, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdPostActPer", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdPostActPer, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdPostBud", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdPostBud, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdPostBudPer", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdPostBudPer, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdPostDesc", typeof(System.String), false, false, false, true,  (int)RReportDetFieldIndex.RpdPostDesc, 60, 0, 0);
			// RpdSeq is a required Int32 key part with precision 10. Because it sits in the
			// composite key with the five Rph fields, two detail rows that share those five values
			// must differ in RpdSeq.
			AddElementFieldInfo("RReportDetEntity", "RpdSeq", typeof(System.Int32), true, false, false, false,  (int)RReportDetFieldIndex.RpdSeq, 0, 0, 10);
			// The summary fields come in families with suffixes 1, 2 and 3 (Accnt, Accrual,
			// AccrualDaily, AccrualPer, AccrualPlus, ActDaily, Actual, ActualPer, Bud, BudDaily,
			// BudPer and Desc). Each member of a family has the same type and size as its
			// siblings.
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccnt1", typeof(System.String), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccnt1, 12, 0, 0);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccnt2", typeof(System.String), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccnt2, 12, 0, 0);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccnt3", typeof(System.String), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccnt3, 12, 0, 0);
			// The RpdSumAccrual fields follow the family pattern: nullable Decimal, scale 4,
			// precision 19.
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccrual1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccrual1, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccrual2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccrual2, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccrual3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccrual3, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccrualDaily1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccrualDaily1, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccrualDaily2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccrualDaily2, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccrualDaily3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccrualDaily3, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccrualPer1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccrualPer1, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccrualPer2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccrualPer2, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccrualPer3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccrualPer3, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccrualPlus1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccrualPlus1, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccrualPlus2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccrualPlus2, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumAccrualPlus3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumAccrualPlus3, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumActDaily1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumActDaily1, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumActDaily2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumActDaily2, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumActDaily3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumActDaily3, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumActual1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumActual1, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumActual2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumActual2, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumActual3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumActual3, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumActualPer1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumActualPer1, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumActualPer2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumActualPer2, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumActualPer3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumActualPer3, 0, 4, 19);
			// The RpdSumBud fields follow the same pattern: nullable Decimal, scale 4, precision
			// 19.
			AddElementFieldInfo("RReportDetEntity", "RpdSumBud1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumBud1, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumBud2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumBud2, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumBud3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumBud3, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumBudDaily1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumBudDaily1, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumBudDaily2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumBudDaily2, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumBudDaily3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumBudDaily3, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumBudPer1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumBudPer1, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumBudPer2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumBudPer2, 0, 4, 19);
			AddElementFieldInfo("RReportDetEntity", "RpdSumBudPer3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumBudPer3, 0, 4, 19);
			// The three summary descriptions are nullable strings of up to 60 characters, the same
			// limit as RpdPostDesc.
			AddElementFieldInfo("RReportDetEntity", "RpdSumDesc1", typeof(System.String), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumDesc1, 60, 0, 0);
			AddElementFieldInfo("RReportDetEntity", "RpdSumDesc2", typeof(System.String), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumDesc2, 60, 0, 0);
			AddElementFieldInfo("RReportDetEntity", "RpdSumDesc3", typeof(System.String), false, false, false, true,  (int)RReportDetFieldIndex.RpdSumDesc3, 60, 0, 0);
			// RphChartType (2 characters), RphCoyId (12), RphDateTo (DateTime), RphRepId (6) and
			// RphVessShortCode (6) are required key parts. They repeat the header entity's five
			// key fields with identical types and lengths, but their foreign-key flag is false.
			AddElementFieldInfo("RReportDetEntity", "RphChartType", typeof(System.String), true, false, false, false,  (int)RReportDetFieldIndex.RphChartType, 2, 0, 0);
			AddElementFieldInfo("RReportDetEntity", "RphCoyId", typeof(System.String), true, false, false, false,  (int)RReportDetFieldIndex.RphCoyId, 12, 0, 0);
			// RphDateTo is a non-nullable DateTime key part, so it needs a value in every detail
			// row.
			AddElementFieldInfo("RReportDetEntity", "RphDateTo", typeof(System.DateTime), true, false, false, false,  (int)RReportDetFieldIndex.RphDateTo, 0, 0, 0);
			AddElementFieldInfo("RReportDetEntity", "RphRepId", typeof(System.String), true, false, false, false,  (int)RReportDetFieldIndex.RphRepId, 6, 0, 0);
			AddElementFieldInfo("RReportDetEntity", "RphVessShortCode", typeof(System.String), true, false, false, false,  (int)RReportDetFieldIndex.RphVessShortCode, 6, 0, 0);
		}
		
		/// <summary>
		/// Initializes the FieldInfo objects for the RReportHdrEntity Entity. 
		/// </summary>
		private void InitRReportHdrEntityInfos()
		{
			// Registers the report-header enum under "RReportHdrEntity". Its primary key consists
			// of exactly the five Rph fields that the detail entity also carries.
			AddFieldIndexEnumForElementName(typeof(RReportHdrFieldIndex), "RReportHdrEntity");
			AddElementFieldInfo("RReportHdrEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RReportHdrFieldIndex.Rowguid, 0, 0, 0);
			// RphAnnDays and RphRcdays are nullable Int32 values with precision 10, the ten digits
			// of the largest Int32.
			AddElementFieldInfo("RReportHdrEntity", "RphAnnDays", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)RReportHdrFieldIndex.RphAnnDays, 0, 0, 10);
			// RphChartType is a key part limited to 2 characters. RphCoyId below allows 12
			// characters, and RphCoyName allows 60 and may be null.
			AddElementFieldInfo("RReportHdrEntity", "RphChartType", typeof(System.String), true, false, false, false,  (int)RReportHdrFieldIndex.RphChartType, 2, 0, 0);
			AddElementFieldInfo("RReportHdrEntity", "RphCoyId", typeof(System.String), true, false, false, false,  (int)RReportHdrFieldIndex.RphCoyId, 12, 0, 0);
			AddElementFieldInfo("RReportHdrEntity", "RphCoyName", typeof(System.String), false, false, false, true,  (int)RReportHdrFieldIndex.RphCoyName, 60, 0, 0);
			// RphCurr allows at most 3 characters and may be null.
			AddElementFieldInfo("RReportHdrEntity", "RphCurr", typeof(System.String), false, false, false, true,  (int)RReportHdrFieldIndex.RphCurr, 3, 0, 0);
			// RphDateTo is the only date among the header's key fields and is non-nullable. The
			// other dates in this method may be null.
			AddElementFieldInfo("RReportHdrEntity", "RphDateTo", typeof(System.DateTime), true, false, false, false,  (int)RReportHdrFieldIndex.RphDateTo, 0, 0, 0);
			AddElementFieldInfo("RReportHdrEntity", "RphGeneratedBy", typeof(System.String), false, false, false, true,  (int)RReportHdrFieldIndex.RphGeneratedBy, 20, 0, 0);
			AddElementFieldInfo("RReportHdrEntity", "RphGeneratedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RReportHdrFieldIndex.RphGeneratedOn, 0, 0, 0);
			AddElementFieldInfo("RReportHdrEntity", "RphRcdays", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)RReportHdrFieldIndex.RphRcdays, 0, 0, 10);
			// RphRcfrom/RphRcto and RphTransFrom/RphTransTo are pairs of nullable DateTime fields,
			// with no size values set.
			AddElementFieldInfo("RReportHdrEntity", "RphRcfrom", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RReportHdrFieldIndex.RphRcfrom, 0, 0, 0);
			AddElementFieldInfo("RReportHdrEntity", "RphRcto", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RReportHdrFieldIndex.RphRcto, 0, 0, 0);
			// RphRepId and RphVessShortCode are 6-character key parts, matching the lengths the
			// detail entity declares for the same names.
			AddElementFieldInfo("RReportHdrEntity", "RphRepId", typeof(System.String), true, false, false, false,  (int)RReportHdrFieldIndex.RphRepId, 6, 0, 0);
			AddElementFieldInfo("RReportHdrEntity", "RphTransFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RReportHdrFieldIndex.RphTransFrom, 0, 0, 0);
			AddElementFieldInfo("RReportHdrEntity", "RphTransTo", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RReportHdrFieldIndex.RphTransTo, 0, 0, 0);
			AddElementFieldInfo("RReportHdrEntity", "RphVessName", typeof(System.String), false, false, false, true,  (int)RReportHdrFieldIndex.RphVessName, 60, 0, 0);
			AddElementFieldInfo("RReportHdrEntity", "RphVessShortCode", typeof(System.String), true, false, false, false,  (int)RReportHdrFieldIndex.RphVessShortCode, 6, 0, 0);
		}
		
		/// <summary>
		/// Initializes the FieldInfo objects for the ScheduleTimingEntity Entity. 
		/// </summary>
		private void InitScheduleTimingEntityInfos()
		{
			// Registers the ScheduleTiming enum under "ScheduleTimingEntity".
			AddFieldIndexEnumForElementName(typeof(ScheduleTimingFieldIndex), "ScheduleTimingEntity");
			// Attribute, IstFrequency and IstInterval are required Int32 values with precision 10.
			// IstDescription is a required string of up to 128 characters.
			AddElementFieldInfo("ScheduleTimingEntity", "Attribute", typeof(System.Int32), false, false, false, false,  (int)ScheduleTimingFieldIndex.Attribute, 0, 0, 10);
			AddElementFieldInfo("ScheduleTimingEntity", "IstDescription", typeof(System.String), false, false, false, false,  (int)ScheduleTimingFieldIndex.IstDescription, 128, 0, 0);
			// IstDom is a nullable Byte with precision 3, because the largest byte value, 255, has
			// three digits. This is the only Byte field in these methods.
			AddElementFieldInfo("ScheduleTimingEntity", "IstDom", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)ScheduleTimingFieldIndex.IstDom, 0, 0, 3);
			AddElementFieldInfo("ScheduleTimingEntity", "IstFrequency", typeof(System.Int32), false, false, false, false,  (int)ScheduleTimingFieldIndex.IstFrequency, 0, 0, 10);
			// IstId is the primary key, a required string of up to 12 characters.
			AddElementFieldInfo("ScheduleTimingEntity", "IstId", typeof(System.String), true, false, false, false,  (int)ScheduleTimingFieldIndex.IstId, 12, 0, 0);
			AddElementFieldInfo("ScheduleTimingEntity", "IstInterval", typeof(System.Int32), false, false, false, false,  (int)ScheduleTimingFieldIndex.IstInterval, 0, 0, 10);
			// IstQuarterStart is a nullable DateTime, so a schedule may leave it unset.
			AddElementFieldInfo("ScheduleTimingEntity", "IstQuarterStart", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ScheduleTimingFieldIndex.IstQuarterStart, 0, 0, 0);
			AddElementFieldInfo("ScheduleTimingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ScheduleTimingFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Initializes the FieldInfo objects for the StatementGroupDetailEntity Entity. 
		/// </summary>
		private void InitStatementGroupDetailEntityInfos()
		{
			// Registers the StatementGroupDetail enum under "StatementGroupDetailEntity".
			AddFieldIndexEnumForElementName(typeof(StatementGroupDetailFieldIndex), "StatementGroupDetailEntity");
			// CmpId (12 characters) and CoyId (4 characters) may both be null and carry no key
			// flag.
			AddElementFieldInfo("StatementGroupDetailEntity", "CmpId", typeof(System.String), false, false, false, true,  (int)StatementGroupDetailFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("StatementGroupDetailEntity", "CoyId", typeof(System.String), false, false, false, true,  (int)StatementGroupDetailFieldIndex.CoyId, 4, 0, 0);
			// Rowguid is a nullable Guid in this entity and in the statement-group master, unlike
			// the required Rowguid elsewhere in this file.
			AddElementFieldInfo("StatementGroupDetailEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)StatementGroupDetailFieldIndex.Rowguid, 0, 0, 0);
			// SgdId is the primary key, a required string of up to 12 characters.
			AddElementFieldInfo("StatementGroupDetailEntity", "SgdId", typeof(System.String), true, false, false, false,  (int)StatementGroupDetailFieldIndex.SgdId, 12, 0, 0);
			// SgrId is flagged as a foreign key yet nullable, so a detail row may have no group.
			// Its 12-character length matches the SgrId primary key of StatementGroupMasterEntity.
			AddElementFieldInfo("StatementGroupDetailEntity", "SgrId", typeof(System.String), false, true, false, true,  (int)StatementGroupDetailFieldIndex.SgrId, 12, 0, 0);
		}
		
		/// <summary>
		/// Initializes the FieldInfo objects for the StatementGroupMasterEntity Entity. 
		/// </summary>
		private void InitStatementGroupMasterEntityInfos()
		{
			// Registers the StatementGroupMaster enum under "StatementGroupMasterEntity".
			AddFieldIndexEnumForElementName(typeof(StatementGroupMasterFieldIndex), "StatementGroupMasterEntity");
			AddElementFieldInfo("StatementGroupMasterEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)StatementGroupMasterFieldIndex.Rowguid, 0, 0, 0);
			// SgrCoy allows 4 characters, SgrDescr 100 and SgrRespOff 12, and all three may be
			// null.
			AddElementFieldInfo("StatementGroupMasterEntity", "SgrCoy", typeof(System.String), false, false, false, true,  (int)StatementGroupMasterFieldIndex.SgrCoy, 4, 0, 0);
			AddElementFieldInfo("StatementGroupMasterEntity", "SgrDescr", typeof(System.String), false, false, false, true,  (int)StatementGroupMasterFieldIndex.SgrDescr, 100, 0, 0);
			// SgrId is the master's primary key, the value that the detail entity's SgrId foreign
			// key has the same type and length as.
			AddElementFieldInfo("StatementGroupMasterEntity", "SgrId", typeof(System.String), true, false, false, false,  (int)StatementGroupMasterFieldIndex.SgrId, 12, 0, 0);
			AddElementFieldInfo("StatementGroupMasterEntity", "SgrRespOff", typeof(System.String), false, false, false, true,  (int)StatementGroupMasterFieldIndex.SgrRespOff, 12, 0, 0);
		}

		/// <summary>
		/// Initializes the FieldInfo objects for the TaxCodeEntity Entity.
		/// </summary>
		private void InitTaxCodeEntityInfos()
		{
			// Registers the TaxCode enum under "TaxCodeEntity" before its eight fields are added.
			AddFieldIndexEnumForElementName(typeof(TaxCodeFieldIndex), "TaxCodeEntity");
			AddElementFieldInfo("TaxCodeEntity", "Active", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)TaxCodeFieldIndex.Active, 0, 0, 0);
			// CntId has the same 4-character length as in PurposeCode, but here it has no
			// foreign-key flag and may be null.
			AddElementFieldInfo("TaxCodeEntity", "CntId", typeof(System.String), false, false, false, true,  (int)TaxCodeFieldIndex.CntId, 4, 0, 0);
			AddElementFieldInfo("TaxCodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)TaxCodeFieldIndex.Rowguid, 0, 0, 0);
			// TaxCode is a nullable 12-character string with no key flag. The primary key is
			// TaxId, and TaxDesc is a required string of up to 255 characters.
			AddElementFieldInfo("TaxCodeEntity", "TaxCode", typeof(System.String), false, false, false, true,  (int)TaxCodeFieldIndex.TaxCode, 12, 0, 0);
			AddElementFieldInfo("TaxCodeEntity", "TaxDesc", typeof(System.String), false, false, false, false,  (int)TaxCodeFieldIndex.TaxDesc, 255, 0, 0);
			// TaxId is the primary key, a required string of up to 12 characters.
			AddElementFieldInfo("TaxCodeEntity", "TaxId", typeof(System.String), true, false, false, false,  (int)TaxCodeFieldIndex.TaxId, 12, 0, 0);
			// TaxUpdatedBy and TaxUpdatedOn both have the nullable flag false, so every tax code
			// row must record who last updated it and when.
			AddElementFieldInfo("TaxCodeEntity", "TaxUpdatedBy", typeof(System.String), false, false, false, false,  (int)TaxCodeFieldIndex.TaxUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("TaxCodeEntity", "TaxUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)TaxCodeFieldIndex.TaxUpdatedOn, 0, 0, 0);
		}
		#endregion
	}
}
