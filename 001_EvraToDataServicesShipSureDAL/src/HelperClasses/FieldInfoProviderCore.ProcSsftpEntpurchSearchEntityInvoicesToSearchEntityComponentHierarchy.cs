/*
 * Registers column metadata for six typed views with the LLBLGen field info provider that this
 * partial class extends. Each private Init method first links a FieldIndex enum type to a view's
 * element name string. It then calls AddElementFieldInfo once per column, repeating that element
 * name and passing the column name, its .NET type, four boolean flags, the enum member cast to int
 * as the field index, and three trailing numbers. The trailing numbers are length, scale and
 * precision. The methods keep no state of their own: everything passes through the inherited Add
 * methods, keyed by the element name strings.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region Methods
		/// <summary>Method which initializes all constraint infos per defined TypedView.</summary>
		private void InitProcSsftpEntpurchSearchEntityInvoicesResultTypedViewInfos()
		{
			// Links the enum type to the element name before any column of that element is added.
			// The same literal is repeated on all eighteen AddElementFieldInfo calls below, and it
			// is the only value tying them to this enum, so a rename must change all nineteen
			// occurrences together.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex), "ProcSsftpEntpurchSearchEntityInvoicesResultTypedView");

			// After the type come four flags, then the field index, then length, scale and
			// precision. The flags are false, false, true, false on every column in this file. The
			// index is the enum member cast to int, so the member must exist in the named enum or
			// the line will not compile. For a string such as InhId, length is 12 and scale and
			// precision stay 0.
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "InhId", typeof(System.String), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhId, 12, 0, 0);
			// CoyId has length 4 in every view in this file that has it, so a change to that width
			// has to be repeated in each Init method.
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "CoyName", typeof(System.String), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.CoyName, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "CmpName", typeof(System.String), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.CmpName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "InhVoucher", typeof(System.String), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhVoucher, 8, 0, 0);
			// Date columns pass 0 for length, scale and precision, since none of the three
			// applies. The declared type is Nullable<DateTime>, so the property can hold no value
			// for a row.
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "InhDateSupInv", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhDateSupInv, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "InhSupInv", typeof(System.String), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhSupInv, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "InhDateStatChg", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhDateStatChg, 0, 0, 0);
			// Decimal columns pass length 0, scale 4 and precision 19: at most 19 significant
			// digits, 4 of them after the point. The whole part can therefore have up to 15
			// digits, as in 123456789012345.6789. InhTotalBase and InhTotalUsd below use the same
			// shape.
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "InhTotalCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhTotalCurr, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "InhTotalBase", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhTotalBase, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "InhTotalUsd", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhTotalUsd, 0, 4, 19);
			// CurId is registered with length 3 here. The same width is used for CurId in the two
			// paid invoice views and for Currency in the return basket view.
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "CurId", typeof(System.String), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "SciName", typeof(System.String), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.SciName, 200, 0, 0);
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "JrnDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.JrnDesc, 50, 0, 0);
			// IndId shares the length of 12 used by most identifier-style string columns in this
			// file, such as InhId and EttId.
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "IndId", typeof(System.String), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.IndId, 12, 0, 0);
			// Int32 columns pass precision 10, the number of digits in Int32.MaxValue
			// (2147483647), with length and scale 0. TotalRecords appears with this shape in five
			// of the six views here; only the ColFilters view has no such column.
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.TotalRecords, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "EttId", typeof(System.String), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.EttId, 12, 0, 0);
			// Last column of this view. Adding one means a new member in
			// ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex and a matching call here,
			// whose index comes from that member.
			this.AddElementFieldInfo("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView", "ProjectDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.ProjectDesc, 255, 0, 0);
		}

		/// <summary>Method which initializes all constraint infos per defined TypedView.</summary>
		private void InitProcSsftpPurchGetMaterialPlanningSparesProjectionTypedViewInfos()
		{
			// Links the enum to the MaterialPlanningSparesProjection element. Fifteen columns
			// follow, each repeating this exact element name.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex), "ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView");

			// VesselInventoryId and MakerId below are both strings of length 12; the name columns
			// beside them take 100.
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "VesselInventoryId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.VesselInventoryId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "VesselInventoryName", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.VesselInventoryName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "MakerId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.MakerId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "MakerName", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.MakerName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "MakerRefNumber", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.MakerRefNumber, 50, 0, 0);
			// DrawingPosition and PlateSheetNumber are strings of length 50. The return basket
			// view registers its own columns with the same names and lengths, but each view's
			// entries are separate, so editing one leaves the other unchanged.
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
			// Boolean columns, like dates, pass 0 for all three trailing numbers. The
			// Nullable<Boolean> type allows a third, empty state beside true and false.
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.IsCritical, 0, 0, 0);
			// The column name string and the enum member are spelled identically, RemainigOnBoard,
			// as on every other line here, where the name passed always matches the enum member
			// used for the index.
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "RemainigOnBoard", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.RemainigOnBoard, 0, 0, 10);
			// RequiredQuantity and PendingOrderQuantity use the same Int32 shape: precision 10,
			// length and scale 0.
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "RequiredQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.RequiredQuantity, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "PendingOrderQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.PendingOrderQuantity, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.TotalRecords, 0, 0, 10);
			// TechnicalMin, OperationalMin and LeadTime are registered after TotalRecords. The
			// index passed with each call is the enum member's value, whatever position the call
			// has in this list.
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "TechnicalMin", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.TechnicalMin, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "OperationalMin", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.OperationalMin, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView", "LeadTime", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.LeadTime, 0, 0, 10);
		}

		/// <summary>Method which initializes all constraint infos per defined TypedView.</summary>
		private void InitProcSsftpPurchGetPaidInvoicesColFiltersResultTypedViewInfos()
		{
			// Links the enum for the ColFilters element. Its seven columns all appear in the
			// PaidInvoices result view below with the same names, types and lengths. This view has
			// no dates, amounts or TotalRecords; every column is a string.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex), "ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView");

			// VesselName has length 60, matching VesselName in the PaidInvoices result view.
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.CoyId, 4, 0, 0);
			// InhOrderNo is a string of length 20; InvNo below takes 50.
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView", "InhOrderNo", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.InhOrderNo, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView", "InvNo", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.InvNo, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView", "CurId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.CurId, 3, 0, 0);
			// InhPayrunno (length 12) and InhPayNoteNum (length 50) close this view. They match
			// the same-named columns registered in the PaidInvoices result method.
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView", "InhPayrunno", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.InhPayrunno, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView", "InhPayNoteNum", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.InhPayNoteNum, 50, 0, 0);
		}

		/// <summary>Method which initializes all constraint infos per defined TypedView.</summary>
		private void InitProcSsftpPurchGetPaidInvoicesResultTypedViewInfos()
		{
			// Links the enum for the PaidInvoices result element, which gets nineteen columns. The
			// ColFilters view above registers a seven-column subset of them under its own element
			// name and enum.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpPurchGetPaidInvoicesResultFieldIndex), "ProcSsftpPurchGetPaidInvoicesResultTypedView");

			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InhOrderNo", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhOrderNo, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InvNo", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InvNo, 50, 0, 0);
			// InhDateSupInv repeats the Nullable<DateTime> registration used for the same column
			// name in the entity invoices view. The two remain separate entries because their
			// element names differ.
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InhDateSupInv", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhDateSupInv, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "CurId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.CurId, 3, 0, 0);
			// InhTotalCurr takes the same scale 4 and precision 19 decimal shape as in the entity
			// invoices view. It is the only amount column in this view.
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InhTotalCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhTotalCurr, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "RemAdvice", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.RemAdvice, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InhIndid", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhIndid, 12, 0, 0);
			// InhDatePaid is a second nullable date in this view, again with 0, 0, 0 for length,
			// scale and precision.
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InhDatePaid", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhDatePaid, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InhPayrunno", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhPayrunno, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InhPayNoteNum", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhPayNoteNum, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InhId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InhVoucher", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhVoucher, 8, 0, 0);
			// TotalRecords sits in the middle of this view's calls rather than at the end. Its
			// index still comes from its own enum member.
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.TotalRecords, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InvDocEttId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InvDocEttId, 12, 0, 0);
			// InvDocCloudStatus is registered as a Nullable<Int32> with precision 10, the same
			// shape as the count columns, even though it sits among the string identifiers.
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InvDocCloudStatus", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InvDocCloudStatus, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "InvEtxId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InvEtxId, 12, 0, 0);
			// IsProformaInvoice closes the view as a Nullable<Boolean> with no length, scale or
			// precision.
			this.AddElementFieldInfo("ProcSsftpPurchGetPaidInvoicesResultTypedView", "IsProformaInvoice", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.IsProformaInvoice, 0, 0, 0);
		}

		/// <summary>Method which initializes all constraint infos per defined TypedView.</summary>
		private void InitProcSsftpPurchGetReturnBasketItemsResultTypedViewInfos()
		{
			// Links the enum for the ReturnBasketItems element, the widest view in this file at
			// fifty-eight columns. Each column needs its own member in
			// ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex), "ProcSsftpPurchGetReturnBasketItemsResultTypedView");

			// ComponentId and PgrId are strings of length 12, the width used for most identifier
			// columns in this view.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ComponentId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "PgrId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.PgrId, 12, 0, 0);
			// ComponentName has length 256 here but 60 in the component hierarchy view. Each view
			// keeps its own length for a column name they share.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ComponentName", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentName, 256, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "MlaIdLandingItemSource", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.MlaIdLandingItemSource, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "VivId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.VivId, 12, 0, 0);
			// ItemName also takes length 256. MakerReferenceNumber, PlateSheetNumber and
			// DrawingPosition below take 50.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ItemName", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ItemName, 256, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "MakerReferenceNumber", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.MakerReferenceNumber, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.PlateSheetNumber, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "DrawingPosition", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.DrawingPosition, 50, 0, 0);
			// IsDangerousGood is the first of several Nullable<Boolean> columns in this view. The
			// others include ReturnBackToVessel, IsIncorrectItem, IsDamagedGood and OnHire.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "IsDangerousGood", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.IsDangerousGood, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "PartType", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.PartType, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "MeasurementUnit", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.MeasurementUnit, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ReturnBackToVessel", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ReturnBackToVessel, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.CoyId, 4, 0, 0);
			// OrderNumber is a string of length 20, while OrderId and OrderLineId take the
			// identifier width of 12.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "OrderNumber", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.OrderNumber, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "OrderId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.OrderId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "OrderLineId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.OrderLineId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "IsIncorrectItem", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.IsIncorrectItem, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "IsDamagedGood", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.IsDamagedGood, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "SupplierName", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.SupplierName, 100, 0, 0);
			// ReceivedDate and the later DateReceived are separate columns with separate enum
			// members, though both are Nullable<DateTime>.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ReceivedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ReceivedDate, 0, 0, 0);
			// DamagedOrIncorrectQty uses the Int32 shape with precision 10. AvailableStock,
			// LandingQuantity and AttachmentCount below do the same.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "DamagedOrIncorrectQty", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.DamagedOrIncorrectQty, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "SsnId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.SsnId, 12, 0, 0);
			// SerialNumber takes length 250, wider than the 12 used for SsnId just above it.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "SerialNumber", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.SerialNumber, 250, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "PilId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.PilId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "LocationId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LocationId, 12, 0, 0);
			// LocationDescription has length 60 and Condition below has 255. Each text column
			// pairs with an identifier column of length 12.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "LocationDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LocationDescription, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ConditionId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ConditionId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "Condition", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.Condition, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "AvailableStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.AvailableStock, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "LandingQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LandingQuantity, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "MlaIdReason", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.MlaIdReason, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "LandingReason", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LandingReason, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ItemType", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ItemType, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "MlaIdLandingBasketSource", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.MlaIdLandingBasketSource, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "LandingBasketSourceId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LandingBasketSourceId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "LandingFormId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LandingFormId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "LandingFormItemId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LandingFormItemId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "LandingFormReferenceNumber", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LandingFormReferenceNumber, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "PtrId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.PtrId, 12, 0, 0);
			// ComponentPosition has length 12 here but 10 in the component hierarchy view.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ComponentPosition", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentPosition, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "IsComponentActive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.IsComponentActive, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ComponentMaker", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentMaker, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ComponentModel", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentModel, 60, 0, 0);
			// ComponentWarrantyDate is a nullable date that sits among the component string
			// columns. It uses 0 for length, scale and precision.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ComponentWarrantyDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentWarrantyDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ComponentClassCode", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentClassCode, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "SupplierId", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.SupplierId, 12, 0, 0);
			// TotalRecords falls in the middle of this view's columns. The cast enum member, not
			// the call's position, supplies its index.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.TotalRecords, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "Currency", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.Currency, 3, 0, 0);
			// UnitCost, TotalCost and TotalCostBase all use scale 4 and precision 19. For example,
			// 9999.5 is held as 9999.5000.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "UnitCost", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.UnitCost, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "OnHire", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.OnHire, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "DateReceived", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.DateReceived, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "PortReceived", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.PortReceived, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "TotalCost", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.TotalCost, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "TotalCostBase", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.TotalCostBase, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "AttachmentCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.AttachmentCount, 0, 0, 10);
			// VesselComments takes length 500, the widest string registered anywhere in this file.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "VesselComments", typeof(System.String), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.VesselComments, 500, 0, 0);
			// ContactedSupplier is the last of the fifty-eight columns. A new column added after
			// it needs both a new enum member and a call here.
			this.AddElementFieldInfo("ProcSsftpPurchGetReturnBasketItemsResultTypedView", "ContactedSupplier", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ContactedSupplier, 0, 0, 0);
		}

		/// <summary>Method which initializes all constraint infos per defined TypedView.</summary>
		private void InitSearchEntityComponentHierarchyResultTypedViewInfos()
		{
			// Links the enum for the component hierarchy element. Its thirteen columns follow with
			// this same element name.
			this.AddFieldIndexEnumForElementName(typeof(SearchEntityComponentHierarchyResultFieldIndex), "SearchEntityComponentHierarchyResultTypedView");

			// CoyId keeps length 4, as in every other view here that has it.
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "ComponentId", typeof(System.String), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.ComponentId, 12, 0, 0);
			// ParentComponentId shares ComponentId's length of 12, so a parent's identifier fits
			// the same width as the row's own.
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "ParentComponentId", typeof(System.String), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.ParentComponentId, 12, 0, 0);
			// ComponentName is limited to 60 in this view, against 256 in the return basket view.
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "ComponentName", typeof(System.String), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.ComponentName, 60, 0, 0);
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "Department", typeof(System.String), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.Department, 30, 0, 0);
			// ComponentPosition is length 10 here, narrower than the 12 used in the return basket
			// view. ComponentClassCode below keeps 20 in both views.
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "ComponentPosition", typeof(System.String), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.ComponentPosition, 10, 0, 0);
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "ComponentClassCode", typeof(System.String), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.ComponentClassCode, 20, 0, 0);
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "Model", typeof(System.String), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.Model, 60, 0, 0);
			// MakerName takes length 100, the same width as MakerName in the material planning
			// view.
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "MakerName", typeof(System.String), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.MakerName, 100, 0, 0);
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "Designer", typeof(System.String), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.Designer, 30, 0, 0);
			// IsCritical and IsActive are nullable booleans with no length, scale or precision.
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.IsCritical, 0, 0, 0);
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.IsActive, 0, 0, 0);
			// TotalRecords closes the last view with the same Int32 shape, precision 10, used for
			// it everywhere else in this file.
			this.AddElementFieldInfo("SearchEntityComponentHierarchyResultTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)SearchEntityComponentHierarchyResultFieldIndex.TotalRecords, 0, 0, 10);
		}
		#endregion
	}
}
