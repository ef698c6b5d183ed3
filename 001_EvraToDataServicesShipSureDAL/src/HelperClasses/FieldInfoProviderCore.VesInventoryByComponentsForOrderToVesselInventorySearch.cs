/*
 * Registers column metadata for four read-only typed views with the LLBLGen Pro field-info
 * provider, so the ORM knows each column's name, .NET type and size. Each private Init method
 * works the same way. It first ties a field-index enum to a view name, then adds one field entry
 * per column, keyed by that same name string and by the enum member cast to int. The four methods
 * share no state except what the base class collects. No method reads back anything it adds, and
 * nothing here runs queries.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	
	
	/// <summary>Implements the FieldInfoProviderBase for this project using code generation</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary> Initializes the element info object for the VesInventoryByComponentsForOrderProjectionTypedView type</summary>
		private void InitVesInventoryByComponentsForOrderProjectionTypedViewInfos()
		{
			// Registers the enum type under the literal view name. The field calls below are
			// linked to it only through that same string, so the name must match character for
			// character in every call in this method. Renaming the view in one place alone would
			// leave fields filed under a name with no enum behind it.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.VesInventoryByComponentsForOrderProjectionFieldIndex), "VesInventoryByComponentsForOrderProjectionTypedView");
		
			// Every call in this file uses the same argument layout. The arguments are the view
			// name, the column name, the CLR type, and four boolean flags, which are false, false,
			// true, false in every call shown. Then come the enum member cast to int, followed by
			// max length, scale and precision. PtrId is a string column capped at 12 characters,
			// with scale and precision 0.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.PtrId, 12, 0, 0);
			// PtrName allows up to 256 characters. That is longer than most names in this view,
			// such as VivName at 100 or ModelName at 60, so a client-side limit copied from
			// another column would be too small.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "PtrName", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.PtrName, 256, 0, 0);
			// PvcName is capped at 80 characters in this view. The edit-order and for-order views
			// declare the same column name with length 100, so the cap differs by view.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "PvcName", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.PvcName, 80, 0, 0);
			// VivId uses the same 12-character length as PtrId, MunId and the catalogue ids below.
			// Id-style strings in this view all carry 12 except CatalogItemSourceId, which is 50.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivId", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivId, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivName", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivName, 100, 0, 0);
			// The three reference strings VivMakersRef, VivDrawingPos and VivPlateSheetNumber are
			// each 50 characters long. The search projection exposes the same three lengths under
			// the names MakerReference, DrawingPosition and PlateSheetNumber.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivMakersRef", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivMakersRef, 50, 0, 0);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivDrawingPos", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivDrawingPos, 50, 0, 0);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivPlateSheetNumber", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivPlateSheetNumber, 50, 0, 0);
			// MunId is declared with length 12 here. The edit-order and for-order views give MunId
			// length 50. The search view's MeasurementUnitId uses 12.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "MunId", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.MunId, 12, 0, 0);
			// Boolean columns pass 0 for all three size numbers, because length, scale and
			// precision have no meaning for a bit value. The type is Nullable<bool>, so a row may
			// carry no value at all rather than false.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivCritical, 0, 0, 0);
			// Int32 columns pass length 0, scale 0 and precision 10. Ten is the digit count of
			// Int32.MaxValue, 2,147,483,647, so any whole number the type can hold fits. Every
			// nullable Int32 column in this file uses this same triple.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivTechnicalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivTechnicalMinStock, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivOperationalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivOperationalMinStock, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivRob", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivRob, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivMaxStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivMaxStock, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivMinStock, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivMaxReorderLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivMaxReorderLevel, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivRecommendedRob", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivRecommendedRob, 0, 0, 10);
			// PilEstPrice is a nullable Decimal with scale 4 and precision 19. That allows 15
			// digits before the point and 4 after; for example, 123456789012345.6789 fits but a
			// fifth fraction digit does not. In the edit-order and for-order views the same column
			// name is declared as Int32 with precision 10.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "PilEstPrice", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.PilEstPrice, 0, 4, 19);
			// PendingOrders, ReqTechMin and ReqOprMin are nullable whole-number counts using the
			// shared Int32 triple. They appear under these names in the first three views; the
			// search view has PendingSparesCount instead.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "PendingOrders", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.PendingOrders, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "ReqTechMin", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.ReqTechMin, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "ReqOprMin", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.ReqOprMin, 0, 0, 10);
			// LastPurchaseCost uses the same Decimal(19,4) shape as PilEstPrice above, so both
			// money-like columns in this view keep four fraction digits.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "LastPurchaseCost", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.LastPurchaseCost, 0, 4, 19);
			// ExtraStock, NewQty and ReconditionedQty are nullable Int32 values. Their names match
			// across the first three views, while the search projection names its stock split
			// NewStock, ReconditionedStock and UsedStock.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "ExtraStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.ExtraStock, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "NewQty", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.NewQty, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "ReconditionedQty", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.ReconditionedQty, 0, 0, 10);
			// ModelName is capped at 60 characters in all three views that carry it.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "ModelName", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.ModelName, 60, 0, 0);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivTechnical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivTechnical, 0, 0, 0);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivOperational", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivOperational, 0, 0, 0);
			// VivDangerousGoods is a nullable flag, followed by DglDescription as a 50-character
			// string. The search view exposes the flag as IsDangerousGoods and has no matching
			// description column.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VivDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VivDangerousGoods, 0, 0, 0);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "DglDescription", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.DglDescription, 50, 0, 0);
			// CatalogueItemId and CatalogueId are both 12-character strings, and CatalogueName is
			// 100. All four views repeat this trio with identical sizes.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "CatalogueItemId", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.CatalogueItemId, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "CatalogueId", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.CatalogueId, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "CatalogueName", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.CatalogueName, 100, 0, 0);
			// BaseSupplierUnitCost is mapped as a string, not a number, and its length is
			// 2147483647, which equals Int32.MaxValue, so no practical length cap is recorded. It
			// therefore has no scale or precision, and any arithmetic on it needs a parse step in
			// the caller.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "BaseSupplierUnitCost", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.BaseSupplierUnitCost, 2147483647, 0, 0);
			// Suppliers is also a string of length Int32.MaxValue. All four views declare it with
			// the same unbounded length.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "Suppliers", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.Suppliers, 2147483647, 0, 0);
			// BelvitoCategoryId and VlkIdCatalogSource are 12-character strings, and
			// CatalogItemSourceId is 50. The first three views share this trio exactly.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "BelvitoCategoryId", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.BelvitoCategoryId, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "VlkIdCatalogSource", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.VlkIdCatalogSource, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "CatalogItemSourceId", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.CatalogItemSourceId, 50, 0, 0);
			// The OperationalImpactName and OperationalImpactDesc strings are each capped at 255.
			// Only this view and the search projection declare them; the edit-order and for-order
			// views do not.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "OperationalImpactName", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.OperationalImpactName, 255, 0, 0);
			// The last of 40 fields added for this view. Each enum member is cast to int and
			// passed as the field index. That int, not the string, ties a column's metadata to its
			// slot in the enum registered at the top.
			base.AddElementFieldInfo("VesInventoryByComponentsForOrderProjectionTypedView", "OperationalImpactDesc", typeof(System.String), false, false, true, false, (int)VesInventoryByComponentsForOrderProjectionFieldIndex.OperationalImpactDesc, 255, 0, 0);
		}

		/// <summary> Initializes the element info object for the VesInventoryForEditOrderProjectionTypedView type</summary>
		private void InitVesInventoryForEditOrderProjectionTypedViewInfos()
		{
			// Starts the edit-order view, which registers its own enum type under a different view
			// name. Field names shared with the first view are still separate entries, because
			// each one is keyed by the view name string.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.VesInventoryForEditOrderProjectionFieldIndex), "VesInventoryForEditOrderProjectionTypedView");
		
			// This view adds 48 fields, the most of the four. PtrId and PtrName repeat the 12 and
			// 256 lengths used in the first view.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "PtrName", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.PtrName, 256, 0, 0);
			// PvcName here allows 100 characters, compared with 80 in the by-components view.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "PvcName", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.PvcName, 100, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivId", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivId, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivName", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivName, 100, 0, 0);
			// PtrPosition is capped at 10 characters, and CmpName and PtrClassCode follow at 100
			// and 20. These three columns and ParId appear only in this view.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "PtrPosition", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.PtrPosition, 10, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "CmpName", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.CmpName, 100, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "PtrClassCode", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.PtrClassCode, 20, 0, 0);
			// ParId is another 12-character id string. Like the other ids, its size matches PtrId
			// and VivId.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "ParId", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.ParId, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivMakersRef", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivMakersRef, 50, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivDrawingPos", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivDrawingPos, 50, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivPlateSheetNumber", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivPlateSheetNumber, 50, 0, 0);
			// MunId is declared with length 50 in this view, not the 12 used by the by-components
			// view. A value longer than 12 can be described here but not there.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "MunId", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.MunId, 50, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivCritical, 0, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivTechnicalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivTechnicalMinStock, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivOperationalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivOperationalMinStock, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivRob", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivRob, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivMaxStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivMaxStock, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivMinStock, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivMaxReorderLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivMaxReorderLevel, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivRecommendedRob", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivRecommendedRob, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "ModelName", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.ModelName, 60, 0, 0);
			// OrderLineNumber is a nullable Int32 with precision 10, so a row with no order line
			// can carry null instead of zero.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "OrderLineNumber", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.OrderLineNumber, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivTechnical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivTechnical, 0, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivOperational", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivOperational, 0, 0, 0);
			// OrderLineId is a 12-character string, sized like the other ids in this file.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "OrderLineId", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.OrderLineId, 12, 0, 0);
			// QuantityEnquired and QuantityRequested are separate nullable Int32 columns and exist
			// only in this view.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "QuantityEnquired", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.QuantityEnquired, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "QuantityRequested", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.QuantityRequested, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VivDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VivDangerousGoods, 0, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "DglDescription", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.DglDescription, 50, 0, 0);
			// PilEstPrice is Int32 here, with precision 10 and scale 0, so the view metadata
			// carries no fraction digits for it. The by-components view maps the same column name
			// as Decimal(19,4).
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "PilEstPrice", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.PilEstPrice, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "PendingOrders", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.PendingOrders, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "ReqTechMin", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.ReqTechMin, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "ReqOprMin", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.ReqOprMin, 0, 0, 10);
			// SolUnitPrice is the one Decimal column in this view and uses scale 4 and precision
			// 19. A price such as 42.1250 keeps all four fraction digits.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "SolUnitPrice", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.SolUnitPrice, 0, 4, 19);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "ExtraStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.ExtraStock, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "NewQty", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.NewQty, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "ReconditionedQty", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.ReconditionedQty, 0, 0, 10);
			// PtrWarrantyEndDate is a nullable DateTime and uses 0 for all three size numbers,
			// like the boolean columns. It is the only date column in the file.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "PtrWarrantyEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.PtrWarrantyEndDate, 0, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "CatalogueItemId", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.CatalogueItemId, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "CatalogueId", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.CatalogueId, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "CatalogueName", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.CatalogueName, 100, 0, 0);
			// In this view the unbounded string column is named BaseUnitCost, while the
			// by-components and for-order views call it BaseSupplierUnitCost. Any code that looks
			// fields up by name must use the name for the specific view.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "BaseUnitCost", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.BaseUnitCost, 2147483647, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "Suppliers", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.Suppliers, 2147483647, 0, 0);
			// TotalRecords is a nullable Int32 on each row of this view. The for-order and search
			// views also declare it; the by-components view does not.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.TotalRecords, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "BelvitoCategoryId", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.BelvitoCategoryId, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "VlkIdCatalogSource", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.VlkIdCatalogSource, 12, 0, 0);
			// Closes the edit-order field list with CatalogItemSourceId at 50 characters, the same
			// size as in the other views that carry it.
			base.AddElementFieldInfo("VesInventoryForEditOrderProjectionTypedView", "CatalogItemSourceId", typeof(System.String), false, false, true, false, (int)VesInventoryForEditOrderProjectionFieldIndex.CatalogItemSourceId, 50, 0, 0);
		}

		/// <summary> Initializes the element info object for the VesselInventoryForOrderTypedView type</summary>
		private void InitVesselInventoryForOrderTypedViewInfos()
		{
			// Starts the for-order view. Its name string has no "Projection" part, and its enum
			// type is VesselInventoryForOrderFieldIndex, so the name and enum pairing here cannot
			// be copied from the other methods as-is.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.VesselInventoryForOrderFieldIndex), "VesselInventoryForOrderTypedView");
		
			// This view adds 40 fields. Most of them repeat the by-components view's names and
			// sizes, except PvcName and MunId, which are both 50 or 100 here rather than 80 and
			// 12.
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "PtrId", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "PtrName", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.PtrName, 256, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "PvcName", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.PvcName, 100, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivId", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivId, 12, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivName", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivName, 100, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivMakersRef", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivMakersRef, 50, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivDrawingPos", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivDrawingPos, 50, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivPlateSheetNumber", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivPlateSheetNumber, 50, 0, 0);
			// MunId has length 50 here, matching the edit-order view.
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "MunId", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.MunId, 50, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivCritical, 0, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivTechnicalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivTechnicalMinStock, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivOperationalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivOperationalMinStock, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivRob", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivRob, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivMaxStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivMaxStock, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivMinStock, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivMaxReorderLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivMaxReorderLevel, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivRecommendedRob", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivRecommendedRob, 0, 0, 10);
			// PilEstPrice is Int32 with precision 10 in this view, the same as the edit-order
			// view. In the by-components view it is a decimal.
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "PilEstPrice", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.PilEstPrice, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "PendingOrders", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.PendingOrders, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "ReqTechMin", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.ReqTechMin, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "ReqOprMin", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.ReqOprMin, 0, 0, 10);
			// LastPurchaseCost keeps the Decimal(19,4) shape, so this view has a decimal cost next
			// to an integer PilEstPrice.
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "LastPurchaseCost", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.LastPurchaseCost, 0, 4, 19);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "ExtraStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.ExtraStock, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "NewQty", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.NewQty, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "ReconditionedQty", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.ReconditionedQty, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "ModelName", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.ModelName, 60, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivTechnical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivTechnical, 0, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivOperational", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivOperational, 0, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VivDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VivDangerousGoods, 0, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "DglDescription", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.DglDescription, 50, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "CatalogueItemId", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.CatalogueItemId, 12, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "CatalogueId", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.CatalogueId, 12, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "CatalogueName", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.CatalogueName, 100, 0, 0);
			// BaseSupplierUnitCost is again a string of length Int32.MaxValue, carrying text
			// rather than a numeric scale.
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "BaseSupplierUnitCost", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.BaseSupplierUnitCost, 2147483647, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "Suppliers", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.Suppliers, 2147483647, 0, 0);
			// TotalRecords is a nullable Int32 per row, declared the same way as in the edit-order
			// view.
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.TotalRecords, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "BelvitoCategoryId", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.BelvitoCategoryId, 12, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "VlkIdCatalogSource", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.VlkIdCatalogSource, 12, 0, 0);
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "CatalogItemSourceId", typeof(System.String), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.CatalogItemSourceId, 50, 0, 0);
			// PartHasImage is a nullable flag that only this view declares. With it, the view ends
			// at 40 fields.
			base.AddElementFieldInfo("VesselInventoryForOrderTypedView", "PartHasImage", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselInventoryForOrderFieldIndex.PartHasImage, 0, 0, 0);
		}

		/// <summary> Initializes the element info object for the VesselInventorySearchProjectionTypedView type</summary>
		private void InitVesselInventorySearchProjectionTypedViewInfos()
		{
			// Starts the search projection, the smallest list at 31 fields. Its column names are
			// spelled out in full, such as MakerReference and RemainingOnBoard, instead of the
			// prefixed names used in the other three views. Field names cannot be shared across
			// views when mapping.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.VesselInventorySearchProjectionFieldIndex), "VesselInventorySearchProjectionTypedView");
		
			// VivId and PartId are both 12-character strings. PtrId also appears further down in
			// this view with the same length.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "VivId", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.VivId, 12, 0, 0);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "PartId", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.PartId, 12, 0, 0);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "VivName", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.VivName, 100, 0, 0);
			// The flags IsConsumable, IsDangerousGoods and IsSharedSpare are nullable Booleans
			// with all size numbers 0.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "IsConsumable", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.IsConsumable, 0, 0, 0);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "IsDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.IsDangerousGoods, 0, 0, 0);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "IsSharedSpare", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.IsSharedSpare, 0, 0, 0);
			// MappedComponentCount is a nullable Int32 with precision 10 and appears only in this
			// view.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "MappedComponentCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.MappedComponentCount, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "IsCertificateRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.IsCertificateRequired, 0, 0, 0);
			// MakerReference, DrawingPosition and PlateSheetNumber each allow 50 characters, the
			// same lengths the other views give VivMakersRef, VivDrawingPos and
			// VivPlateSheetNumber.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "MakerReference", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.MakerReference, 50, 0, 0);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
			// MeasurementUnitId is capped at 12. That matches MunId in the by-components view but
			// not the 50 used for MunId in the edit-order and for-order views.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "MeasurementUnitId", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.MeasurementUnitId, 12, 0, 0);
			// MinimumStock, OperationalMinStock and RemainingOnBoard use the shared Int32 triple
			// of length 0, scale 0 and precision 10.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "MinimumStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.MinimumStock, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "OperationalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.OperationalMinStock, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "RemainingOnBoard", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.RemainingOnBoard, 0, 0, 10);
			// IsCritical is a nullable Boolean, so the three states true, false and null are all
			// possible in a row.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.IsCritical, 0, 0, 0);
			// EstimatedPrice is Decimal with scale 4 and precision 19, the same as PilEstPrice in
			// the by-components view. A value such as 9.5 is held as 9.5000 within that scale.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "EstimatedPrice", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.EstimatedPrice, 0, 4, 19);
			// PendingSparesCount is a nullable Int32 count with precision 10.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "PendingSparesCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.PendingSparesCount, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.PtrId, 12, 0, 0);
			// ComponentName allows 256 characters, the same length that PtrName has in the other
			// views.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.ComponentName, 256, 0, 0);
			// NewStock, ReconditionedStock and UsedStock are three separate nullable Int32
			// columns. UsedStock has no counterpart in the other three views.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "NewStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.NewStock, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "ReconditionedStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.ReconditionedStock, 0, 0, 10);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "UsedStock", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.UsedStock, 0, 0, 10);
			// The catalogue id, catalogue and name trio keeps the sizes 12, 12 and 100, identical
			// to every other view here.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "CatalogueItemId", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.CatalogueItemId, 12, 0, 0);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "CatalogueId", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.CatalogueId, 12, 0, 0);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "CatalogueName", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.CatalogueName, 100, 0, 0);
			// Suppliers is a string of length Int32.MaxValue, the same as in the other three
			// views.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "Suppliers", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.Suppliers, 2147483647, 0, 0);
			// TotalAllocatedQuantity is a nullable Int32 found only in this view.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "TotalAllocatedQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.TotalAllocatedQuantity, 0, 0, 10);
			// OperationalImpactName and OperationalImpactDesc are both 255-character strings,
			// matching their sizes in the by-components view.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "OperationalImpactName", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.OperationalImpactName, 255, 0, 0);
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "OperationalImpactDesc", typeof(System.String), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.OperationalImpactDesc, 255, 0, 0);
			// TotalRecords closes the search projection's field list. It is a nullable Int32 like
			// its namesakes in the edit-order and for-order views.
			base.AddElementFieldInfo("VesselInventorySearchProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselInventorySearchProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

	}
}
