/*
 * Describes to the LLBLGen Pro runtime the columns of ten result shapes, each identified by an
 * element name string. Every private Init method first ties its element name to a field index enum
 * through AddFieldIndexEnumForElementName. It then calls AddElementFieldInfo once per column,
 * passing the column name, the .NET type, four flags, the enum member cast to int, and three
 * trailing sizing numbers. The methods keep no state of their own: everything they register is
 * held by FieldInfoProviderBase, keyed by the element name. The trailing numbers work as maximum
 * length, scale and precision, and the values fit that reading: strings carry only a length,
 * decimals a scale and precision pair, and ints a precision of 10.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Base class for the FieldInfo provider implementations. Provides datamembers and routines used by the concrete implementations.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitTypedViewInfo methods
		/// <summary>
		/// Registers the search result shape for entity purchase orders. The element name string is
		/// repeated in the enum registration and in every field call, and it is what links them. If
		/// it is renamed in one call but not the others, that field lands under a different element
		/// from the enum.
		/// </summary>
		private void InitSearchEntityPurchaseOrdersProjectionTypedViewInfos()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitSearchEntityPurchaseOrdersProjectionTypedViewInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
			AddFieldIndexEnumForElementName(typeof(SearchEntityPurchaseOrdersProjectionFieldIndex), "SearchEntityPurchaseOrdersProjectionTypedView");
			// After the type come four flags, then the position, then length, scale and precision.
			// The flags are false, false, true, false for every field in this file, so they never
			// set one column apart from another. For strings only the length is non-zero. Here
			// EpoId allows 16 characters, while CoyId below allows 4.
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "EpoId", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.EpoId, 16, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.CoyId, 4, 0, 0);
			// CoyName is capped at 30 characters and EpoOrderName at 250. Each limit is set per
			// column, so raising one does not affect the others.
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "CoyName", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.CoyName, 30, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "AccId", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "EpoOrderNumber", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.EpoOrderNumber, 20, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "EpoOrderName", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.EpoOrderName, 250, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "EsoId", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.EsoId, 12, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "EsoDescription", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.EsoDescription, 50, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "PsoId", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.PsoId, 12, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "EssName", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.EssName, 250, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "EpoTypeId", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.EpoTypeId, 12, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "EpoTypeDescription", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.EpoTypeDescription, 250, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "EpoOrderPriority", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.EpoOrderPriority, 12, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "CmpId", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "CmpName", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.CmpName, 250, 0, 0);
			// Dates pass 0 for all three sizing numbers because length, scale and precision have
			// no meaning for them. The declared type is Nullable<DateTime>, so the property can
			// hold null.
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "EpoOrderDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.EpoOrderDate, 0, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "EpoDateEntered", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.EpoDateEntered, 0, 0, 0);
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "SupplierName", typeof(System.String), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.SupplierName, 100, 0, 0);
			// TotalRecords is a nullable int with precision 10, which is the digit count of
			// int.MaxValue (2147483647). Its length and scale stay 0.
			AddElementFieldInfo("SearchEntityPurchaseOrdersProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchEntityPurchaseOrdersProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}
		
		/// <summary>
		/// Registers the purchase order search shape. It repeats the column names CoyId, AccId,
		/// SupplierName and TotalRecords from the method above, but under its own element name.
		/// Each shape's metadata is therefore separate, and changing a limit here leaves the entity
		/// search shape unchanged.
		/// </summary>
		private void InitSearchPurchaseOrdersProjectionTypedViewInfos()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitSearchPurchaseOrdersProjectionTypedViewInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
			AddFieldIndexEnumForElementName(typeof(SearchPurchaseOrdersProjectionFieldIndex), "SearchPurchaseOrdersProjectionTypedView");
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "AccId", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.AccId, 12, 0, 0);
			// AccountCodeDesc allows 30 characters, while AccId just above is a 12-character
			// string.
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "AccountCodeDesc", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.AccountCodeDesc, 30, 0, 0);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "OrdOrderNumber", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.OrdOrderNumber, 20, 0, 0);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "OrdStage", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.OrdStage, 50, 0, 0);
			// OrdStatus is capped at 2 characters, the tightest string limit in this method.
			// OrdOrderStatus, three lines down, is a separate column and allows 50.
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "OrdStatus", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.OrdStatus, 2, 0, 0);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "OrdOrderName", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.OrdOrderName, 250, 0, 0);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "OrdType", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.OrdType, 50, 0, 0);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "OrdOrderStatus", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.OrdOrderStatus, 50, 0, 0);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "OrdOrderDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.OrdOrderDate, 0, 0, 0);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "OrdDateEntered", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.OrdDateEntered, 0, 0, 0);
			// SupplierName allows 100 characters here, the same limit it has in the entity search
			// shape.
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "SupplierName", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.SupplierName, 100, 0, 0);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.TotalRecords, 0, 0, 10);
			// Currency is limited to 3 characters.
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "Currency", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.Currency, 3, 0, 0);
			// OrdCost and OrdBalance pass length 0, scale 4 and precision 19. With 19 digits in
			// total and 4 after the point, 15 remain before it. The largest value that fits is
			// therefore just under 10^15, for example 123456789012345.6789.
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "OrdCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.OrdCost, 0, 4, 19);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "OrdBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.OrdBalance, 0, 4, 19);
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "PrjDesc", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.PrjDesc, 255, 0, 0);
			// OrdDeliveryDate follows the same nullable date pattern as OrdOrderDate and
			// OrdDateEntered, with all sizing numbers 0.
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "OrdDeliveryDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.OrdDeliveryDate, 0, 0, 0);
			// DryDock is a nullable Boolean. Size does not apply to it, so all three numbers are
			// 0.
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "DryDock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.DryDock, 0, 0, 0);
			// Each call names its enum member explicitly. That explicit index, not the order of
			// the calls, is what ties each column to its enum position.
			AddElementFieldInfo("SearchPurchaseOrdersProjectionTypedView", "VlkCatalogSource", typeof(System.String), false, false, true, false,  (int)SearchPurchaseOrdersProjectionFieldIndex.VlkCatalogSource, 12, 0, 0);
		}
		
		/// <summary>
		/// Registers the memo details shape. It has sixteen columns, all strings except MorDate.
		/// </summary>
		private void InitMemoDetailsProjectionTypedViewInfos()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitMemoDetailsProjectionTypedViewInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
			AddFieldIndexEnumForElementName(typeof(MemoDetailsProjectionFieldIndex), "MemoDetailsProjectionTypedView");
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "MorId", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.MorId, 12, 0, 0);
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "OrdOrderNo", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.OrdOrderNo, 20, 0, 0);
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "OrdId", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.OrdId, 12, 0, 0);
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "MorFrom", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.MorFrom, 100, 0, 0);
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "MorTo", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.MorTo, 100, 0, 0);
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "MorTitle", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.MorTitle, 100, 0, 0);
			// MorDate is declared as a plain DateTime. Every other date in this file is
			// Nullable<DateTime>, so this is the only date property that cannot hold null.
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "MorDate", typeof(System.DateTime), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.MorDate, 0, 0, 0);
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "OntName", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.OntName, 50, 0, 0);
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "OrdOrderName", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.OrdOrderName, 250, 0, 0);
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "OrdStage", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.OrdStage, 50, 0, 0);
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.VesName, 60, 0, 0);
			// MorMessage allows 7000 characters and OrdNotes allows 6000. These are the largest
			// fixed limits in the file; only Co2Emission declares a larger length.
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "MorMessage", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.MorMessage, 7000, 0, 0);
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "OrdNotes", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.OrdNotes, 6000, 0, 0);
			// OrdAmosdKey is a 30-character string.
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "OrdAmosdKey", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.OrdAmosdKey, 30, 0, 0);
			// VesselCo allows 255 characters, the same limit as PrjDesc in the purchase order
			// search shape.
			AddElementFieldInfo("MemoDetailsProjectionTypedView", "VesselCo", typeof(System.String), false, false, true, false,  (int)MemoDetailsProjectionFieldIndex.VesselCo, 255, 0, 0);
		}
		
		/// <summary>
		/// Registers the shape of a crew list procedure result. It has seven string columns and no
		/// value types, so the only non-zero sizing number on each column is its length.
		/// </summary>
		private void InitProcSsftpGetCrewListForCrewReportControlResultTypedViewInfos()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitProcSsftpGetCrewListForCrewReportControlResultTypedViewInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
			AddFieldIndexEnumForElementName(typeof(ProcSsftpGetCrewListForCrewReportControlResultFieldIndex), "ProcSsftpGetCrewListForCrewReportControlResultTypedView");
			AddElementFieldInfo("ProcSsftpGetCrewListForCrewReportControlResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetCrewListForCrewReportControlResultTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.CrwSurname, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpGetCrewListForCrewReportControlResultTypedView", "CrwForename", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.CrwForename, 60, 0, 0);
			// Pcn allows 20 characters. Its limit is independent of the 60-character surname and
			// forename columns above it.
			AddElementFieldInfo("ProcSsftpGetCrewListForCrewReportControlResultTypedView", "Pcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.Pcn, 20, 0, 0);
			// Nationality is capped at 6 characters and Rank at 15.
			AddElementFieldInfo("ProcSsftpGetCrewListForCrewReportControlResultTypedView", "Nationality", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.Nationality, 6, 0, 0);
			AddElementFieldInfo("ProcSsftpGetCrewListForCrewReportControlResultTypedView", "Rank", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.Rank, 15, 0, 0);
			AddElementFieldInfo("ProcSsftpGetCrewListForCrewReportControlResultTypedView", "CurrentStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.CurrentStatus, 50, 0, 0);
		}
		
		/// <summary>
		/// Registers a single-column result whose only field is ReportId, a string of at most 12
		/// characters.
		/// </summary>
		private void InitSaveReportDetailsResultTypedViewInfos()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitSaveReportDetailsResultTypedViewInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
			AddFieldIndexEnumForElementName(typeof(SaveReportDetailsResultFieldIndex), "SaveReportDetailsResultTypedView");
			// The field index comes from SaveReportDetailsResultFieldIndex, the same enum
			// registered just above, so the element name and enum stay paired.
			AddElementFieldInfo("SaveReportDetailsResultTypedView", "ReportId", typeof(System.String), false, false, true, false,  (int)SaveReportDetailsResultFieldIndex.ReportId, 12, 0, 0);
		}
		
		/// <summary>
		/// Registers another single-column shape, holding only Co2Emission.
		/// </summary>
		private void InitCo2EmissionReportProjectionTypedViewInfos()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitCo2EmissionReportProjectionTypedViewInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
			AddFieldIndexEnumForElementName(typeof(Co2EmissionReportProjectionFieldIndex), "Co2EmissionReportProjectionTypedView");
			// The length 2147483647 equals int.MaxValue, the largest value the int length
			// parameter can take. Unlike every other string in this file, this field therefore has
			// no practical length cap.
			AddElementFieldInfo("Co2EmissionReportProjectionTypedView", "Co2Emission", typeof(System.String), false, false, true, false,  (int)Co2EmissionReportProjectionFieldIndex.Co2Emission, 2147483647, 0, 0);
		}
		
		/// <summary>
		/// Registers the voyage summary shape. It has nine columns: ids, a group number, an
		/// activity code, an arrival date and three nullable Booleans.
		/// </summary>
		private void InitEUMRVoyageSummaryProjectionTypedViewInfos()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitEUMRVoyageSummaryProjectionTypedViewInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
			AddFieldIndexEnumForElementName(typeof(EUMRVoyageSummaryProjectionFieldIndex), "EUMRVoyageSummaryProjectionTypedView");
			AddElementFieldInfo("EUMRVoyageSummaryProjectionTypedView", "EvhId", typeof(System.String), false, false, true, false,  (int)EUMRVoyageSummaryProjectionFieldIndex.EvhId, 12, 0, 0);
			AddElementFieldInfo("EUMRVoyageSummaryProjectionTypedView", "EvdId", typeof(System.String), false, false, true, false,  (int)EUMRVoyageSummaryProjectionFieldIndex.EvdId, 12, 0, 0);
			AddElementFieldInfo("EUMRVoyageSummaryProjectionTypedView", "PosId", typeof(System.String), false, false, true, false,  (int)EUMRVoyageSummaryProjectionFieldIndex.PosId, 12, 0, 0);
			// In this shape GroupId is a nullable Int32 with precision 10, but in the voyage
			// detail shape below it is a 12-character string. Metadata is kept per element name,
			// so the same column name can have different types, and code that reads both shapes
			// must not assume a single type.
			AddElementFieldInfo("EUMRVoyageSummaryProjectionTypedView", "GroupId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EUMRVoyageSummaryProjectionFieldIndex.GroupId, 0, 0, 10);
			// EvdActivityType is limited to 3 characters here but to 12 in the voyage detail
			// shape.
			AddElementFieldInfo("EUMRVoyageSummaryProjectionTypedView", "EvdActivityType", typeof(System.String), false, false, true, false,  (int)EUMRVoyageSummaryProjectionFieldIndex.EvdActivityType, 3, 0, 0);
			AddElementFieldInfo("EUMRVoyageSummaryProjectionTypedView", "EvdArrivalDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EUMRVoyageSummaryProjectionFieldIndex.EvdArrivalDate, 0, 0, 0);
			// IsCargoMandetory, IsFuelConsumptionMandetory and IsAnchorageEvent are nullable
			// Booleans with no sizing. The first two also appear in the detail shape with the same
			// type.
			AddElementFieldInfo("EUMRVoyageSummaryProjectionTypedView", "IsCargoMandetory", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EUMRVoyageSummaryProjectionFieldIndex.IsCargoMandetory, 0, 0, 0);
			AddElementFieldInfo("EUMRVoyageSummaryProjectionTypedView", "IsFuelConsumptionMandetory", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EUMRVoyageSummaryProjectionFieldIndex.IsFuelConsumptionMandetory, 0, 0, 0);
			AddElementFieldInfo("EUMRVoyageSummaryProjectionTypedView", "IsAnchorageEvent", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EUMRVoyageSummaryProjectionFieldIndex.IsAnchorageEvent, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers the voyage detail shape, the largest in the file with forty columns: ids and
		/// port codes, two dates, Booleans, port and charter names, and many decimals.
		/// </summary>
		private void InitEUMRVVoyageDetailProjectionTypedViewInfos()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitEUMRVVoyageDetailProjectionTypedViewInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
			AddFieldIndexEnumForElementName(typeof(EUMRVVoyageDetailProjectionFieldIndex), "EUMRVVoyageDetailProjectionTypedView");
			// GroupId is a 12-character string here, unlike its integer type in the summary shape.
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "GroupId", typeof(System.String), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.GroupId, 12, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "PosId", typeof(System.String), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.PosId, 12, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdCharterId", typeof(System.String), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdCharterId, 12, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdDestPort", typeof(System.String), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdDestPort, 12, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdDepartureDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdDepartureDate, 0, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdArrivalPort", typeof(System.String), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdArrivalPort, 12, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdArrivalDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdArrivalDate, 0, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdActivityType", typeof(System.String), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdActivityType, 12, 0, 0);
			// Every decimal in this method uses scale 2 and precision 18. Values keep two decimal
			// places and up to 16 digits before the point, for example 1234567890123456.78.
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdHshfoconsumption", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdHshfoconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdLshfoconsumption", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdLshfoconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdMdoconsumption", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdMdoconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdMgoconsumption", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdMgoconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdLngconsumption", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdLngconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdDistTravelled", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdDistTravelled, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdTimeAtSea", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdTimeAtSea, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdCargoCarriedInMt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdCargoCarriedInMt, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdCargoCarriedInM3", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdCargoCarriedInM3, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdCargoCarriedInPax", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdCargoCarriedInPax, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdTransportWorkInMt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdTransportWorkInMt, 0, 2, 18);
			// The per-transport-work ratio columns use the same scale of 2 as the raw amounts. A
			// ratio such as 0.004 cannot be written with only two decimal places.
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdFuelConsPerTranspWorkInMt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdFuelConsPerTranspWorkInMt, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdCo2EmisPerTranspWorkInMt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdCo2EmisPerTranspWorkInMt, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdTransportWorkInM3", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdTransportWorkInM3, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdFuelConsPerTranspWorkInM3", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdFuelConsPerTranspWorkInM3, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdCo2EmisPerTranspWorkInM3", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdCo2EmisPerTranspWorkInM3, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdTransportWorkInPax", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdTransportWorkInPax, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdFuelConsPerTranspWorkInPax", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdFuelConsPerTranspWorkInPax, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdCo2EmisPerTranspWorkInPax", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdCo2EmisPerTranspWorkInPax, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdBallast", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdBallast, 0, 2, 18);
			// EvdAtBerth is a nullable Boolean among decimal columns, so its sizing numbers are
			// all 0.
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdAtBerth", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdAtBerth, 0, 0, 0);
			// EvdBreakInPassage is a decimal with the same scale 2 and precision 18 as the other
			// Evd amounts.
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "EvdBreakInPassage", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.EvdBreakInPassage, 0, 2, 18);
			// FromPortName, ToPortName and ChtRefNo each allow 250 characters, while the port
			// codes above are 12-character strings.
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "FromPortName", typeof(System.String), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.FromPortName, 250, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "ToPortName", typeof(System.String), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.ToPortName, 250, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "ChtRefNo", typeof(System.String), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.ChtRefNo, 250, 0, 0);
			// TradeType is capped at 10 characters.
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "TradeType", typeof(System.String), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.TradeType, 10, 0, 0);
			// IsArrivalPortEu and IsDeparturePortEu are nullable Booleans and carry no sizing
			// numbers.
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "IsArrivalPortEu", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.IsArrivalPortEu, 0, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "IsDeparturePortEu", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.IsDeparturePortEu, 0, 0, 0);
			// AnchorageDistance uses the same decimal sizing as the other amounts: 2 places and 18
			// digits in total.
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "AnchorageDistance", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.AnchorageDistance, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "IsCargoMandetory", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.IsCargoMandetory, 0, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailProjectionTypedView", "IsFuelConsumptionMandetory", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EUMRVVoyageDetailProjectionFieldIndex.IsFuelConsumptionMandetory, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers a six-column shape made of five strings and one nullable count.
		/// </summary>
		private void InitHierarchyForVesselAttributesProjectionTypedViewInfos()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitHierarchyForVesselAttributesProjectionTypedViewInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
			AddFieldIndexEnumForElementName(typeof(HierarchyForVesselAttributesProjectionFieldIndex), "HierarchyForVesselAttributesProjectionTypedView");
			AddElementFieldInfo("HierarchyForVesselAttributesProjectionTypedView", "SyaId", typeof(System.String), false, false, true, false,  (int)HierarchyForVesselAttributesProjectionFieldIndex.SyaId, 12, 0, 0);
			AddElementFieldInfo("HierarchyForVesselAttributesProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)HierarchyForVesselAttributesProjectionFieldIndex.SystemAreaId, 12, 0, 0);
			// SystemAreaName allows 80 characters, while the id columns around it are 12-character
			// strings.
			AddElementFieldInfo("HierarchyForVesselAttributesProjectionTypedView", "SystemAreaName", typeof(System.String), false, false, true, false,  (int)HierarchyForVesselAttributesProjectionFieldIndex.SystemAreaName, 80, 0, 0);
			AddElementFieldInfo("HierarchyForVesselAttributesProjectionTypedView", "PvcParentId", typeof(System.String), false, false, true, false,  (int)HierarchyForVesselAttributesProjectionFieldIndex.PvcParentId, 12, 0, 0);
			// ParentSyaId has the same 12-character limit as SyaId above.
			AddElementFieldInfo("HierarchyForVesselAttributesProjectionTypedView", "ParentSyaId", typeof(System.String), false, false, true, false,  (int)HierarchyForVesselAttributesProjectionFieldIndex.ParentSyaId, 12, 0, 0);
			// MappedComponentCount is a nullable int with precision 10, sized the same way as
			// TotalRecords and GroupId elsewhere in the file.
			AddElementFieldInfo("HierarchyForVesselAttributesProjectionTypedView", "MappedComponentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HierarchyForVesselAttributesProjectionFieldIndex.MappedComponentCount, 0, 0, 10);
		}
		
		/// <summary>
		/// Registers the latest position record shape: three 12-character ids followed by one date.
		/// </summary>
		private void InitLatestPositionListRecordTypedViewInfos()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitLatestPositionListRecordTypedViewInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
			AddFieldIndexEnumForElementName(typeof(LatestPositionListRecordFieldIndex), "LatestPositionListRecordTypedView");
			AddElementFieldInfo("LatestPositionListRecordTypedView", "PosId", typeof(System.String), false, false, true, false,  (int)LatestPositionListRecordFieldIndex.PosId, 12, 0, 0);
			AddElementFieldInfo("LatestPositionListRecordTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)LatestPositionListRecordFieldIndex.VesId, 12, 0, 0);
			// VoyId is a 12-character string, matching PosId and VesId.
			AddElementFieldInfo("LatestPositionListRecordTypedView", "VoyId", typeof(System.String), false, false, true, false,  (int)LatestPositionListRecordFieldIndex.VoyId, 12, 0, 0);
			// LatestDate is a nullable DateTime with all sizing numbers 0, like the other nullable
			// dates here.
			AddElementFieldInfo("LatestPositionListRecordTypedView", "LatestDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)LatestPositionListRecordFieldIndex.LatestDate, 0, 0, 0);
		}
		#endregion
	}
}
