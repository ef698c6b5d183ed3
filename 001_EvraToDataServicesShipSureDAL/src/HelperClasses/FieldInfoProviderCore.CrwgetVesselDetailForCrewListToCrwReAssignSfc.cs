/*
 * Registers column metadata for six read-only typed views with the LLBLGen Pro field info provider
 * this partial class derives from. Each private Init method first ties a field index enum type to
 * a view's element name. It then adds one entry per column: element name, column name, CLR type,
 * four flags, the index taken from that enum, and then length, scale and precision. The element
 * name string is repeated verbatim on every call of a method, and it is the link between the enum
 * registration and the column entries. The methods read and write nothing but the base class, and
 * none of them calls another.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using System;

    using System.Runtime.CompilerServices;
    using System.Security.Permissions;

    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// FieldInfoProviderCore for the ShipSure database.<br/><br/>
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
		#region Class Methods

		/// <summary>
		/// Describes the largest view here, fifty-four columns, each added with the same four flags
		/// (false, false, true, false). String columns carry a maximum length with zero scale and
		/// precision. Numeric columns carry zero length and a precision, and decimals also a scale.
		/// Date and boolean columns pass zero for all three.
		/// </summary>
		private void InitProcSsftpCrwgetVesselDetailForCrewListResultTypedViewInfos()
		{
			// Binds ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex to the element name
			// that every following call repeats. This lets field positions for this view be
			// resolved through that enum. The string must match the one in the column calls
			// character for character.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex), "ProcSsftpCrwgetVesselDetailForCrewListResultTypedView");

			// In the library's parameter order the four flags are primary key, foreign key,
			// read-only and nullable, so this column and every other one in the file is registered
			// as read-only and as neither key. VesName accepts strings of up to 60 characters.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesName, 60, 0, 0);
			// The index argument is the enum member cast to int, not the call's position in this
			// list. Moving this line therefore leaves VesImonumber tied to the same index. Its
			// length is 8.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesImonumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesImonumber, 8, 0, 0);
			// VtyId is a six-character string; VggId further down has the same length.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VtyId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VtyId, 6, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VtyDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VtyDesc, 60, 0, 0);
			// VesFlag is limited to 4 characters, the same as CoyId. Only VssId, at 2, is shorter
			// in this view.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesFlag", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesFlag, 4, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "CntDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.CntDesc, 60, 0, 0);
			// VesSumDwt is a nullable decimal with length 0, scale 2 and precision 18. That means
			// eighteen significant digits, two of them after the point, so the largest value that
			// fits is 9999999999999999.99.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesSumDwt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesSumDwt, 0, 2, 18);
			// VesIntGrossTon is a nullable Single with precision 7, about the number of
			// significant decimal digits a Single holds. VesLoa below uses the same setting.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesIntGrossTon", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesIntGrossTon, 0, 0, 7);
			// Nullable Int32 columns such as VesOnboard2 use precision 10. That is the digit count
			// of Int32.MaxValue, 2147483647, so every Int32 value fits.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesOnboard2", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesOnboard2, 0, 0, 10);
			// VesDateBuilt, like every DateTime column in this view, passes 0 for length, scale
			// and precision. Only strings and numbers fill those slots.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesDateBuilt", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesDateBuilt, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VmoDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VmoDesc, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "WelnerenManageStart", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.WelnerenManageStart, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "FleetPersonnelManager", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.FleetPersonnelManager, 50, 0, 0);
			// TechnicalOfficeName, CrewOfficeName and VesselClientName share a length of 100, as
			// do SupplierName and PaymentCardSupplierType later.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "TechnicalOfficeName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.TechnicalOfficeName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "CrewOfficeName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.CrewOfficeName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesselClientName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesselClientName, 100, 0, 0);
			// VesselClientId is a 12-character string, the same width as VwgId, VesselWageGroup
			// and VesselInvoiceTypeId.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesselClientId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesselClientId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VwgId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VwgId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "Ecdismodel", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.Ecdismodel, 80, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VecPopDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VecPopDesc, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "PlnFltDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.PlnFltDesc, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesOfficialNo", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesOfficialNo, 10, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "PortName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.PortName, 60, 0, 0);
			// Boolean columns such as VecIsForwardPlanningApplicable pass zero for length, scale
			// and precision, like the dates.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VecIsForwardPlanningApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VecIsForwardPlanningApplicable, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VecConsiderForOptimiser", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VecConsiderForOptimiser, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesselWageGroup", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesselWageGroup, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VggId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VggId, 6, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesLoa", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesLoa, 0, 0, 7);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "EdtDesignType", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.EdtDesignType, 30, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "PptType", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.PptType, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "FleetMangerName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.FleetMangerName, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesFltDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesFltDesc, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VecIsPoeaprintingEnable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VecIsPoeaprintingEnable, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "CanExportToKronos", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.CanExportToKronos, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VecIsFly2cEnable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VecIsFly2cEnable, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "IsCrewChangeForOffice", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.IsCrewChangeForOffice, 0, 0, 0);
			// TrainingSystemsCount is a nullable Int32 with precision 10. It sits just before the
			// two training system text columns.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "TrainingSystemsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.TrainingSystemsCount, 0, 0, 10);
			// TrainingSystemAbbr and TrainingSystemDesc pass 2147483647, which is Int32.MaxValue,
			// as their length. That is the largest value the length argument can hold, so no
			// smaller limit is recorded for either column.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "TrainingSystemAbbr", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.TrainingSystemAbbr, 2147483647, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "TrainingSystemDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.TrainingSystemDesc, 2147483647, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesLsacrewCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesLsacrewCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "HasActiveWageScales", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.HasActiveWageScales, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "ShowCba", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.ShowCba, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "CanUserPersonaliseWageScale", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.CanUserPersonaliseWageScale, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesselInvoiceTypeId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesselInvoiceTypeId, 12, 0, 0);
			// VesselInvoiceType allows 500 characters, the longest finite length in this view.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesselInvoiceType", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesselInvoiceType, 500, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VesselBudgetCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesselBudgetCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "SupplierName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.SupplierName, 100, 0, 0);
			// SupplierStartDate and SupplierEndDate are nullable DateTime values. The payment card
			// supplier dates below follow the same pattern.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "SupplierStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.SupplierStartDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "SupplierEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.SupplierEndDate, 0, 0, 0);
			// CoyId is a four-character string, the same width as VesFlag.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "PaymentCardSupplierType", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.PaymentCardSupplierType, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "PaymentCardSupplierStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.PaymentCardSupplierStartDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "PaymentCardSupplierEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.PaymentCardSupplierEndDate, 0, 0, 0);
			// VssId, the last column registered for this view, has a length of 2, the shortest
			// string here.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView", "VssId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VssId, 2, 0, 0);
		}
		
		/// <summary>
		/// Describes a five-column lookup view whose columns reuse the lengths given to the same
		/// names in the vessel detail view: VesName 60, VesImonumber 8, VesFlag 4 and VtyDesc 60.
		/// It adds VesId with length 12.
		/// </summary>
		private void InitProcSsftpCrwgetVesselHistoryNameForLookupResultTypedViewInfos()
		{
			// Registers ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex under this
			// view's element name. The column calls below cast members of this same enum, so the
			// view's indexes come from its own enum even where its column names match the other
			// view.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex), "ProcSsftpCrwgetVesselHistoryNameForLookupResultTypedView");

			// VesId, length 12, is a column that the vessel detail view does not register. Like
			// every column in the file, it is flagged read-only and as neither key.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselHistoryNameForLookupResultTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselHistoryNameForLookupResultTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.VesName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselHistoryNameForLookupResultTypedView", "VesImonumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.VesImonumber, 8, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselHistoryNameForLookupResultTypedView", "VesFlag", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.VesFlag, 4, 0, 0);
			// VtyDesc is the fifth and last column of this view.
			base.AddElementFieldInfo("ProcSsftpCrwgetVesselHistoryNameForLookupResultTypedView", "VtyDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.VtyDesc, 60, 0, 0);
		}
		
		/// <summary>
		/// Describes a crew change view mixing booleans, 12-character identifiers, dates, integer
		/// counts and 60-character name parts. The person columns come as an off-signer block
		/// followed by an on-signer block.
		/// </summary>
		private void InitProcSsftpCrwprocessCrewChangeListResultTypedViewInfos()
		{
			// Binds ProcSsftpCrwprocessCrewChangeListResultFieldIndex to this view's element name.
			// Every column call below casts one of that enum's members.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwprocessCrewChangeListResultFieldIndex), "ProcSsftpCrwprocessCrewChangeListResultTypedView");

			// The three leading boolean columns, and IsBerthExpired and IsOffSigner further down,
			// pass zero length, scale and precision.
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "IsUpdateOnSignerRank", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.IsUpdateOnSignerRank, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "IsSignOff", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.IsSignOff, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "IsSignOn", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.IsSignOn, 0, 0, 0);
			// Identifier columns here, such as BerthId, VesselId, BerthRankId, PortId and
			// SignOffReasonId, share a length of 12.
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "BerthId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.BerthId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "BerthRankId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.BerthRankId, 12, 0, 0);
			// BerthRankShortCode is the only 15-character column in this view.
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "BerthRankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.BerthRankShortCode, 15, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "PortId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.PortId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "SignOffReasonId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.SignOffReasonId, 12, 0, 0);
			// SignOnDate and SignOffDate are nullable DateTime values with all size arguments at
			// zero.
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "SignOnDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.SignOnDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "SignOffDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.SignOffDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "IsBerthExpired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.IsBerthExpired, 0, 0, 0);
			// OverlapDays and the other integer counts in this view use precision 10. That covers
			// any Int32 value up to 2147483647.
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "OverlapDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OverlapDays, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "ContractLength", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.ContractLength, 0, 0, 10);
			// ContractLengthUnit is a string of up to 48 characters. It sits between
			// ContractLength and the contract start and end dates.
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "ContractLengthUnit", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.ContractLengthUnit, 48, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "ContractStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.ContractStartDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "ContractEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.ContractEndDate, 0, 0, 0);
			// Travel days are registered per side, OnSignerTravelDays and then
			// OffSignerTravelDays, both nullable Int32 with precision 10.
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "OnSignerTravelDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OnSignerTravelDays, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "OffSignerTravelDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OffSignerTravelDays, 0, 0, 10);
			// The off-signer block (service id, crew id, first name, last name) uses lengths 12,
			// 12, 60 and 60. The on-signer block below repeats those lengths in the same order.
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "OffSignerServiceId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OffSignerServiceId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "OffSignerCrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OffSignerCrewId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "OffSignerFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OffSignerFirstName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "OffSignerLastName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OffSignerLastName, 60, 0, 0);
			// The on-signer block begins here and mirrors the four off-signer columns above.
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "OnSignerServiceId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OnSignerServiceId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "OnSignerCrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OnSignerCrewId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "OnSignerFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OnSignerFirstName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "OnSignerLastName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OnSignerLastName, 60, 0, 0);
			// OnSignerRankId, length 12, has no off-signer counterpart among these columns.
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "OnSignerRankId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OnSignerRankId, 12, 0, 0);
			// IsOffSigner is the last column registered for this view.
			base.AddElementFieldInfo("ProcSsftpCrwprocessCrewChangeListResultTypedView", "IsOffSigner", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.IsOffSigner, 0, 0, 0);
		}

		/// <summary>
		/// Describes a two-column view made of two 12-character string identifiers, CrwId and
		/// CplId.
		/// </summary>
		private void InitProcSsftpCrwReAssignMobilisationCellProjectionTypedViewInfos()
		{
			// Binds ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex to this view's
			// element name.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex), "ProcSsftpCrwReAssignMobilisationCellProjectionTypedView");

			// CrwId opens each of the last three views with length 12. Each call still casts from
			// its own view's enum rather than sharing one index type.
			base.AddElementFieldInfo("ProcSsftpCrwReAssignMobilisationCellProjectionTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex.CrwId, 12, 0, 0);
			// CplId has the same length and flags as CrwId.
			base.AddElementFieldInfo("ProcSsftpCrwReAssignMobilisationCellProjectionTypedView", "CplId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex.CplId, 12, 0, 0);
		}

		/// <summary>
		/// Describes a view with the same two-column shape as the mobilisation view; only the name
		/// of the second column, CplIdPlan, differs.
		/// </summary>
		private void InitProcSsftpCrwReAssignPlanningCellProjectionTypedViewInfos()
		{
			// This element name differs from the mobilisation view's in a single word. A call
			// copied between the two methods must have both its string and its enum type changed.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwReAssignPlanningCellProjectionFieldIndex), "ProcSsftpCrwReAssignPlanningCellProjectionTypedView");

			base.AddElementFieldInfo("ProcSsftpCrwReAssignPlanningCellProjectionTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwReAssignPlanningCellProjectionFieldIndex.CrwId, 12, 0, 0);
			// CplIdPlan keeps length 12 and the same read-only flags as CplId in the previous
			// view.
			base.AddElementFieldInfo("ProcSsftpCrwReAssignPlanningCellProjectionTypedView", "CplIdPlan", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwReAssignPlanningCellProjectionFieldIndex.CplIdPlan, 12, 0, 0);
		}

		/// <summary>
		/// Describes the last two-column view, which pairs CrwId with CrwCrewSupplyOffice, both
		/// 12-character strings.
		/// </summary>
		private void InitProcSsftpCrwReAssignSfcProjectionTypedViewInfos()
		{
			// Binds ProcSsftpCrwReAssignSfcProjectionFieldIndex to this view's element name before
			// its two columns are added.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwReAssignSfcProjectionFieldIndex), "ProcSsftpCrwReAssignSfcProjectionTypedView");

			// CrwId uses the same length and flags here as in the two views before it.
			base.AddElementFieldInfo("ProcSsftpCrwReAssignSfcProjectionTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwReAssignSfcProjectionFieldIndex.CrwId, 12, 0, 0);
			// CrwCrewSupplyOffice is the final column registered in this file. It is a
			// 12-character string, read-only and neither key.
			base.AddElementFieldInfo("ProcSsftpCrwReAssignSfcProjectionTypedView", "CrwCrewSupplyOffice", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwReAssignSfcProjectionFieldIndex.CrwCrewSupplyOffice, 12, 0, 0);
		}
		#endregion	
	}
}
