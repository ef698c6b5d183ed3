/*
 * Registers LLBLGen field metadata for eight typed views that hold stored-procedure results,
 * inside the partial FieldInfoProviderCore. Each private Init method first binds its FieldIndex
 * enum to an element name with AddFieldIndexEnumForElementName. It then adds one
 * AddElementFieldInfo entry per result column, passing the same element name string, the column
 * name, the .NET type, four flags, the enum slot cast to int, and the max length, scale and
 * precision. Every entry in this file uses the same flag pattern: false, false, true, false.
 * Strings carry only a length, integers and decimals carry precision, and dates and booleans carry
 * zeros. The methods share no state except what they add to the provider through its base.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider for the core library</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the TypedView FieldInfo objects for the TypedViews in the Library.</summary>
		private void InitMODigitalPresenceSummaryByPoolIdResultTypedViewInfos()
		{
			// Links the enum type to the element name so each FieldIndex value can be resolved
			// back to this view. The literal must match, character for character, the first
			// argument of every AddElementFieldInfo call below, or those entries are filed under a
			// different element name.
			base.AddFieldIndexEnumForElementName(typeof(MODigitalPresenceSummaryByPoolIdResultFieldIndex), "MODigitalPresenceSummaryByPoolIdResultTypedView");
			// After the CLR type come four booleans: primary key, foreign key, read-only,
			// nullable. Then come the field index, max length, scale and precision. Counts are
			// Nullable<Int32> with length 0 and precision 10, which is the digit count of
			// Int32.MaxValue, 2,147,483,647.
			this.AddElementFieldInfo("MODigitalPresenceSummaryByPoolIdResultTypedView", "TotalCrewCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODigitalPresenceSummaryByPoolIdResultFieldIndex.TotalCrewCount, 0, 0, 10);
			// The slot is passed explicitly from the enum member, not taken from call order.
			// Reordering these calls therefore keeps each field on its own index, as long as the
			// enum member stays the same.
			this.AddElementFieldInfo("MODigitalPresenceSummaryByPoolIdResultTypedView", "MobileCrewCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODigitalPresenceSummaryByPoolIdResultFieldIndex.MobileCrewCount, 0, 0, 10);
			// This is the third count in the view. Because the CLR type is Nullable<Int32>, a null
			// coming back for this column has a place to land, as it does for the two counts
			// above.
			this.AddElementFieldInfo("MODigitalPresenceSummaryByPoolIdResultTypedView", "NoMobileCrewCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODigitalPresenceSummaryByPoolIdResultFieldIndex.NoMobileCrewCount, 0, 0, 10);
		}

		/// <summary>Initializes the TypedView FieldInfo objects for the TypedViews in the Library.</summary>
		private void InitMODocumentSummaryByPoolIdResultTypedViewInfos()
		{
			// This view has only one column. It still registers its enum against the element name
			// before adding the field entry, in the same order as every other method here.
			base.AddFieldIndexEnumForElementName(typeof(MODocumentSummaryByPoolIdResultFieldIndex), "MODocumentSummaryByPoolIdResultTypedView");
			// AwaitingValidationCount follows the shape of the other counts: nullable Int32, no
			// length, no scale, precision 10.
			this.AddElementFieldInfo("MODocumentSummaryByPoolIdResultTypedView", "AwaitingValidationCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODocumentSummaryByPoolIdResultFieldIndex.AwaitingValidationCount, 0, 0, 10);
		}

		/// <summary>Initializes the TypedView FieldInfo objects for the TypedViews in the Library.</summary>
		private void InitMOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedViewInfos()
		{
			// This view mixes strings, dates, integers and booleans in one row shape. The element
			// name given here must be repeated exactly on each of the thirty entries that follow.
			base.AddFieldIndexEnumForElementName(typeof(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex), "MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView");
			// The column name is kept as spelled. The field name string and the enum member share
			// that spelling, so both would have to change together. Strings carry a max length,
			// here 20, and leave scale and precision at 0.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "SeviceId", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.SeviceId, 20, 0, 0);
			// Name parts are declared with lengths 60, 60 and 100 for last, first and middle name.
			// The same lengths reappear for the equivalent columns in the planning detail view.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "LastName", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.LastName, 60, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "FirstName", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.FirstName, 60, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "MiddleName", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.MiddleName, 100, 0, 0);
			// RankShortCode allows 15 characters, the shortest name-like string in this view.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.RankShortCode, 15, 0, 0);
			// PersonalCompanyNumber is a string of up to 20 characters, not a numeric type. Values
			// are therefore treated as text, and leading zeros or letters are kept as they come.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "PersonalCompanyNumber", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.PersonalCompanyNumber, 20, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.VesselName, 60, 0, 0);
			// Dates are Nullable<DateTime> and pass 0 for length, scale and precision, since none
			// of those apply to a date column. The same holds for the five date entries that
			// follow.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.StartDate, 0, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "AvailableFrom", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.AvailableFrom, 0, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.EndDate, 0, 0, 0);
			// DebreifingDate is kept under this spelling in both the field name string and the
			// enum member.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "DebreifingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.DebreifingDate, 0, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "ContractSignedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.ContractSignedDate, 0, 0, 0);
			// PortName allows up to 60 characters, the same length used for PortName in the
			// planning detail view.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "PortName", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.PortName, 60, 0, 0);
			// ContractLength is a nullable integer with precision 10. Its unit travels separately
			// as the string on the next line.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "ContractLength", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.ContractLength, 0, 0, 10);
			// ContractLengthUnit is declared here with max length 48. The same-named field in the
			// planning detail view declares 1, because each view's metadata is registered on its
			// own.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "ContractLengthUnit", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.ContractLengthUnit, 48, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "ContractSigningManager", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.ContractSigningManager, 50, 0, 0);
			// DaysOnboard is a nullable integer count with precision 10, like the other numeric
			// columns of this view.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "DaysOnboard", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.DaysOnboard, 0, 0, 10);
			// Lineup is a string of up to 64 characters. The planning detail view uses the same
			// length for LineupName.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "Lineup", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.Lineup, 64, 0, 0);
			// Identifier columns such as CrewId are strings of length 12 throughout this file, not
			// integers.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.CrewId, 12, 0, 0);
			// Booleans are Nullable<Boolean> with all size arguments at 0. A row can therefore
			// carry true, false or null for this flag.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "IsCricticalDebreifing", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.IsCricticalDebreifing, 0, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "LastContactDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.LastContactDate, 0, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "ReturnedHomeDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.ReturnedHomeDate, 0, 0, 0);
			// DebriefingDueIn is a nullable integer rather than a date. It sits next to
			// ReturnedHomeDate but is stored as a plain number.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "DebriefingDueIn", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.DebriefingDueIn, 0, 0, 10);
			// PlanningCell, CrewStatus and MobilisationCell share the same 50-character string
			// shape.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "PlanningCell", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.PlanningCell, 50, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "CrewStatus", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.CrewStatus, 50, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "MobilisationCell", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.MobilisationCell, 50, 0, 0);
			// SfcofficeId follows the 12-character identifier pattern. Its companion name on the
			// next line allows 100 characters.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "SfcofficeId", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.SfcofficeId, 12, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "SfcofficeName", typeof(System.String), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.SfcofficeName, 100, 0, 0);
			// IsEstimated and IsCrewLock are the last two entries of this view, both nullable
			// booleans. IsCrewLock also appears, with the same shape, in the overdue contract
			// detail and planning detail views.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "IsEstimated", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.IsEstimated, 0, 0, 0);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.IsCrewLock, 0, 0, 0);
		}

		/// <summary>Initializes the TypedView FieldInfo objects for the TypedViews in the Library.</summary>
		private void InitMOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedViewInfos()
		{
			// This summary view is ten nullable integer counts. It is registered under its own
			// element name, separate from the detail view above.
			base.AddFieldIndexEnumForElementName(typeof(MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex), "MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView");
			// Each count here uses length 0, scale 0 and precision 10, so only whole numbers
			// within Int32 range are described.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView", "ContractSigned", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.ContractSigned, 0, 0, 10);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView", "ContractPending", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.ContractPending, 0, 0, 10);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView", "NewHire", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.NewHire, 0, 0, 10);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView", "SignedOn", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.SignedOn, 0, 0, 10);
			// MissingTravel keeps the same shape as the other counts. Only the name and enum slot
			// differ from entry to entry.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView", "MissingTravel", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.MissingTravel, 0, 0, 10);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView", "SignedOff", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.SignedOff, 0, 0, 10);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView", "Availability", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.Availability, 0, 0, 10);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView", "DeBriefing", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.DeBriefing, 0, 0, 10);
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView", "Promotions", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.Promotions, 0, 0, 10);
			// CricticalDebreifing is kept as spelled, matching its enum member. It closes the
			// summary's ten counts.
			this.AddElementFieldInfo("MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView", "CricticalDebreifing", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.CricticalDebreifing, 0, 0, 10);
		}

		/// <summary>Initializes the TypedView FieldInfo objects for the TypedViews in the Library.</summary>
		private void InitMOManningFactorSummaryByPoolIdResultTypedViewInfos()
		{
			// This view pairs a short identifier and description with two counts.
			base.AddFieldIndexEnumForElementName(typeof(MOManningFactorSummaryByPoolIdResultFieldIndex), "MOManningFactorSummaryByPoolIdResultTypedView");
			// CcaId follows the 12-character identifier pattern. CcaDescription on the next line
			// allows 60 characters.
			this.AddElementFieldInfo("MOManningFactorSummaryByPoolIdResultTypedView", "CcaId", typeof(System.String), false, false, true, false,  (int)MOManningFactorSummaryByPoolIdResultFieldIndex.CcaId, 12, 0, 0);
			this.AddElementFieldInfo("MOManningFactorSummaryByPoolIdResultTypedView", "CcaDescription", typeof(System.String), false, false, true, false,  (int)MOManningFactorSummaryByPoolIdResultFieldIndex.CcaDescription, 60, 0, 0);
			// OnboardCount here is plain System.Int32, not Nullable<Int32> as in every other count
			// in this file. The CLR type cannot hold null, so a row for this view always carries a
			// number in this field.
			this.AddElementFieldInfo("MOManningFactorSummaryByPoolIdResultTypedView", "OnboardCount", typeof(System.Int32), false, false, true, false,  (int)MOManningFactorSummaryByPoolIdResultFieldIndex.OnboardCount, 0, 0, 10);
			// OnshoreCount shares the non-nullable Int32 type of OnboardCount above. The two
			// counts of this view are typed alike.
			this.AddElementFieldInfo("MOManningFactorSummaryByPoolIdResultTypedView", "OnshoreCount", typeof(System.Int32), false, false, true, false,  (int)MOManningFactorSummaryByPoolIdResultFieldIndex.OnshoreCount, 0, 0, 10);
		}

		/// <summary>Initializes the TypedView FieldInfo objects for the TypedViews in the Library.</summary>
		private void InitMOOverdueContractDetailsByPoolIdResultTypedViewInfos()
		{
			// Column names in this view carry short prefixes, such as Ves, Crw, Rnk and Set. They
			// are used as they stand for both the field name strings and the enum members.
			base.AddFieldIndexEnumForElementName(typeof(MOOverdueContractDetailsByPoolIdResultFieldIndex), "MOOverdueContractDetailsByPoolIdResultTypedView");
			// VesId uses the 12-character identifier length, and VesName uses 60. These are the
			// same sizes as the vessel fields elsewhere in this file.
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.VesName, 60, 0, 0);
			// CrwPid is a 20-character string, the same length as PersonalCompanyNumber in the
			// other detail views.
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "CrwPid", typeof(System.String), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.CrwPid, 20, 0, 0);
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "CrwForeName", typeof(System.String), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.CrwForeName, 60, 0, 0);
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.CrwMiddleNames, 100, 0, 0);
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.CrwSurname, 60, 0, 0);
			// RnkDescription allows 255 characters, the widest string in this view.
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.RnkDescription, 255, 0, 0);
			// SetExtension is a nullable integer with its unit as a separate 48-character string.
			// This mirrors the ContractLength and ContractLengthUnit pair in the embark detail
			// view.
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "SetExtension", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.SetExtension, 0, 0, 10);
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "SetExtensionUnit", typeof(System.String), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.SetExtensionUnit, 48, 0, 0);
			// SetEndDate is the only date in this view. Like all dates here it passes zeros for
			// the size arguments.
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "SetEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.SetEndDate, 0, 0, 0);
			// OverdueDays and SetContDays are both nullable integers with precision 10.
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "OverdueDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.OverdueDays, 0, 0, 10);
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "SetContDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.SetContDays, 0, 0, 10);
			// SetContractLengthUnit uses the same 48-character length as the other unit strings
			// outside the planning detail view.
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "SetContractLengthUnit", typeof(System.String), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.SetContractLengthUnit, 48, 0, 0);
			// CrwId identifies the crew row with the usual 12-character identifier length.
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.IsCrewLock, 0, 0, 0);
			// IsExtensionAuthorization is a nullable boolean. It is the last entry in this view.
			this.AddElementFieldInfo("MOOverdueContractDetailsByPoolIdResultTypedView", "IsExtensionAuthorization", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MOOverdueContractDetailsByPoolIdResultFieldIndex.IsExtensionAuthorization, 0, 0, 0);
		}

		/// <summary>Initializes the TypedView FieldInfo objects for the TypedViews in the Library.</summary>
		private void InitMOOverdueContractSummaryByPoolIdResultTypedViewInfos()
		{
			// This summary holds five nullable integer counts and is registered under its own
			// element name.
			base.AddFieldIndexEnumForElementName(typeof(MOOverdueContractSummaryByPoolIdResultFieldIndex), "MOOverdueContractSummaryByPoolIdResultTypedView");
			// OnboardCount here is Nullable<Int32>, while the column of the same name in the
			// manning factor view is plain Int32. Each element name keeps its own metadata, so
			// changing one does not change the other.
			this.AddElementFieldInfo("MOOverdueContractSummaryByPoolIdResultTypedView", "OnboardCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOOverdueContractSummaryByPoolIdResultFieldIndex.OnboardCount, 0, 0, 10);
			// CriticalOverdueCount and WarningOverdueCount share one shape. Only their names and
			// enum slots tell them apart.
			this.AddElementFieldInfo("MOOverdueContractSummaryByPoolIdResultTypedView", "CriticalOverdueCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOOverdueContractSummaryByPoolIdResultFieldIndex.CriticalOverdueCount, 0, 0, 10);
			this.AddElementFieldInfo("MOOverdueContractSummaryByPoolIdResultTypedView", "WarningOverdueCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOOverdueContractSummaryByPoolIdResultFieldIndex.WarningOverdueCount, 0, 0, 10);
			// OneDayOverDue keeps its mixed-case spelling in both the field name string and the
			// enum member.
			this.AddElementFieldInfo("MOOverdueContractSummaryByPoolIdResultTypedView", "OneDayOverDue", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOOverdueContractSummaryByPoolIdResultFieldIndex.OneDayOverDue, 0, 0, 10);
			// ContractExtendedCount is the fifth and last count of this summary.
			this.AddElementFieldInfo("MOOverdueContractSummaryByPoolIdResultTypedView", "ContractExtendedCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOOverdueContractSummaryByPoolIdResultFieldIndex.ContractExtendedCount, 0, 0, 10);
		}

		/// <summary>Initializes the TypedView FieldInfo objects for the TypedViews in the Library.</summary>
		private void InitMOPlanningDetailByPoolIdResultTypedViewInfos()
		{
			// This is the widest view in the file, with 67 entries covering crew, planning,
			// mobilisation, release, acknowledgement, checklist, travel and memo columns. All 67
			// entries depend on the element name given here being repeated exactly.
			base.AddFieldIndexEnumForElementName(typeof(MOPlanningDetailByPoolIdResultFieldIndex), "MOPlanningDetailByPoolIdResultTypedView");
			// CrwId opens the row with the 12-character identifier shape used by every Id column
			// in this view. The exceptions are the 20-character ...ById person columns.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.CrwId, 12, 0, 0);
			// Name fields repeat the 60, 60 and 100 lengths used in the embark detail view.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "LastName", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.LastName, 60, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "FirstName", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.FirstName, 60, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "MiddleName", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.MiddleName, 100, 0, 0);
			// RankShortCode is 15 characters, the same as in the embark detail view.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.RankShortCode, 15, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "PersonalCompanyNumber", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.PersonalCompanyNumber, 20, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.VesselName, 60, 0, 0);
			// StartDate, NanexpiryDate and CreatedOn are nullable dates with zero size arguments.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.StartDate, 0, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "NanexpiryDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.NanexpiryDate, 0, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.CreatedOn, 0, 0, 0);
			// CreatedBy and UpdatedBy allow 150 characters, wider than the 50-character ...By name
			// columns further down.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "CreatedBy", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.CreatedBy, 150, 0, 0);
			// ContractLength is a nullable integer with precision 10. Its unit follows on the next
			// line.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ContractLength", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ContractLength, 0, 0, 10);
			// ContractLengthUnit is declared with max length 1 in this view, while the embark
			// detail view declares 48 for the same name. Any change to the column has to be
			// reflected per view.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ContractLengthUnit", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ContractLengthUnit, 1, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "PlanningCell", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.PlanningCell, 50, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.UpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "UpdatedBy", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.UpdatedBy, 150, 0, 0);
			// LineupName allows 64 characters. LineupId and LineupDate appear further down as a
			// 12-character identifier and a nullable date.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "LineupName", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.LineupName, 64, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ManagerName", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ManagerName, 50, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ExtId", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ExtId, 12, 0, 0);
			// Each person-related step uses a trio: a 20-character ...ById string, a 50-character
			// name, and, for most steps, a nullable ...On date. This holds for mobilisation,
			// release and acknowledgement.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "MobilisedById", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.MobilisedById, 20, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "MobilisedBy", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.MobilisedBy, 50, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "MobilisationAcceptedById", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.MobilisationAcceptedById, 20, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "MobilisationAcceptedBy", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.MobilisationAcceptedBy, 50, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "MobilisationAcceptedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.MobilisationAcceptedOn, 0, 0, 0);
			// CrewReadyOn is a standalone date, not part of a person trio.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "CrewReadyOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.CrewReadyOn, 0, 0, 0);
			// SetId follows the 12-character identifier pattern.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "SetId", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ReleasedById", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ReleasedById, 20, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ReleasedBy", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ReleasedBy, 50, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ReleasedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ReleasedOn, 0, 0, 0);
			// ReleasedReasonNote allows 128 characters. ReleasedSubStatus on the next line allows
			// 50.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ReleasedReasonNote", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ReleasedReasonNote, 128, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ReleasedSubStatus", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ReleasedSubStatus, 50, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "AcknowledgeById", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.AcknowledgeById, 20, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "AcknowledgeBy", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.AcknowledgeBy, 50, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "AcknowledgeOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.AcknowledgeOn, 0, 0, 0);
			// IsAcknowledge is a nullable boolean. It is stored alongside, not derived from,
			// AcknowledgeOn above.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "IsAcknowledge", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.IsAcknowledge, 0, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "CphId", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.CphId, 12, 0, 0);
			// The checklist status has three parts: description (500), short code (50) and color
			// code (9). The onboard travel status and travel provider groups use the same code and
			// color lengths.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ChecklistStatusDescription", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ChecklistStatusDescription, 500, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ChecklistStatusShortCode", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ChecklistStatusShortCode, 50, 0, 0);
			// Color code strings are limited to 9 characters in all three places they occur in
			// this view.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ChecklistStatusColorCode", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ChecklistStatusColorCode, 9, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "LineupId", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.LineupId, 12, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "LineupDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.LineupDate, 0, 0, 0);
			// VesselId is the 12-character identifier. VesselName, declared earlier, carries the
			// 60-character display text.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.VesselId, 12, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "PortName", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.PortName, 60, 0, 0);
			// TravelBookingRef allows 32 characters.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "TravelBookingRef", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.TravelBookingRef, 32, 0, 0);
			// OnboardTravelStatusId is a nullable integer, while PlanningStatusId and BerthId
			// further down are 12-character strings. Status identifiers are not typed uniformly
			// across this view.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "OnboardTravelStatusId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelStatusId, 0, 0, 10);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "OnboardTravelStatusDesc", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelStatusDesc, 500, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "OnboardTravelStatusShortCode", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelStatusShortCode, 50, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "OnboardTravelStatusBgColorCode", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelStatusBgColorCode, 9, 0, 0);
			// ServiceNotes allows 256 characters, one more than the 255 used for RnkDescription in
			// the overdue contract view.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "ServiceNotes", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.ServiceNotes, 256, 0, 0);
			// Columns with the Tri prefix cover departure and arrival dates, the 64-character from
			// and to texts, and the cost pair at the end of this method.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "TriDepartureDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.TriDepartureDate, 0, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "TriArrivalDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.TriArrivalDate, 0, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "TriFrom", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.TriFrom, 64, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "TriTo", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.TriTo, 64, 0, 0);
			// IsOnboardCrewHasFlightDetail is a nullable boolean that sits among the travel
			// columns.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "IsOnboardCrewHasFlightDetail", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.IsOnboardCrewHasFlightDetail, 0, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "CrewTravelId", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.CrewTravelId, 12, 0, 0);
			// OnboardTravelProvider is a nullable integer. Its short code, color code and
			// 64-character description follow as separate strings.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "OnboardTravelProvider", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelProvider, 0, 0, 10);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "OnboardTravelProviderShortCode", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelProviderShortCode, 50, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "OnboardTravelProviderColorCode", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelProviderColorCode, 9, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "OnboardTravelProviderDesc", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelProviderDesc, 64, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "PlanningStatusId", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.PlanningStatusId, 12, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "BerthId", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.BerthId, 12, 0, 0);
			// IsBerthExpired and IsCrewLock are nullable booleans with all size arguments at 0.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "IsBerthExpired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.IsBerthExpired, 0, 0, 0);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.IsCrewLock, 0, 0, 0);
			// TotalMemoCount and UnreadMemoCount are nullable integers with precision 10, like the
			// counts in the summary views.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "TotalMemoCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.TotalMemoCount, 0, 0, 10);
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "UnreadMemoCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.UnreadMemoCount, 0, 0, 10);
			// TriCost is the only decimal in this file, with scale 2 and precision 18. That allows
			// up to 16 digits before the point and 2 after: 1234.56 fits, while 0.125 has one more
			// fractional digit than the scale.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "TriCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.TriCost, 0, 2, 18);
			// TriCostCurId is a 3-character string that travels next to TriCost. It closes the 67
			// entries of this view.
			this.AddElementFieldInfo("MOPlanningDetailByPoolIdResultTypedView", "TriCostCurId", typeof(System.String), false, false, true, false,  (int)MOPlanningDetailByPoolIdResultFieldIndex.TriCostCurId, 3, 0, 0);
		}
	}
}
