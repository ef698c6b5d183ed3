/*
 * Builds read-only field metadata for eight typed views, each registered under an element name
 * string, by filling the field-info registry inherited from the LLBLGen Pro FieldInfoProviderBase.
 * Each private Init method first links a field-index enum type to its element name with
 * AddFieldIndexEnumForElementName. It then adds one AddElementFieldInfo entry per column. Each
 * entry gives the column name, its CLR type, four flags, its enum position, and a trailing triple
 * of maximum length, scale and precision. The methods share only that inherited registry and never
 * call each other, so each view's entries depend only on its own method.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore :  SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the 47 columns of the landing-basket-items view. Every column is a string, a
		/// nullable bool, a nullable DateTime or a nullable int. Several name-like columns share
		/// their lengths with the other views in this file, for example ComponentName at 256,
		/// MakerReferenceNumber at 50 and SerialNumber at 250. Keep those lengths aligned if the
		/// columns feed the same display or validation code.
		/// </summary>
		private void InitLandingBasketItemsProjectionTypedViewInfos()
		{
			// The enum type is registered against the element name before any field is added.
			// Every following call repeats the identical literal
			// "LandingBasketItemsProjectionTypedView", and that string is the only thing grouping
			// the fields under this view. A single misspelled copy would file that field under a
			// different element name, apart from this enum.
			this.AddFieldIndexEnumForElementName(typeof(LandingBasketItemsProjectionFieldIndex), "LandingBasketItemsProjectionTypedView");
			// Argument order in every call below is: element name, field name, CLR type, four
			// booleans, field index, then max length, scale and precision. The booleans are the
			// same (false, false, true, false) on every field in this file, so the third,
			// read-only position is the only one set. ComponentId is a string capped at 12
			// characters, with scale and precision 0 as for all string fields here.
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.ComponentId, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.PgrId, 12, 0, 0);
			// Names get a 256-character cap, while the identifier-style columns around it are
			// capped at 12. Widening the column without updating this number leaves the metadata
			// reporting the old limit.
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.ComponentName, 256, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "MlaIdLandingItemSource", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.MlaIdLandingItemSource, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.VivId, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "InventoryName", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.InventoryName, 256, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "MakerReferenceNumber", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.MakerReferenceNumber, 50, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			// Value-type fields pass 0 for max length, because length applies only to character
			// data. A nullable bool also has no scale or precision, so all three trailing numbers
			// are 0.
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "IsDangerousGood", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.IsDangerousGood, 0, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "PartType", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.PartType, 255, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "MeasurementUnit", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.MeasurementUnit, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "ReturnBackToVessel", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.ReturnBackToVessel, 0, 0, 0);
			// CoyId is capped at 4 characters, far below the 12 used by the other identifier
			// columns in this method. CountryId in the maker view uses the same cap of 4.
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "OrderNumber", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.OrderNumber, 20, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "OrderId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.OrderId, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "OrderLineId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.OrderLineId, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "IsIncorrectItem", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.IsIncorrectItem, 0, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "IsDamagedGood", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.IsDamagedGood, 0, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "SupplierName", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.SupplierName, 100, 0, 0);
			// Nullable DateTime columns, like nullable bools, carry 0, 0, 0 in the trailing
			// triple. No length, scale or precision is recorded for them.
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "ReceivedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.ReceivedDate, 0, 0, 0);
			// Integer columns put 10 in the precision slot and 0 in length and scale. Ten is the
			// digit count of Int32.MaxValue, 2147483647, so this records the full range of an int.
			// The same triple recurs on AvailableStock and LandingQuantity just below.
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "DamagedOrIncorrectQty", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.DamagedOrIncorrectQty, 0, 0, 10);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "SsnId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.SsnId, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "SerialNumber", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.SerialNumber, 250, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "PilId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.PilId, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "LocationId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.LocationId, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "LocationDescription", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.LocationDescription, 60, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "ConditionId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.ConditionId, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "Condition", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.Condition, 255, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "AvailableStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.AvailableStock, 0, 0, 10);
			// LandingQuantity and AvailableStock are described identically, as nullable ints of
			// precision 10. Nothing in this metadata ties one to the other or limits a landing
			// quantity to the stock figure.
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "LandingQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.LandingQuantity, 0, 0, 10);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "MlaIdReason", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.MlaIdReason, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "LandingReason", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.LandingReason, 255, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "ItemType", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.ItemType, 50, 0, 0);
			// The basket-source pair here and the item-source MlaId earlier are separate
			// 12-character strings. Each is looked up by its own enum member, so they cannot be
			// swapped by moving lines.
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "MlaIdLandingBasketSource", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.MlaIdLandingBasketSource, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "LandingBasketSourceId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.LandingBasketSourceId, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "LandingFormId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.LandingFormId, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "LandingFormItemId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.LandingFormItemId, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "LandingFormReferenceNumber", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.LandingFormReferenceNumber, 50, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "ComponentPosition", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.ComponentPosition, 12, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "IsComponentActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.IsComponentActive, 0, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "ComponentMaker", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.ComponentMaker, 100, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "ComponentModel", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.ComponentModel, 60, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "ComponentWarrantyDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.ComponentWarrantyDate, 0, 0, 0);
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "ComponentClassCode", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.ComponentClassCode, 20, 0, 0);
			// The index passed in every call is the enum member cast to int, not a counter. An
			// entry's position therefore follows the enum declaration rather than the order of
			// these lines. A new column needs both a new enum member and a new call here.
			this.AddElementFieldInfo("LandingBasketItemsProjectionTypedView", "SupplierId", typeof(System.String), false, false, true, false,  (int)LandingBasketItemsProjectionFieldIndex.SupplierId, 12, 0, 0);
		}

		/// <summary>
		/// Describes the 28 columns of the landing-form item-history view. It is the only method in
		/// this file that registers decimal columns, ItemWeight and ItemVolume. It also has the
		/// longest bounded text fields here, ItemName at 1000 and Comments at 4000 characters.
		/// </summary>
		private void InitLandingFormGetItemsHistoryProjectionTypedViewInfos()
		{
			// As in the other methods, the enum is tied to the element name first. All 28
			// following calls then reuse that exact string,
			// "LandingFormGetItemsHistoryProjectionTypedView", to attach their fields to it.
			this.AddFieldIndexEnumForElementName(typeof(LandingFormGetItemsHistoryProjectionFieldIndex), "LandingFormGetItemsHistoryProjectionTypedView");
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "LandingFormId", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.LandingFormId, 12, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "FormNumber", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.FormNumber, 50, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.VivId, 12, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.PtrId, 12, 0, 0);
			// ItemName allows 1000 characters, while the comparable name columns in the other
			// views allow 100 or 256. Text taken from this view can therefore be longer than those
			// columns accept.
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "ItemName", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.ItemName, 1000, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "MakerReferenceNumber", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.MakerReferenceNumber, 50, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "MeasurementUnit", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.MeasurementUnit, 12, 0, 0);
			// For decimals the triple is length 0, scale 2 and precision 18, meaning 18
			// significant digits with 2 after the point. Worked example: 16 integer digits remain,
			// so the largest magnitude is 9999999999999999.99, and a weight of 12.345 has one
			// decimal place more than scale 2.
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "ItemWeight", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.ItemWeight, 0, 2, 18);
			// ItemVolume copies ItemWeight's scale 2 and precision 18 exactly. A change to one
			// unit's storage should be checked against the other.
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "ItemVolume", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.ItemVolume, 0, 2, 18);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "Type", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.Type, 255, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "PortName", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.PortName, 60, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "CountryName", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.CountryName, 60, 0, 0);
			// The history view exposes a single nullable DateTime, LandedOrReceivedDate, for the
			// event date. The basket view instead has ReceivedDate.
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "LandedOrReceivedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.LandedOrReceivedDate, 0, 0, 0);
			// Quantity follows the standard nullable-int pattern, 0, 0, 10. The basket view names
			// the matching idea LandingQuantity, so code mapping between the two views must pair
			// the names by hand.
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "Quantity", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.Quantity, 0, 0, 10);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "ReasonForLanding", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.ReasonForLanding, 255, 0, 0);
			// Comments is the widest bounded string in this file, at 4000 characters. Only the
			// 2147483647-length fields in other methods are larger.
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "Comments", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.Comments, 4000, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "UserName", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.UserName, 50, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "UserRole", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.UserRole, 100, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "ItemType", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.ItemType, 50, 0, 0);
			// This view calls the component key LandedComponentId, where the basket and hazocc
			// views call it ComponentId. All three are 12-character strings.
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "LandedComponentId", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.LandedComponentId, 12, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "ComponentPosition", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.ComponentPosition, 12, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "IsComponentActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.IsComponentActive, 0, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "ComponentMaker", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.ComponentMaker, 100, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "ComponentModel", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.ComponentModel, 60, 0, 0);
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "ComponentClassCode", typeof(System.String), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.ComponentClassCode, 20, 0, 0);
			// ComponentWarrantyDate is a nullable DateTime here and in the basket view, both with
			// trailing 0, 0, 0.
			this.AddElementFieldInfo("LandingFormGetItemsHistoryProjectionTypedView", "ComponentWarrantyDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)LandingFormGetItemsHistoryProjectionFieldIndex.ComponentWarrantyDate, 0, 0, 0);
		}

		/// <summary>
		/// Describes the 20 columns of the spares-search view. It ends with a TotalRecords int
		/// alongside the row data, and that field is described like any other column.
		/// </summary>
		private void InitLandingFormSearchSparesForLandingProjectionTypedViewInfos()
		{
			// The enum registration for the spares-search element name precedes its 20 field
			// entries. Those entries are keyed by the identical literal.
			this.AddFieldIndexEnumForElementName(typeof(LandingFormSearchSparesForLandingProjectionFieldIndex), "LandingFormSearchSparesForLandingProjectionTypedView");
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.VivId, 12, 0, 0);
			// PartName is capped at 100 characters, unlike ComponentName later in this same view
			// at 256. The two name columns are sized separately.
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "PartName", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.PartName, 100, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "MakerReferenceNumber", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.MakerReferenceNumber, 50, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			// This view exposes MeasurementUnitId, while the basket and history views expose
			// MeasurementUnit. All three are 12-character strings, but the names differ and each
			// resolves through its own enum.
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "MeasurementUnitId", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.MeasurementUnitId, 12, 0, 0);
			// The flag is named IsDangerousGoods here and IsDangerousGood in the basket view. Each
			// string must match its own enum member and column, so the two spellings are not
			// interchangeable.
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "IsDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.IsDangerousGoods, 0, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "SsnId", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.SsnId, 12, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "SerialNumber", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.SerialNumber, 250, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "PartType", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.PartType, 255, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "PilId", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.PilId, 12, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "LocationId", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.LocationId, 12, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "Location", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.Location, 60, 0, 0);
			// MlaId is the single 12-character string of this form in this view. The basket view
			// instead splits that prefix into MlaIdLandingItemSource, MlaIdReason and
			// MlaIdLandingBasketSource.
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "MlaId", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.MlaId, 12, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "Condition", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.Condition, 255, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "AvailableStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.AvailableStock, 0, 0, 10);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.ComponentName, 256, 0, 0);
			// TotalRecords uses the nullable-int triple 0, 0, 10. It is registered last, and its
			// index comes from its enum member like every other field.
			this.AddElementFieldInfo("LandingFormSearchSparesForLandingProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)LandingFormSearchSparesForLandingProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>
		/// Describes the 17 columns of the linked-hazocc view. Most of them come as pairs of a
		/// 12-character id and a text label, for report type, category, classification, severity
		/// and status, followed by two dates and the component key and name.
		/// </summary>
		private void InitLinkedHazoccForComponentProjectionTypedViewInfos()
		{
			// This call ties the enum type to the "LinkedHazoccForComponentProjectionTypedView"
			// name. All 17 field entries in this method reuse that name.
			this.AddFieldIndexEnumForElementName(typeof(LinkedHazoccForComponentProjectionFieldIndex), "LinkedHazoccForComponentProjectionTypedView");
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "ImrId", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.ImrId, 12, 0, 0);
			// ReferenceNumber is capped at 12 characters here. MakerReferenceNumber and
			// LandingFormReferenceNumber elsewhere in this file allow 50.
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "ReferenceNumber", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.ReferenceNumber, 12, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "ParentReportTypeId", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.ParentReportTypeId, 12, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "ParentReportType", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.ParentReportType, 50, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "CategoryTypeId", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.CategoryTypeId, 12, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "CategoryType", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.CategoryType, 50, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "ClassificationId", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.ClassificationId, 12, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "Classification", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.Classification, 60, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "SeverityId", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.SeverityId, 12, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "Severity", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.Severity, 60, 0, 0);
			// Two separate nullable DateTime columns, OccurrenceDate and ReportDate, are
			// registered. Each carries 0, 0, 0 and resolves by its own enum member.
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "OccurrenceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.OccurrenceDate, 0, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "ReportDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.ReportDate, 0, 0, 0);
			// 2147483647 is Int32.MaxValue, the largest length the int parameter can hold, so no
			// tighter cap is recorded for ReportDescription. The same value is used for FormName
			// and SystemAreaName in the two mapped-report-forms methods.
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "ReportDescription", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.ReportDescription, 2147483647, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.StatusId, 12, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.StatusDescription, 60, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.ComponentId, 12, 0, 0);
			this.AddElementFieldInfo("LinkedHazoccForComponentProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)LinkedHazoccForComponentProjectionFieldIndex.ComponentName, 256, 0, 0);
		}

		/// <summary>
		/// Describes the 18 columns of the maintenance-jobs view. Its five counter columns are
		/// strings of 50 characters rather than numbers, and it ends with two nullable ints,
		/// MappedComponentCount and TotalRecords.
		/// </summary>
		private void InitMaintenanceJobsTypedViewInfos()
		{
			// The enum is registered before the fields under "MaintenanceJobsTypedView", matching
			// the order used by every other method here.
			this.AddFieldIndexEnumForElementName(typeof(MaintenanceJobsFieldIndex), "MaintenanceJobsTypedView");
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "JobId", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.JobId, 12, 0, 0);
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "JobName", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.JobName, 100, 0, 0);
			// JobType's 10 sits in the length slot, meaning a 10-character string. The 10 on the
			// int fields further down sits in the precision slot, so equal numbers in different
			// slots mean different things.
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "JobType", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.JobType, 10, 0, 0);
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "JobIntervalType", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.JobIntervalType, 50, 0, 0);
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.VesselName, 100, 0, 0);
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MaintenanceJobsFieldIndex.UpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "SystemArea", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.SystemArea, 80, 0, 0);
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.SystemAreaId, 12, 0, 0);
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "JobCode", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.JobCode, 12, 0, 0);
			// CalendarBasedCounter and the four counters after it are all System.String with
			// length 50. Any arithmetic on them needs a conversion first, because this metadata
			// declares them as text.
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "CalendarBasedCounter", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.CalendarBasedCounter, 50, 0, 0);
			// The field name is spelled CalenderType. It must match the enum member of the same
			// name exactly, or the cast on this line fails to compile.
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "CalenderType", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.CalenderType, 50, 0, 0);
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "RunningHoursCounter", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.RunningHoursCounter, 50, 0, 0);
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "RunningHoursToRangeCounter", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.RunningHoursToRangeCounter, 50, 0, 0);
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "EventCounter", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.EventCounter, 50, 0, 0);
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "RevolutionCounter", typeof(System.String), false, false, true, false,  (int)MaintenanceJobsFieldIndex.RevolutionCounter, 50, 0, 0);
			// IsCritical follows the nullable-bool pattern of length 0, scale 0 and precision 0.
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MaintenanceJobsFieldIndex.IsCritical, 0, 0, 0);
			// MappedComponentCount and TotalRecords both use the nullable-int triple 0, 0, 10,
			// whose precision covers every value up to 2147483647.
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "MappedComponentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MaintenanceJobsFieldIndex.MappedComponentCount, 0, 0, 10);
			this.AddElementFieldInfo("MaintenanceJobsTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MaintenanceJobsFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>
		/// Describes the 17 columns of the maker-maintainer detail view. It holds contact strings,
		/// an IsActive flag, four nullable-int counts and a single 200-character MakerAddress
		/// field.
		/// </summary>
		private void InitMakerMaintainerDetailProjectionTypedViewInfos()
		{
			// This registers the enum for "MakerMaintainerDetailProjectionTypedView" ahead of its
			// 17 field entries.
			this.AddFieldIndexEnumForElementName(typeof(MakerMaintainerDetailProjectionFieldIndex), "MakerMaintainerDetailProjectionTypedView");
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "CmpId", typeof(System.String), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "MakerName", typeof(System.String), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.MakerName, 100, 0, 0);
			// CountryId is capped at 4 characters, the same as CoyId in the basket view. The
			// paired CountryName allows 60.
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "CountryId", typeof(System.String), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.CountryId, 4, 0, 0);
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "CountryName", typeof(System.String), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.CountryName, 60, 0, 0);
			// Telephone, MobileNumber and Fax share a 30-character cap. Email is allowed 50 and
			// PostalCode 15.
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "Telephone", typeof(System.String), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.Telephone, 30, 0, 0);
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "MobileNumber", typeof(System.String), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.MobileNumber, 30, 0, 0);
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "Email", typeof(System.String), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.Email, 50, 0, 0);
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "ImoNumber", typeof(System.String), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.ImoNumber, 20, 0, 0);
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "Fax", typeof(System.String), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.Fax, 30, 0, 0);
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "PostalCode", typeof(System.String), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.PostalCode, 15, 0, 0);
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "Town", typeof(System.String), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.Town, 60, 0, 0);
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.IsActive, 0, 0, 0);
			// UsageCount and the three Mapped*Count fields after it are all nullable ints with
			// precision 10. None of them is linked to another in this metadata.
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "UsageCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.UsageCount, 0, 0, 10);
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "MappedModelCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.MappedModelCount, 0, 0, 10);
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "MappedDesignerCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.MappedDesignerCount, 0, 0, 10);
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "MappedSupplierCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.MappedSupplierCount, 0, 0, 10);
			// MakerAddress is registered last, with a 200-character cap. Town, PostalCode and
			// CountryName are kept as separate fields above it.
			this.AddElementFieldInfo("MakerMaintainerDetailProjectionTypedView", "MakerAddress", typeof(System.String), false, false, true, false,  (int)MakerMaintainerDetailProjectionFieldIndex.MakerAddress, 200, 0, 0);
		}

		/// <summary>
		/// Describes the six columns of the mapped-report-forms view. It has four text or id
		/// columns, two of them unbounded at int.MaxValue, and ends with an Int64 Rownum.
		/// </summary>
		private void InitMappedReportFormsProjectionTypedViewInfos()
		{
			// Registers the enum for "MappedReportFormsProjectionTypedView". The search variant
			// below uses a different enum and name, so the two sets of metadata stay separate.
			this.AddFieldIndexEnumForElementName(typeof(MappedReportFormsProjectionFieldIndex), "MappedReportFormsProjectionTypedView");
			this.AddElementFieldInfo("MappedReportFormsProjectionTypedView", "FormId", typeof(System.String), false, false, true, false,  (int)MappedReportFormsProjectionFieldIndex.FormId, 12, 0, 0);
			// FormName has a length of 2147483647, the largest int, as does SystemAreaName two
			// lines down. The id columns beside them are capped at 12.
			this.AddElementFieldInfo("MappedReportFormsProjectionTypedView", "FormName", typeof(System.String), false, false, true, false,  (int)MappedReportFormsProjectionFieldIndex.FormName, 2147483647, 0, 0);
			this.AddElementFieldInfo("MappedReportFormsProjectionTypedView", "PjlId", typeof(System.String), false, false, true, false,  (int)MappedReportFormsProjectionFieldIndex.PjlId, 12, 0, 0);
			this.AddElementFieldInfo("MappedReportFormsProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false,  (int)MappedReportFormsProjectionFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("MappedReportFormsProjectionTypedView", "SystemAreaName", typeof(System.String), false, false, true, false,  (int)MappedReportFormsProjectionFieldIndex.SystemAreaName, 2147483647, 0, 0);
			// Rownum is the only Int64 in this file besides its twin in the search view. Its
			// precision of 19 is the digit count of Int64.MaxValue, 9223372036854775807, just as
			// the ints here use 10 for Int32.
			this.AddElementFieldInfo("MappedReportFormsProjectionTypedView", "Rownum", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)MappedReportFormsProjectionFieldIndex.Rownum, 0, 0, 19);
		}

		/// <summary>
		/// Registers the search variant of the mapped-report-forms view. Its first five fields
		/// repeat the previous method's names, types and lengths, MappedJobsCount is added before
		/// Rownum, and all seven are filed under their own enum and element name.
		/// </summary>
		private void InitMappedReportFormsSearchProjectionTypedViewInfos()
		{
			// A separate enum type, MappedReportFormsSearchProjectionFieldIndex, is registered
			// here. Its members can number Rownum differently from the non-search enum, since
			// MappedJobsCount comes before it.
			this.AddFieldIndexEnumForElementName(typeof(MappedReportFormsSearchProjectionFieldIndex), "MappedReportFormsSearchProjectionTypedView");
			this.AddElementFieldInfo("MappedReportFormsSearchProjectionTypedView", "FormId", typeof(System.String), false, false, true, false,  (int)MappedReportFormsSearchProjectionFieldIndex.FormId, 12, 0, 0);
			this.AddElementFieldInfo("MappedReportFormsSearchProjectionTypedView", "FormName", typeof(System.String), false, false, true, false,  (int)MappedReportFormsSearchProjectionFieldIndex.FormName, 2147483647, 0, 0);
			this.AddElementFieldInfo("MappedReportFormsSearchProjectionTypedView", "PjlId", typeof(System.String), false, false, true, false,  (int)MappedReportFormsSearchProjectionFieldIndex.PjlId, 12, 0, 0);
			this.AddElementFieldInfo("MappedReportFormsSearchProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false,  (int)MappedReportFormsSearchProjectionFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("MappedReportFormsSearchProjectionTypedView", "SystemAreaName", typeof(System.String), false, false, true, false,  (int)MappedReportFormsSearchProjectionFieldIndex.SystemAreaName, 2147483647, 0, 0);
			// MappedJobsCount follows the standard nullable-int triple 0, 0, 10. It is the only
			// column that appears in this method but not in the previous one.
			this.AddElementFieldInfo("MappedReportFormsSearchProjectionTypedView", "MappedJobsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MappedReportFormsSearchProjectionFieldIndex.MappedJobsCount, 0, 0, 10);
			// Rownum again uses Nullable<Int64> with precision 19. If its type were changed to
			// int, the precision should become 10 to keep the pattern used for every int in this
			// file.
			this.AddElementFieldInfo("MappedReportFormsSearchProjectionTypedView", "Rownum", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)MappedReportFormsSearchProjectionFieldIndex.Rownum, 0, 0, 19);
		}
	}
}
