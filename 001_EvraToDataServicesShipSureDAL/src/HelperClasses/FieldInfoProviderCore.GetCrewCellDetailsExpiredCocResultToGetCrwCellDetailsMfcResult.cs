/*
 * Registers column metadata for four read-only result sets with the LLBLGen Pro field-info
 * provider base class: expired CoC, expired endorsements, expired travel documents and the Mfc
 * result. Each Init method first binds a field-index enum type to a view's element name string. It
 * then adds one field info per column under that same string, giving the column's .NET type, four
 * flags, its enum index, and its maximum length, scale and precision. The element name string is
 * the only key tying these calls together, so it must be spelled identically in every call of a
 * method. The methods keep no state of their own and only fill the base class's registries.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which contains all the field infos of the typed views</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Initializes the TypedViewfieldinfos for the GetCrewCellDetailsExpiredCocResultTypedView typed view</summary>
		private void InitGetCrewCellDetailsExpiredCocResultTypedViewInfos()
		{
			// The enum type is registered under the element name before any field of the view is
			// added, so the provider can relate enum members to the field names that follow. This
			// string must match the first argument of every AddElementFieldInfo call below
			// exactly, including case.
			base.AddFieldIndexEnumForElementName( typeof( EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex ), "GetCrewCellDetailsExpiredCocResultTypedView");
			// After the type, the arguments follow LLBLGen's order: primary key, foreign key,
			// read-only and nullable flags, then the enum index, maximum length, scale and
			// precision. Every column in this file passes false, false, true, false, so none is
			// marked as a key and all are read-only. For this string column, 12 is the maximum
			// length, and scale and precision stay 0.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.CrwId, 12, 0, 0);
			// 255 is the maximum length used for the name and description columns of this view,
			// while identifier columns such as CrwId, DocId, CrdId and VesId use 12.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "CrwForeName", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.CrwForeName, 255, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "CrwSurname", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.CrwSurname, 255, 0, 0);
			// Declared as a 12-character string, the same bound as the identifier columns, with
			// its own enum member as index.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "CrwCrewManagementOff", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.CrwCrewManagementOff, 12, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "DocId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.DocId, 12, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "DocDesc", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.DocDesc, 255, 0, 0);
			// Date columns pass 0 for length, scale and precision, as the Boolean column does. The
			// Nullable<DateTime> type lets a row carry no date.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "CrdIssued", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.CrdIssued, 0, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "CrdExpiry", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.CrdExpiry, 0, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "CrdRevalid", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.CrdRevalid, 0, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "CntDesc", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.CntDesc, 255, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "CrdId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.CrdId, 12, 0, 0);
			// The precision of 10 equals the digit count of Int32.MaxValue (2147483647 has ten
			// digits). Scale stays 0 because the type holds whole numbers only.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "AltSeverity", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.AltSeverity, 0, 0, 10);
			// A 20-character string, longer than the 12 used for the identifier columns.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "CrwPcn", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.CrwPcn, 20, 0, 0);
			// The vessel name is bounded at 100 characters, not the 255 used for the person and
			// document names above.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "VesName", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.VesName, 100, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "VesId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.VesId, 12, 0, 0);
			// Declared like the other dates, with 0 for all three bounds.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "SignOff", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.SignOff, 0, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "Rank", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.Rank, 255, 0, 0);
			// The precision of 19 is the digit count of Int64.MaxValue (9223372036854775807 has
			// nineteen digits), just as 10 matches Int32 for AltSeverity.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			// A Nullable<bool>, so a row can hold true, false or no value. Length, scale and
			// precision are all 0.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredCocResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredCocResultFieldIndex.IsCrewLock, 0, 0, 0);

		}
		
		/// <summary>Initializes the TypedViewfieldinfos for the GetCrewCellDetailsExpiredEndorsementsResultTypedView typed view</summary>
		private void InitGetCrewCellDetailsExpiredEndorsementsResultTypedViewInfos()
		{
			// Uses the same registration pattern as the CoC view, but under its own element name
			// and enum type. The two views share most column names, yet each name is added under a
			// different element name string, so identical names here are kept apart from those
			// above.
			base.AddFieldIndexEnumForElementName( typeof( EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex ), "GetCrewCellDetailsExpiredEndorsementsResultTypedView");
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwId, 12, 0, 0);
			// Spelled CrwForename here but CrwForeName in the CoC view. Each string follows the
			// member name in its own view's enum, so copying lines between methods means checking
			// the spelling.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "CrwForename", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwForename, 255, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "CrwSurname", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwSurname, 255, 0, 0);
			// VesSmo and VesCmo appear only in this view. Both are stored as 12-character strings,
			// like the identifier columns.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "VesSmo", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesSmo, 12, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "VesCmo", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesCmo, 12, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "DocId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.DocId, 12, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "DocDesc", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.DocDesc, 255, 0, 0);
			// The issue, expiry and revalidation dates are declared exactly as in the CoC view.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "CrdIssued", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdIssued, 0, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "CrdExpiry", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdExpiry, 0, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "CrdRevalid", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdRevalid, 0, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "CntDesc", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CntDesc, 255, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "CrdId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdId, 12, 0, 0);
			// An Int32 with precision 10, the same as AltSeverity in the CoC view.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "AltSeverity", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.AltSeverity, 0, 0, 10);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "CrwPcn", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwPcn, 20, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "VesName", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesName, 100, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "VesId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesId, 12, 0, 0);
			// Rank is bounded at 255 here, while the travel-document view uses 250 and the Mfc
			// view uses 100, so each view carries its own limit.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "Rank", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.Rank, 255, 0, 0);
			// SignOff is added before the rank sequence here, the reverse of the CoC view. Each
			// field's index comes from the enum value passed, not from the order of these calls.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "SignOff", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.SignOff, 0, 0, 0);
			// An Int64 with precision 19. The lowercase n in Sequencenumber follows this view's
			// enum member, unlike RnkSequenceNumber in the CoC view.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "RnkSequencenumber", typeof(System.Nullable<System.Int64>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.RnkSequencenumber, 0, 0, 19);
			// IsCrewLock is the last column registered for this view, as it is in each of the
			// other three.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredEndorsementsResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.IsCrewLock, 0, 0, 0);

		}
		
		/// <summary>Initializes the TypedViewfieldinfos for the GetCrewCellDetailsExpiredTravelDocsResultTypedView typed view</summary>
		private void InitGetCrewCellDetailsExpiredTravelDocsResultTypedViewInfos()
		{
			// This view registers twelve columns with a different shape from the two above. It has
			// a single Name column instead of separate fore name and surname, and uses IssueDate
			// and ExpiryDate in place of the Crd dates.
			base.AddFieldIndexEnumForElementName( typeof( EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex ), "GetCrewCellDetailsExpiredTravelDocsResultTypedView");
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredTravelDocsResultTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.CrwId, 12, 0, 0);
			// Pcn keeps the 20-character bound that CrwPcn has in the other views.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredTravelDocsResultTypedView", "Pcn", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Pcn, 20, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredTravelDocsResultTypedView", "Name", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Name, 255, 0, 0);
			// Rank is bounded at 250 characters in this view.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredTravelDocsResultTypedView", "Rank", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Rank, 250, 0, 0);
			// ActiveStatus is a 50-character string.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredTravelDocsResultTypedView", "ActiveStatus", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.ActiveStatus, 50, 0, 0);
			// The vessel is held both as a 60-character display string and, on the next line, as a
			// 12-character VesId.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredTravelDocsResultTypedView", "CurrentLastVessel", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.CurrentLastVessel, 60, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredTravelDocsResultTypedView", "VesId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.VesId, 12, 0, 0);
			// Docstatus has the largest bound in this view, 500 characters.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredTravelDocsResultTypedView", "Docstatus", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Docstatus, 500, 0, 0);
			// Nullable dates, with 0 for length, scale and precision.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredTravelDocsResultTypedView", "IssueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.IssueDate, 0, 0, 0);
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredTravelDocsResultTypedView", "ExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.ExpiryDate, 0, 0, 0);
			// DocumentCountry shares the 60-character bound of CurrentLastVessel.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredTravelDocsResultTypedView", "DocumentCountry", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.DocumentCountry, 60, 0, 0);
			// This view has no numeric column, so every non-string field here passes 0 for
			// precision.
			base.AddElementFieldInfo( "GetCrewCellDetailsExpiredTravelDocsResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.IsCrewLock, 0, 0, 0);

		}
		
		/// <summary>Initializes the TypedViewfieldinfos for the GetCrwCellDetailsMfcResultTypedView typed view</summary>
		private void InitGetCrwCellDetailsMfcResultTypedViewInfos()
		{
			// The Mfc view registers fourteen columns under its own element name and enum. Its
			// column set starts with CplId ahead of the crew id.
			base.AddFieldIndexEnumForElementName( typeof( EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex ), "GetCrwCellDetailsMfcResultTypedView");
			// CplId is a 12-character identifier like the other id columns.
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "CplId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.CplId, 12, 0, 0);
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.CrwId, 12, 0, 0);
			// Name has the largest bound in the file, 512 characters.
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "Name", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.Name, 512, 0, 0);
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "DocId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.DocId, 12, 0, 0);
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "Pcn", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.Pcn, 20, 0, 0);
			// Rank is bounded at 100 characters in this view.
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "Rank", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.Rank, 100, 0, 0);
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "DocDesc", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.DocDesc, 255, 0, 0);
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "VesName", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.VesName, 100, 0, 0);
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "VesId", typeof(System.String), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.VesId, 12, 0, 0);
			// The expiry date is registered before the issue date. Each field's position comes
			// from its enum index.
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "MfcExpiry", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.MfcExpiry, 0, 0, 0);
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "MfcIssued", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.MfcIssued, 0, 0, 0);
			// The sign-off date is named SignoffDate here, where the other views use SignOff. The
			// string must match this view's enum member.
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "SignoffDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.SignoffDate, 0, 0, 0);
			// An Int64 with precision 19, matching the rank sequence columns of the other views.
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "RnkSequencenumber", typeof(System.Nullable<System.Int64>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.RnkSequencenumber, 0, 0, 19);
			// Closes the Mfc view with the same nullable Boolean that ends each of the other three
			// views.
			base.AddElementFieldInfo( "GetCrwCellDetailsMfcResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.IsCrewLock, 0, 0, 0);

		}

	}
}
