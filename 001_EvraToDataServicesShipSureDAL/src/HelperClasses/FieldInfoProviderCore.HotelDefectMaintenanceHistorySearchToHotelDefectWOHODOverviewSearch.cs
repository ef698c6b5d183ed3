/*
 * Registers, with the LLBLGen Pro field-info provider, the column metadata of two search result
 * shapes over hotel defects: a maintenance-history search view and a work-order overview search
 * view. Each of the two private init methods first binds a field-index enum to an element name
 * string, then adds one element field info per column, giving its name, CLR type, flags, enum
 * index and size facets. That element name string is the key joining the enum registration to
 * every field entry, so it must be spelled identically in all of them. In both methods every field
 * is registered with the same flag values; only type, index, length, scale and precision differ
 * between entries.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END


	/// <summary>
	/// Static field information provider. Exposes, for each generated typed view and entity, the DataFieldInfos and ElementFieldInfos for the elements in the structure, in the form of FieldInfo objects. 
	/// Can be used for metadata purposes, these objects are also used by the DQE to determine a schema or build queries.
	///  For the entities the main objct is the EntityInfo field and the CustomProperties dictionary in that object. 
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase {

		/// <summary>
		/// Initializes the element structure of the HotelDefectMaintenanceHistorySearchProjectionTypedView field information.
		/// </summary>
		private void InitHotelDefectMaintenanceHistorySearchProjectionTypedViewInfos() {
			// Binding the enum to this element name lets later lookups of the view's fields by
			// name resolve positions through the enum; the same literal string is then repeated as
			// the first argument of each AddElementFieldInfo call below.
			AddFieldIndexEnumForElementName(typeof(HotelDefectMaintenanceHistorySearchProjectionFieldIndex), "HotelDefectMaintenanceHistorySearchProjectionTypedView");
			// After the type, the arguments follow the base AddElementFieldInfo order:
			// isPrimaryKey, isReadOnly, isNullable, isForeignKey, then field index, maximum
			// length, scale and precision. So HdwId is a nullable, writable string of at most 12
			// characters with no key role, and its index is the enum member cast to int, tying
			// this slot to the member of the same name.
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "HdwId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.HdwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "HrwId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.HrwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.PtrId, 12, 0, 0);
			// In this view HotelDefectNumber is capped at 12 characters, while the overview view
			// registers the same-named column with a length of 20; each view keeps its own facets,
			// so changing one does not change the other.
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "HotelDefectNumber", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.HotelDefectNumber, 12, 0, 0);
			// String columns carry their maximum length in the ninth argument, with scale and
			// precision left at 0; DefectDescription allows up to 600 characters, the widest text
			// column in this view.
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "DefectDescription", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DefectDescription, 600, 0, 0);
			// The three crew name parts have different limits, 60 for first and last names and 100
			// for the middle name; the overview view repeats the same limits.
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "CrewFirstName", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.CrewFirstName, 60, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.CrewMiddleName, 100, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "CrewLastName", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.CrewLastName, 60, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "EquipmentName", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.EquipmentName, 256, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.StatusId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.StatusShortCode, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.StatusDescription, 100, 0, 0);
			// Date and boolean columns use Nullable value types to match the isNullable flag of
			// true, so a missing value comes through as null rather than a default DateTime; for
			// these types length, scale and precision are all 0.
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DueDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "CabinId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.CabinId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "CabinName", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.CabinName, 256, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "DepId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DepId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "DepartmentShortCode", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DepartmentShortCode, 10, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "DepartmentName", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DepartmentName, 30, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.PgrId, 12, 0, 0);
			// IsCritical is a nullable Boolean, so code reading it must treat null as a third
			// state distinct from false.
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.IsCritical, 0, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "ClosedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.ClosedDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "DefectFixTypeId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DefectFixTypeId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "DefectFixType", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DefectFixType, 250, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.CrewId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "ReferenceDefectNumber", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.ReferenceDefectNumber, 20, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "IndicationType", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.IndicationType, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "ResponsibilityShortCode", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.ResponsibilityShortCode, 15, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "ResponsibilityDescription", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.ResponsibilityDescription, 255, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "HjbId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.HjbId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "ReferenceDefectId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.ReferenceDefectId, 12, 0, 0);
			// DepartmentId is limited to 6 characters, narrower than the 12-character limit used
			// by the other id columns such as DepId above.
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "DepartmentId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DepartmentId, 6, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "DefectDepartmentShortCode", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DefectDepartmentShortCode, 10, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "DefectDepartmentName", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DefectDepartmentName, 30, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "PriorityDescription", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.PriorityDescription, 250, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "PriorityName", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.PriorityName, 250, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "DateRaised", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DateRaised, 0, 0, 0);
			// PmsptrId and PmsequipmentName repeat the 12 and 256 character limits used by PtrId
			// and EquipmentName earlier in this view.
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "PmsptrId", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.PmsptrId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "PmsequipmentName", typeof(System.String), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.PmsequipmentName, 256, 0, 0);
			// TotalRecords is the only integer column in this view; precision 10 with scale 0
			// matches the digit count of Int32, whose largest value 2147483647 has 10 digits, and
			// its length is 0 because length applies only to strings.
			AddElementFieldInfo("HotelDefectMaintenanceHistorySearchProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}
		
		/// <summary>
		/// Initializes the element structure of the HotelDefectWOHODOverviewSearchProjectionTypedView field information.
		/// </summary>
		private void InitHotelDefectWOHODOverviewSearchProjectionTypedViewInfos()
		{
			// Same two-step pattern as the history view, but bound to a different element name, so
			// the two sets of field infos stay separate even though many column names (HdwId,
			// PtrId, DueDate, TotalRecords and others) occur in both.
			AddFieldIndexEnumForElementName(typeof(HotelDefectWOHODOverviewSearchProjectionFieldIndex), "HotelDefectWOHODOverviewSearchProjectionTypedView");
			// Each entry pairs the element name with a member of
			// HotelDefectWOHODOverviewSearchProjectionFieldIndex; the int cast of that member
			// supplies the field position, so reordering or renaming enum members changes which
			// slot each registered field describes.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "HdwId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.HdwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.PtrId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "SiteTypeId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.SiteTypeId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "SiteTypeDescription", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.SiteTypeDescription, 250, 0, 0);
			// HotelDefectNumber is registered with a maximum length of 20 here, against 12 for the
			// same column name in the history view.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "HotelDefectNumber", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.HotelDefectNumber, 20, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DefectDescription", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DefectDescription, 600, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "CrewFirstName", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.CrewFirstName, 60, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.CrewMiddleName, 100, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "CrewLastName", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.CrewLastName, 60, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "EquipmentName", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.EquipmentName, 256, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.StatusId, 12, 0, 0);
			// StatusShortCode allows 100 characters here versus 12 in the history view, and
			// StatusDescription on the next line allows 250 versus 100; a value longer than the
			// history limits fits only this view's metadata.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.StatusShortCode, 100, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.StatusDescription, 250, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "Priority", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.Priority, 250, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DueDate, 0, 0, 0);
			// The only decimal column: scale 4 and precision 18 mean up to 18 significant digits
			// with 4 after the point, so the largest magnitude described is 99999999999999.9999
			// (14 integer digits plus 4 decimals); maximum length is 0 because it applies to
			// strings.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "HotelDefectNumberSortIndex", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.HotelDefectNumberSortIndex, 0, 4, 18);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "CabinId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.CabinId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "CabinName", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.CabinName, 256, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DepId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DepId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DepartmentShortCode", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DepartmentShortCode, 10, 0, 0);
			// The field name DemartmentName is used exactly as spelled, since it must match the
			// enum member referenced in the same call and any code that addresses this field by
			// name.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DemartmentName", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DemartmentName, 30, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.PgrId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.IsCritical, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "WorkDoneDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.WorkDoneDate, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DefectFixTypeId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DefectFixTypeId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DefectFixType", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DefectFixType, 250, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.CrewId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "ReferenceDefectNumber", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.ReferenceDefectNumber, 20, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "ReferenceDefectId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.ReferenceDefectId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DefectRemark", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DefectRemark, 600, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "IndicationTypeId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.IndicationTypeId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "HjbId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.HjbId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "ResponsibleRankShortCode", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.ResponsibleRankShortCode, 15, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "ResponsibleRankDescription", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.ResponsibleRankDescription, 255, 0, 0);
			// Int32 columns such as RescheduledCount are registered with precision 10 and scale 0,
			// the same shape as TotalRecords, so each can hold any Int32 value or null.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "RescheduledCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.RescheduledCount, 0, 0, 10);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "FrequencyId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.FrequencyId, 12, 0, 0);
			// FrequencyValue is a nullable Int32 with precision 10, while FrequencyId,
			// FrequencyShortCode and FrequencyDescription around it are strings of 12, 3 and 30
			// characters.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "FrequencyValue", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.FrequencyValue, 0, 0, 10);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "IsDoNotDisturb", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.IsDoNotDisturb, 0, 0, 0);
			// FixAfter, like the other DateTime columns, is a nullable DateTime, so a row without
			// a value yields null.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "FixAfter", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.FixAfter, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DndDescription", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DndDescription, 255, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "ScheduledJobIntervalType", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.ScheduledJobIntervalType, 12, 0, 0);
			// FrequencyShortCode has the narrowest length limit in either view, 3 characters.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "FrequencyShortCode", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.FrequencyShortCode, 3, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "FrequencyDescription", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.FrequencyDescription, 30, 0, 0);
			// DepartmentId keeps the same 6-character limit as in the history view, as do the
			// defect department short code (10) and name (30) that follow.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DepartmentId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DepartmentId, 6, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DefectDepartmentShortCode", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DefectDepartmentShortCode, 10, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DefectDepartmentName", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DefectDepartmentName, 30, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "PriorityDescription", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.PriorityDescription, 250, 0, 0);
			// CrewIdTp is a separate 12-character string next to CrewId registered above; the two
			// are distinct fields with their own enum indexes.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "CrewIdTp", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.CrewIdTp, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "DateRaised", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.DateRaised, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "Position", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.Position, 10, 0, 0);
			// CreatedById and CreatedByRoleId allow 20 characters, wider than the 12 used by most
			// other id columns in this view.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "CreatedById", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.CreatedById, 20, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "CreatedByName", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.CreatedByName, 50, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "CreatedByRoleId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.CreatedByRoleId, 20, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "CreatedByRoleName", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.CreatedByRoleName, 100, 0, 0);
			// LinkedOrdersCount is another nullable Int32 with precision 10 and scale 0.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "LinkedOrdersCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.LinkedOrdersCount, 0, 0, 10);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "PmsptrId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.PmsptrId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "PmsequipmentName", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.PmsequipmentName, 256, 0, 0);
			// Boolean flags such as RaiseTechnicalDefect carry zero length, scale and precision
			// and, like every field here, are registered as nullable.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "RaiseTechnicalDefect", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.RaiseTechnicalDefect, 0, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "TechnicalDefectDwoId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.TechnicalDefectDwoId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "TechnicalDefectNumber", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.TechnicalDefectNumber, 20, 0, 0);
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "RnkId", typeof(System.String), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.RnkId, 12, 0, 0);
			// IsDeleted is registered as an ordinary nullable Boolean column of the result;
			// nothing in this metadata gives it a filtering role.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "IsDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.IsDeleted, 0, 0, 0);
			// TotalRecords closes the overview view with the same Int32 shape as in the history
			// view, precision 10 and scale 0, so code reading it from either view gets a nullable
			// int.
			AddElementFieldInfo("HotelDefectWOHODOverviewSearchProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}
	}
}
