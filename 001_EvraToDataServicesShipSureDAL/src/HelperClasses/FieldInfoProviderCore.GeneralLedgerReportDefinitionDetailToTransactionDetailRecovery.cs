///////////////////////////////////////////////////////////////////////
// This is generated code. Select all code generation templates in the
// Config pane and press Ctrl+Shift+G to regenerate this code.
//
// The code between the 'Start' and 'End' tags in the regions below
// will therefore be lost. All changes to this file will be lost when you
// select a template to update the code.
//
// 1) Go to Project / Build order and ensure this project builds after the DBSpecific project.
// 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////////////
using System;
using System.Reflection;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;




namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Singleton implementation of the FieldInfoProviderCore class. This class is desgned to be thread-safe.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{

        #region EntityFields initializers 

		/// <summary> Initializes the fields of a specific FieldInfo set for the GeneralLedgerReportDefinitionDetailEntity entity</summary>
		private void InitGeneralLedgerReportDefinitionDetailEntityInfos()
		{
			// Registers the GeneralLedgerReportDefinitionDetailFieldIndex enum under the element
			// name "GeneralLedgerReportDefinitionDetailEntity". Every AddElementFieldInfo call
			// below passes that same name string and an int cast from that enum, so a typo in
			// either name would leave a field attached to no registered element.
			this.AddFieldIndexEnumForElementName(typeof(GeneralLedgerReportDefinitionDetailFieldIndex), "GeneralLedgerReportDefinitionDetailEntity");
			// LLBLGen's argument order is element name, field name, .NET type, isPrimaryKey,
			// isForeignKey, isReadOnly, isNullable, field index, max length, scale, precision.
			// Here AccId is a string that is not a key, not read-only, is nullable, and holds at
			// most 12 characters, with scale and precision 0.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "AccId", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.AccId, 12, 0, 0);
			// A Nullable<Boolean> type goes with isNullable true. Max length, scale and precision
			// are all 0 because none of them applies to a bit value.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddAdHoc", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAdHoc, 0, 0, 0);
			// For byte columns the precision argument is 3, since the largest byte value, 255, has
			// three decimal digits. Max length stays 0 because that argument is only filled for
			// strings.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddAuxanalysis", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxanalysis, 0, 0, 3);
			// RddAuxfrom and RddAuxto both take a max length of 12, the same width as AccId.
			// Strings longer than 12 characters exceed the length recorded here.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddAuxfrom", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxfrom, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddAuxto", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxto, 12, 0, 0);
			// A max length of 1 makes this a single-character string field. The same width is used
			// for RddCol, RddDrcr and the line-control fields below.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddAuxtype", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxtype, 1, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddCol", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddCol, 1, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddCustomize", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddCustomize, 0, 0, 0);
			// RddDesc allows 30 characters. This is narrower than the 60-character descriptions on
			// the header and master entities, so text copied between them can be too long for this
			// field.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddDesc", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddDesc, 30, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddDlineAfter", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddDlineAfter, 1, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddDrcr", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddDrcr, 1, 0, 0);
			// RddId is the only field of this entity whose isPrimaryKey flag is true. It is also
			// non-nullable, which is the combination each primary key in this file uses.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddId", typeof(System.String), true, false, false, false,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddId, 12, 0, 0);
			// Int32 fields use precision 10, because Int32.MaxValue, 2147483647, has ten digits.
			// RddLevel is nullable, so its type is Nullable<Int32>.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddLevel", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLevel, 0, 0, 10);
			// RddLine is a plain Int32 with isNullable false. Code reading the entity always gets
			// a number here, unlike RddLevel just above.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddLine", typeof(System.Int32), false, false, false, false,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLine, 0, 0, 10);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddLineAfter", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLineAfter, 1, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddLineBefore", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLineBefore, 1, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddLineType", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLineType, 1, 0, 0);
			// RddPageAfter and RddPageBefore are non-nullable bytes. RddSpaceAfter and
			// RddSpaceBefore are nullable bytes, so the two pairs differ in how a missing value is
			// stored.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddPageAfter", typeof(System.Byte), false, false, false, false,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddPageAfter, 0, 0, 3);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddPageBefore", typeof(System.Byte), false, false, false, false,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddPageBefore, 0, 0, 3);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddRepAccNo", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddRepAccNo, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddReversesign", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddReversesign, 0, 0, 3);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddSpaceAfter", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddSpaceAfter, 0, 0, 3);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddSpaceBefore", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddSpaceBefore, 0, 0, 3);
			// The audit pair RddUpdatedBy and RddUpdatedOn are both non-nullable. A row must carry
			// a user name of up to 20 characters and a timestamp before it matches this
			// description.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddUpdatedBy", typeof(System.String), false, false, false, false,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddUpdatedOn, 0, 0, 0);
			// RddYtdprofit is a non-nullable byte and RddYtdprofitCol is a non-nullable
			// one-character string. Both need a value even though the neighbouring report-layout
			// fields are optional.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddYtdprofit", typeof(System.Byte), false, false, false, false,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddYtdprofit, 0, 0, 3);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RddYtdprofitCol", typeof(System.String), false, false, false, false,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RddYtdprofitCol, 1, 0, 0);
			// RdhId is flagged as a foreign key and is non-nullable, so every detail row must
			// point at a header. Its type (string) and length (12) match the header entity's RdhId
			// primary key.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "RdhId", typeof(System.String), false, true, false, false,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.RdhId, 12, 0, 0);
			// Rowguid is a non-nullable Guid here and on every other entity in this file. Its max
			// length, scale and precision are 0 because none applies to a Guid.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GeneralLedgerReportDefinitionDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary> Initializes the fields of a specific FieldInfo set for the GeneralLedgerReportDefinitionHeaderEntity entity</summary>
		private void InitGeneralLedgerReportDefinitionHeaderEntityInfos()
		{
			// Registers the field index enum for the header entity. The element name string must
			// match the first argument of the header field registrations that follow.
			this.AddFieldIndexEnumForElementName(typeof(GeneralLedgerReportDefinitionHeaderFieldIndex), "GeneralLedgerReportDefinitionHeaderEntity");
			// ChhId and RdhChartId are nullable 12-character strings with no key flag. They carry
			// no foreign-key metadata even though they use the same width as the key fields.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionHeaderEntity", "ChhId", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionHeaderFieldIndex.ChhId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionHeaderEntity", "RdhChartId", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhChartId, 12, 0, 0);
			// RdhDesc allows 60 characters, while RdhReportTitle below allows 35. The master
			// entity uses the same pair of widths.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionHeaderEntity", "RdhDesc", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhDesc, 60, 0, 0);
			// RdhId is the header's primary key. The detail entity's RdhId foreign key has the
			// same string type and 12-character length.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionHeaderEntity", "RdhId", typeof(System.String), true, false, false, false,  (int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionHeaderEntity", "RdhReportTitle", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhReportTitle, 35, 0, 0);
			// RdhRepType is a nullable 2-character string. That is the same width as the report
			// type entity's RtdId key, but this field has no foreign-key flag.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionHeaderEntity", "RdhRepType", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhRepType, 2, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionHeaderEntity", "RdhUpdatedBy", typeof(System.String), false, false, false, false,  (int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionHeaderEntity", "RdhUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhUpdatedOn, 0, 0, 0);
			// RdmId is a non-nullable foreign key, so each header must reference a master row. The
			// master entity registers RdmId as its own 12-character primary key.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionHeaderEntity", "RdmId", typeof(System.String), false, true, false, false,  (int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdmId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GeneralLedgerReportDefinitionHeaderFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary> Initializes the fields of a specific FieldInfo set for the GeneralLedgerReportDefinitionMasterEntity entity</summary>
		private void InitGeneralLedgerReportDefinitionMasterEntityInfos()
		{
			// Registers the field index enum for the master entity. Its fields are registered
			// below under the exact same element name string.
			this.AddFieldIndexEnumForElementName(typeof(GeneralLedgerReportDefinitionMasterFieldIndex), "GeneralLedgerReportDefinitionMasterEntity");
			// RdmCoyGroup, RdmCoyType and RdmMultiVessel are each nullable single-character
			// strings with no key flags.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionMasterEntity", "RdmCoyGroup", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmCoyGroup, 1, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionMasterEntity", "RdmCoyType", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmCoyType, 1, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionMasterEntity", "RdmDesc", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmDesc, 60, 0, 0);
			// RdmId is the master's primary key, 12 characters long and non-nullable. The header
			// entity's RdmId foreign key refers to it.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionMasterEntity", "RdmId", typeof(System.String), true, false, false, false,  (int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionMasterEntity", "RdmMultiVessel", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmMultiVessel, 1, 0, 0);
			// RdmReportPath is a nullable string with a limit of 60 characters. A longer path does
			// not fit the width recorded here.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionMasterEntity", "RdmReportPath", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportPath, 60, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionMasterEntity", "RdmReportTitle", typeof(System.String), false, false, false, true,  (int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportTitle, 35, 0, 0);
			// RdmReportType is both a foreign key and nullable, so a master row may have no report
			// type. Its width of 2 matches the RtdId primary key of the report type entity.
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionMasterEntity", "RdmReportType", typeof(System.String), false, true, false, true,  (int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportType, 2, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionMasterEntity", "RdmUpdatedBy", typeof(System.String), false, false, false, false,  (int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionMasterEntity", "RdmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerReportDefinitionMasterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GeneralLedgerReportDefinitionMasterFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary> Initializes the fields of a specific FieldInfo set for the GeneralLedgerReportTypeEntity entity</summary>
		private void InitGeneralLedgerReportTypeEntityInfos()
		{
			// Registers the field index enum for the report type entity, which has four fields:
			// Rowguid, RtdDeleted, RtdDesc and RtdId.
			this.AddFieldIndexEnumForElementName(typeof(GeneralLedgerReportTypeFieldIndex), "GeneralLedgerReportTypeEntity");
			this.AddElementFieldInfo("GeneralLedgerReportTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GeneralLedgerReportTypeFieldIndex.Rowguid, 0, 0, 0);
			// RtdDeleted is a non-nullable Boolean, so every report type row states explicitly
			// whether it is deleted.
			this.AddElementFieldInfo("GeneralLedgerReportTypeEntity", "RtdDeleted", typeof(System.Boolean), false, false, false, false,  (int)GeneralLedgerReportTypeFieldIndex.RtdDeleted, 0, 0, 0);
			// RtdDesc is a non-nullable 60-character string. On the master and header entities the
			// 60-character descriptions are nullable, but here a value is required.
			this.AddElementFieldInfo("GeneralLedgerReportTypeEntity", "RtdDesc", typeof(System.String), false, false, false, false,  (int)GeneralLedgerReportTypeFieldIndex.RtdDesc, 60, 0, 0);
			// RtdId is a 2-character primary key. RdmReportType refers to it, so widening it means
			// changing that foreign key's length as well.
			this.AddElementFieldInfo("GeneralLedgerReportTypeEntity", "RtdId", typeof(System.String), true, false, false, false,  (int)GeneralLedgerReportTypeFieldIndex.RtdId, 2, 0, 0);
		}
		
		/// <summary> Initializes the fields of a specific FieldInfo set for the GeneralLedgerSplitDetailEntity entity</summary>
		private void InitGeneralLedgerSplitDetailEntityInfos()
		{
			// Registers the field index enum for the split detail entity. Its fields below
			// reference a general ledger transaction by GltId.
			this.AddFieldIndexEnumForElementName(typeof(GeneralLedgerSplitDetailFieldIndex), "GeneralLedgerSplitDetailEntity");
			// GltId is a non-nullable foreign key, 12 characters wide like the transaction
			// entity's GltId primary key. A split detail therefore cannot exist without its
			// transaction.
			this.AddElementFieldInfo("GeneralLedgerSplitDetailEntity", "GltId", typeof(System.String), false, true, false, false,  (int)GeneralLedgerSplitDetailFieldIndex.GltId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerSplitDetailEntity", "GsdCalcMethod", typeof(System.String), false, false, false, true,  (int)GeneralLedgerSplitDetailFieldIndex.GsdCalcMethod, 20, 0, 0);
			// GsdEndDate and GsdStartDate are nullable DateTimes, so either end of the period can
			// be left open. No check ties the two dates together here.
			this.AddElementFieldInfo("GeneralLedgerSplitDetailEntity", "GsdEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)GeneralLedgerSplitDetailFieldIndex.GsdEndDate, 0, 0, 0);
			// GsdId is this entity's primary key, a 12-character non-nullable string.
			this.AddElementFieldInfo("GeneralLedgerSplitDetailEntity", "GsdId", typeof(System.String), true, false, false, false,  (int)GeneralLedgerSplitDetailFieldIndex.GsdId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerSplitDetailEntity", "GsdStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)GeneralLedgerSplitDetailFieldIndex.GsdStartDate, 0, 0, 0);
			// GsdType and GsdCalcMethod are nullable strings of up to 20 characters.
			this.AddElementFieldInfo("GeneralLedgerSplitDetailEntity", "GsdType", typeof(System.String), false, false, false, true,  (int)GeneralLedgerSplitDetailFieldIndex.GsdType, 20, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerSplitDetailEntity", "GsdUpdatedBy", typeof(System.String), false, false, false, false,  (int)GeneralLedgerSplitDetailFieldIndex.GsdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerSplitDetailEntity", "GsdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)GeneralLedgerSplitDetailFieldIndex.GsdUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerSplitDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GeneralLedgerSplitDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary> Initializes the fields of a specific FieldInfo set for the GeneralLedgerTransactionEntity entity</summary>
		private void InitGeneralLedgerTransactionEntityInfos()
		{
			// Registers the field index enum for the transaction entity. It has the most fields in
			// this file, and several are flagged as foreign keys.
			this.AddFieldIndexEnumForElementName(typeof(GeneralLedgerTransactionFieldIndex), "GeneralLedgerTransactionEntity");
			// AccId, CmpId, CoyId and CurId are all foreign keys that may be null. Their widths
			// differ: 12, 12, 4 and 3 characters respectively.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "AccId", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionFieldIndex.AccId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "AuoShortCode", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.AuoShortCode, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "CmpId", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "CoyId", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionFieldIndex.CoyId, 4, 0, 0);
			// CurId allows 3 characters, and so does GltOrigCurr further down. Currency codes
			// longer than three characters do not fit.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "CurId", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "FahId", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.FahId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "FarId", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.FarId, 12, 0, 0);
			// GltAltRate is a nullable Single with precision 24. That number equals the
			// significand width in bits of an IEEE single, unlike the decimal digit counts used
			// for the Int32 and Decimal fields.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltAltRate", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltAltRate, 0, 0, 24);
			// Amount fields use scale 4 and precision 19. That leaves 19 - 4 = 15 digits before
			// the decimal point, so 123456789012345.6789 is the widest value that fits.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltAmountBase", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltAmountBase, 0, 4, 19);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltAmountBaseEuro", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltAmountBaseEuro, 0, 4, 19);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltAmountBaseUsd", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltAmountBaseUsd, 0, 4, 19);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltAmountLocal", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltAmountLocal, 0, 4, 19);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltAmountOrig", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltAmountOrig, 0, 4, 19);
			// GltAmountorigcurr is a sixth nullable decimal with the same 4/19 shape as the other
			// amount fields. It is registered separately from GltAmountOrig.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltAmountorigcurr", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltAmountorigcurr, 0, 4, 19);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltAuxGen1", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltAuxGen1, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltAuxgen2", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltAuxgen2, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltAuxgen3", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltAuxgen3, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltAuxVessel", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltAuxVessel, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltClaims", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltClaims, 12, 0, 0);
			// GltContra allows 50 characters, the same width as GltRef below.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltContra", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltContra, 50, 0, 0);
			// GltCreatedBy is flagged as a foreign key and is nullable. GltUpdatedBy further down
			// carries the same flags, while GltCreatedOn is not a key.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltCreatedBy", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltDateCleared", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltDateCleared, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltDateEntered", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltDateEntered, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltDateTran", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltDateTran, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltDloyVoucher", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltDloyVoucher, 12, 0, 0);
			// The three Nullable<Boolean> flags GltDocAttached, GltEditable and
			// GltExcludeFromFixedasset each allow null as a third state besides true and false.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltDocAttached", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltDocAttached, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltEditable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltEditable, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltExcludeFromFixedasset", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltExcludeFromFixedasset, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltExcptCost", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltExcptCost, 1, 0, 0);
			// GltHasRecoveryLines is a nullable Boolean. It sits on the same entity that the
			// recovery entity at the end of this file references through GltId.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltHasRecoveryLines", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltHasRecoveryLines, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltHfmc1", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltHfmc1, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltHfmc3", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltHfmc3, 12, 0, 0);
			// GltId is the transaction's primary key, a 12-character non-nullable string. Both the
			// split detail and the recovery entity hold a non-nullable foreign key of the same
			// width that points at it.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltId", typeof(System.String), true, false, false, false,  (int)GeneralLedgerTransactionFieldIndex.GltId, 12, 0, 0);
			// GltLinkedLine is a nullable foreign key, so a transaction line may have no linked
			// line. GltLinkedLineType beside it is a plain 2-character string.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltLinkedLine", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltLinkedLine, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltLinkedLineType", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltLinkedLineType, 2, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltLinkVoucher", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltLinkVoucher, 12, 0, 0);
			// GltMaintOpenItem is the only Nullable<Guid> field on this entity. Rowguid, by
			// contrast, is non-nullable.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltMaintOpenItem", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltMaintOpenItem, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltNationality", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltNationality, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltOpen", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltOpen, 0, 0, 3);
			// GltOrder allows 75 characters and GltPayNoteNum allows 100. Both are wider than the
			// 12-character identifier fields around them.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltOrder", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltOrder, 75, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltOrigCurr", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltOrigCurr, 3, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltPaymethod", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltPaymethod, 1, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltPayNoteNum", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltPayNoteNum, 100, 0, 0);
			// GltPayRun is a nullable Int32 with precision 10. GltPayrunno right after it is a
			// separate 12-character string.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltPayRun", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltPayRun, 0, 0, 10);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltPayrunno", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltPayrunno, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltPayType", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltPayType, 1, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltRank", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltRank, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltRechargeCode", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltRechargeCode, 12, 0, 0);
			// GltRechargeToCmpId is a nullable foreign key, 12 characters wide like CmpId. The
			// recovery entity's GlrRecoverFromCmpId has the same shape.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltRechargeToCmpId", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltRechargeToCmpId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltRechargeType", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltRechargeType, 1, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltRecNo", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltRecNo, 0, 0, 10);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltRef", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltRef, 50, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltSeasonal", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltSeasonal, 12, 0, 0);
			// GltSortOrder uses scale 2 and precision 10, which allows eight digits before the
			// point. For example, 12345678.99 fits, but 123456789.00 does not.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltSortOrder", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltSortOrder, 0, 2, 10);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltStatus", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltStatus, 12, 0, 0);
			// GltText allows 512 characters, the widest string limit in this file. The recovery
			// entity's GlrText allows only 200.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltText", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltText, 512, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltUpdatedBy", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltUpdatedBy, 20, 0, 0);
			// GltUpdatedOn is a non-nullable DateTime, while GltCreatedOn, GltDateCleared,
			// GltDateEntered and GltDateTran are all nullable.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)GeneralLedgerTransactionFieldIndex.GltUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltVessel", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltVessel, 12, 0, 0);
			// GltVoucher allows 8 characters, and so does ParentVoucherNo below. The companion
			// field ParentVoucherCoy uses the same width of 4 as CoyId.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltVoucher", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltVoucher, 8, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "GltVoyCode", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.GltVoyCode, 12, 0, 0);
			// JrnType and RoleIdentifier are nullable foreign keys with widths of 2 and 20.
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "JrnType", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionFieldIndex.JrnType, 2, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "ParentVoucherCoy", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.ParentVoucherCoy, 4, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "ParentVoucherNo", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionFieldIndex.ParentVoucherNo, 8, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "RoleIdentifier", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GeneralLedgerTransactionFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary> Initializes the fields of a specific FieldInfo set for the GeneralLedgerTransactionDetailRecoveryEntity entity</summary>
		private void InitGeneralLedgerTransactionDetailRecoveryEntityInfos()
		{
			// Registers the field index enum for the recovery entity. Its GltId field ties each
			// recovery row to a transaction.
			this.AddFieldIndexEnumForElementName(typeof(GeneralLedgerTransactionDetailRecoveryFieldIndex), "GeneralLedgerTransactionDetailRecoveryEntity");
			// AccId here is a non-nullable foreign key. The transaction entity's AccId allows
			// null, so a recovery row must name an account even when its transaction does not.
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "AccId", typeof(System.String), false, true, false, false,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.AccId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "AuoShortCode", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.AuoShortCode, 12, 0, 0);
			// CurId is likewise a non-nullable 3-character foreign key on this entity, unlike the
			// nullable CurId on the transaction entity.
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "CurId", typeof(System.String), false, true, false, false,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "DateEntered", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.DateEntered, 0, 0, 0);
			// GlrAmountBase and GlrAmountCurr are plain Decimals with isNullable false and the
			// 4/19 scale and precision. Every recovery row therefore carries both amounts, while
			// transaction amounts may be null.
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrAmountBase", typeof(System.Decimal), false, false, false, false,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAmountBase, 0, 4, 19);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrAmountCurr", typeof(System.Decimal), false, false, false, false,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAmountCurr, 0, 4, 19);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrAuxGen1", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxGen1, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrAuxGen2", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxGen2, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrAuxGen3", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxGen3, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrAuxVessel", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxVessel, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrClaims", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrClaims, 12, 0, 0);
			// GlrCreatedBy and GlrUpdatedBy are nullable 20-character strings with no key flag,
			// unlike GltCreatedBy and GltUpdatedBy on the transaction entity.
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrCreatedBy", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrCreatedOn, 0, 0, 0);
			// GlrId is the recovery entity's primary key, a 12-character non-nullable string.
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrId", typeof(System.String), true, false, false, false,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrNationality", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrNationality, 12, 0, 0);
			// GlrPoaccType and GlrRecoveryType are non-nullable single-character strings. These
			// are the only required text fields on this entity besides the key and foreign-key
			// IDs.
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrPoaccType", typeof(System.String), false, false, false, false,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrPoaccType, 1, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrRank", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRank, 12, 0, 0);
			// GlrRecoverFromCmpId is a nullable foreign key, so a recovery row may name no source
			// company.
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrRecoverFromCmpId", typeof(System.String), false, true, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRecoverFromCmpId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrRecoveryType", typeof(System.String), false, false, false, false,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRecoveryType, 1, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrSeasonal", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrSeasonal, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrText", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrText, 200, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrUpdatedBy", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrUpdatedBy, 20, 0, 0);
			// GlrUpdatedOn is nullable here, whereas the UpdatedOn fields of the other entities in
			// this file are non-nullable.
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrUpdatedOn, 0, 0, 0);
			// GlrVatable is a nullable byte with precision 3, the same shape as the other byte
			// flags in this file.
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrVatable", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrVatable, 0, 0, 3);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GlrVessel", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrVessel, 12, 0, 0);
			// GltHfmc1 and GltHfmc3 keep the Glt prefix but belong to the recovery entity. Their
			// 12-character width matches the transaction entity's fields of the same names.
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GltHfmc1", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GltHfmc1, 12, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GltHfmc3", typeof(System.String), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GltHfmc3, 12, 0, 0);
			// GltId is a non-nullable foreign key of width 12, so each recovery row must belong to
			// one transaction's GltId primary key.
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "GltId", typeof(System.String), false, true, false, false,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GltId, 12, 0, 0);
			// InvdetailRowguid is a nullable Guid with no foreign-key flag, so nothing recorded
			// here links it to another entity.
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "InvdetailRowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.InvdetailRowguid, 0, 0, 0);
			this.AddElementFieldInfo("GeneralLedgerTransactionDetailRecoveryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
	}
}
