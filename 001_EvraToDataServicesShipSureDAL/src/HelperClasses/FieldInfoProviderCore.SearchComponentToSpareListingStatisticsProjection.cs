/*
 * Records column metadata for seven read-only result shapes (typed views) in the LLBLGen Pro field
 * info provider, with one private Init method per view. Each method first links a field-index enum
 * type to the view's element name. It then adds one field-info entry per column, giving the column
 * name, its .NET type, the enum position and size facts. The element name string is repeated on
 * every call, so all of one view's entries must spell it exactly as the enum registration does.
 * The methods return nothing and only add to metadata held by FieldInfoProviderBase.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Info Provider for the projection/generated resultset classes</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the 21 columns of SearchComponentTypedView. Every AddElementFieldInfo call in
		/// these methods has the same argument layout. First come the element name, the column name
		/// and the .NET type. Then come four flags, which are false, false, true, false on every
		/// call here, followed by the enum index, the maximum length, the scale and the precision.
		/// For example, ComponentId is a string capped at 12 characters with scale and precision 0,
		/// while ComponentSequence is an Int32 with length 0 and precision 10.
		/// </summary>
		private void InitSearchComponentTypedViewInfos()
		{
			// The enum type is linked to the element name before any column is added. Each index
			// passed below is an int cast of a member of this same enum, so every member named in
			// this method must exist in SearchComponentFieldIndex or the code will not compile.
			AddFieldIndexEnumForElementName(typeof(SearchComponentFieldIndex), "SearchComponentTypedView");
			// In LLBLGen's signature the four flags after the type are isPrimaryKey, isForeignKey,
			// isReadOnly and isNullable. With the values false, false, true, false, every column
			// here is recorded as read-only, outside any key and not nullable, and value types are
			// still declared as Nullable<T>.
			AddElementFieldInfo("SearchComponentTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.ComponentId, 12, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.ComponentName, 60, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "ComponentType", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.ComponentType, 60, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.SystemAreaId, 12, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "ComponentPosition", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.ComponentPosition, 10, 0, 0);
			// Boolean columns pass 0 for length, scale and precision. The size arguments carry
			// meaning here only for strings (length) and for numeric types (scale and precision).
			AddElementFieldInfo("SearchComponentTypedView", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchComponentFieldIndex.IsActive, 0, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "ParentComponentId", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.ParentComponentId, 12, 0, 0);
			// IsCritical is a Nullable<byte> with precision 3, which is the number of digits in
			// byte's maximum value of 255. The spare-part detail view types its IsCritical column
			// as a boolean instead, so a shared column name does not mean a shared type across
			// views.
			AddElementFieldInfo("SearchComponentTypedView", "IsCritical", typeof(System.Nullable<System.Byte>), false, false, true, false,  (int)SearchComponentFieldIndex.IsCritical, 0, 0, 3);
			AddElementFieldInfo("SearchComponentTypedView", "ComponentClassCode", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.ComponentClassCode, 20, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "MakerName", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.MakerName, 100, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "Designer", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.Designer, 30, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "SerialNumber", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.SerialNumber, 60, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "RunningHourCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchComponentFieldIndex.RunningHourCounter, 0, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "RevolutionCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchComponentFieldIndex.RevolutionCounter, 0, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "EventCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchComponentFieldIndex.EventCounter, 0, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "AlternativePartNumber", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.AlternativePartNumber, 20, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "AlternateName", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.AlternateName, 60, 0, 0);
			AddElementFieldInfo("SearchComponentTypedView", "ComponentCode", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.ComponentCode, 50, 0, 0);
			// Precision 10 is the number of digits in Int32.MaxValue (2,147,483,647). Every Int32
			// column in these methods uses that same precision, together with length 0 and scale
			// 0.
			AddElementFieldInfo("SearchComponentTypedView", "ComponentSequence", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchComponentFieldIndex.ComponentSequence, 0, 0, 10);
			AddElementFieldInfo("SearchComponentTypedView", "DepartmentId", typeof(System.String), false, false, true, false,  (int)SearchComponentFieldIndex.DepartmentId, 6, 0, 0);
			// Each column's position comes from its explicit enum member, not from the order of
			// these calls. Reordering the calls therefore leaves the indexes unchanged, but
			// renumbering the enum changes them.
			AddElementFieldInfo("SearchComponentTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchComponentFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>
		/// Describes the 40 columns of SearchComponentProjectionTypedView. It repeats the 20 column
		/// names of SearchComponentTypedView before TotalRecords, then adds warranty, maker,
		/// landing, market-place, condition and alternative-part columns. The element name and the
		/// enum type are both separate from the earlier view, so a length changed here has no
		/// effect on the columns registered there.
		/// </summary>
		private void InitSearchComponentProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(SearchComponentProjectionFieldIndex), "SearchComponentProjectionTypedView");
			AddElementFieldInfo("SearchComponentProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.ComponentId, 12, 0, 0);
			// ComponentName is capped at 256 here but at 60 in SearchComponentTypedView. Each view
			// keeps its own limits even where column names match.
			AddElementFieldInfo("SearchComponentProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.ComponentName, 256, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "ComponentType", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.ComponentType, 60, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.SystemAreaId, 12, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "ComponentPosition", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.ComponentPosition, 10, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.IsActive, 0, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "ParentComponentId", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.ParentComponentId, 12, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Byte>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.IsCritical, 0, 0, 3);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "ComponentClassCode", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.ComponentClassCode, 20, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "MakerName", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.MakerName, 100, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "Designer", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.Designer, 30, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "SerialNumber", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.SerialNumber, 60, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "RunningHourCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.RunningHourCounter, 0, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "RevolutionCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.RevolutionCounter, 0, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "EventCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.EventCounter, 0, 0, 0);
			// AlternativePartNumber allows 100 characters here, against 20 in
			// SearchComponentTypedView.
			AddElementFieldInfo("SearchComponentProjectionTypedView", "AlternativePartNumber", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.AlternativePartNumber, 100, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "AlternateName", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.AlternateName, 60, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "ComponentCode", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.ComponentCode, 50, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "ComponentSequence", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.ComponentSequence, 0, 0, 10);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "DepartmentId", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.DepartmentId, 6, 0, 0);
			// DateTime columns, like the booleans, carry 0 for length, scale and precision.
			AddElementFieldInfo("SearchComponentProjectionTypedView", "WarrantyDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.WarrantyDate, 0, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "MakerId", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.MakerId, 12, 0, 0);
			// The columns from IsAddedToLandingBasket through LandingDate form one landing group.
			// It has two booleans, an id capped at 12, a form number capped at 50, port and
			// country names capped at 60 each, and one date.
			AddElementFieldInfo("SearchComponentProjectionTypedView", "IsAddedToLandingBasket", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.IsAddedToLandingBasket, 0, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "IsLanded", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.IsLanded, 0, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "LfdId", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.LfdId, 12, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "LandingFormNumber", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.LandingFormNumber, 50, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "LandingPortName", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.LandingPortName, 60, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "LandingCountryName", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.LandingCountryName, 60, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "LandingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.LandingDate, 0, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "LinkedHdmcomponentId", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.LinkedHdmcomponentId, 12, 0, 0);
			// TotalRecords sits between columns of this view rather than at the end. Its index
			// still comes only from its enum member, as with every column.
			AddElementFieldInfo("SearchComponentProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.TotalRecords, 0, 0, 10);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "IsMarketPlace", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.IsMarketPlace, 0, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "AlternativeNoCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.AlternativeNoCount, 0, 0, 10);
			// EquipmentCategoryName and AlternativePartType are capped at 255, while the id-style
			// columns around them keep the 12-character cap used for ids throughout these views.
			AddElementFieldInfo("SearchComponentProjectionTypedView", "EquipmentCategoryName", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.EquipmentCategoryName, 255, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "MlaIdConditionSource", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.MlaIdConditionSource, 12, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "ConditionSourceId", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.ConditionSourceId, 12, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "PwcId", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.PwcId, 12, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "ConditionName", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.ConditionName, 60, 0, 0);
			AddElementFieldInfo("SearchComponentProjectionTypedView", "AlternativePartType", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.AlternativePartType, 255, 0, 0);
			// AlternativePartNumberDescription is capped at 20, which is shorter than the 100
			// allowed for AlternativePartNumber in this same view.
			AddElementFieldInfo("SearchComponentProjectionTypedView", "AlternativePartNumberDescription", typeof(System.String), false, false, true, false,  (int)SearchComponentProjectionFieldIndex.AlternativePartNumberDescription, 20, 0, 0);
		}

		/// <summary>
		/// Describes the 26 columns of SearchComponentsForOrderTypedView. It mixes component
		/// descriptors, the Viv-prefixed columns, three Int32 stock quantities, catalog columns and
		/// one decimal cost. Here DepartmentId is capped at 12, whereas the other views cap it at
		/// 6, and SerialNo is capped at 30.
		/// </summary>
		private void InitSearchComponentsForOrderTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(SearchComponentsForOrderFieldIndex), "SearchComponentsForOrderTypedView");
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "PtrId", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.PtrId, 12, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.ComponentName, 256, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "SystemAreaName", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.SystemAreaName, 80, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "ClassCode", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.ClassCode, 20, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "Maker", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.Maker, 100, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "Model", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.Model, 60, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "SerialNo", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.SerialNo, 30, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "Position", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.Position, 10, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "Designer", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.Designer, 30, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.SystemAreaId, 12, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "DepartmentId", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.DepartmentId, 12, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "Department", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.Department, 30, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.VivId, 12, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "VivName", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.VivName, 100, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "VivMakersRef", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.VivMakersRef, 50, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "VivDrawingPos", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.VivDrawingPos, 50, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "VivPlateSheetNumber", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.VivPlateSheetNumber, 50, 0, 0);
			// Rob, NewStock and ReconditionedStock are nullable Int32 values with precision 10.
			// They are registered only as separate columns, and nothing here relates their values
			// to one another.
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "Rob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.Rob, 0, 0, 10);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "NewStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.NewStock, 0, 0, 10);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "ReconditionedStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.ReconditionedStock, 0, 0, 10);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "Unit", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.Unit, 12, 0, 0);
			// IsCritical is again a Nullable<byte> with precision 3, matching the two component
			// search views rather than the boolean form used in the spare-part detail view.
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "IsCritical", typeof(System.Nullable<System.Byte>), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.IsCritical, 0, 0, 3);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "CidId", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.CidId, 12, 0, 0);
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "CatalogName", typeof(System.String), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.CatalogName, 100, 0, 0);
			// BaseUnitCost has scale 4 and precision 19. That allows 19 digits in total, 4 of them
			// after the decimal point and up to 15 before it, for example 123456789012345.6789.
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "BaseUnitCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.BaseUnitCost, 0, 4, 19);
			// IsMarketPlaceActive is the last boolean column and carries no size facts.
			AddElementFieldInfo("SearchComponentsForOrderTypedView", "IsMarketPlaceActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchComponentsForOrderFieldIndex.IsMarketPlaceActive, 0, 0, 0);
		}

		/// <summary>
		/// Describes the 34 columns of SearchSparePartDetailProjectionTypedView. It holds part
		/// identity and reference text, ten Int32 stock and requirement figures, two decimal costs,
		/// boolean classification flags, catalog and supplier text, and two Int32 columns named
		/// TotalRecords and Sort. As in every method here, the enum is linked first and each
		/// column's index comes from its own member of that enum.
		/// </summary>
		private void InitSearchSparePartDetailProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(SearchSparePartDetailProjectionFieldIndex), "SearchSparePartDetailProjectionTypedView");
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.VivId, 12, 0, 0);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "PartId", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.PartId, 12, 0, 0);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "PartName", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.PartName, 100, 0, 0);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "MakerReferenceNo", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.MakerReferenceNo, 50, 0, 0);
			// Each WithoutSpecialChar column shares the 50-character cap of its base column, so a
			// value derived from the base column by removing characters can never exceed that cap.
			// The same pairing holds for PlateSheetNumber and DrawingPosition.
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "MakerReferenceNoWithoutSpecialChar", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.MakerReferenceNoWithoutSpecialChar, 50, 0, 0);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "PlateSheetNumberWithoutSpecialChar", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.PlateSheetNumberWithoutSpecialChar, 50, 0, 0);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "DrawingPositionWithoutSpecialChar", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.DrawingPositionWithoutSpecialChar, 50, 0, 0);
			// Unit is capped at 6 here, while SearchComponentsForOrderTypedView allows 12 for its
			// Unit column.
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "Unit", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.Unit, 6, 0, 0);
			// The ten nullable Int32 columns from Rob through MinimumReorderLevel all use
			// precision 10. They are separate columns with no relation between them expressed
			// here.
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "Rob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.Rob, 0, 0, 10);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "NewRob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.NewRob, 0, 0, 10);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "ReconditionedRob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.ReconditionedRob, 0, 0, 10);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "ExtraStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.ExtraStock, 0, 0, 10);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "MinimumStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.MinimumStock, 0, 0, 10);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "TechnicalMinimumStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.TechnicalMinimumStock, 0, 0, 10);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "RecommendedRob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.RecommendedRob, 0, 0, 10);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "OperationalMinimumStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.OperationalMinimumStock, 0, 0, 10);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "PendingOrders", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.PendingOrders, 0, 0, 10);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "MinimumReorderLevel", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.MinimumReorderLevel, 0, 0, 10);
			// LastPurchaseCost and EstimatedCost use scale 2 and precision 15. That leaves up to
			// 13 digits before the decimal point and 2 after it, for example 1234567890123.45.
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "LastPurchaseCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.LastPurchaseCost, 0, 2, 15);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "EstimatedCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.EstimatedCost, 0, 2, 15);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "IsDangerous", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.IsDangerous, 0, 0, 0);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "DangerousGoodsDescription", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.DangerousGoodsDescription, 50, 0, 0);
			// IsCritical is a boolean in this view, unlike the byte form in the component views.
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.IsCritical, 0, 0, 0);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "IsTechnical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.IsTechnical, 0, 0, 0);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "IsOperational", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.IsOperational, 0, 0, 0);
			// RequiredQtyByTechMin and RequiredQtyByOprMin are stored as plain Int32 columns.
			// Nothing here computes them.
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "RequiredQtyByTechMin", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.RequiredQtyByTechMin, 0, 0, 10);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "RequiredQtyByOprMin", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.RequiredQtyByOprMin, 0, 0, 10);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "CidId", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.CidId, 12, 0, 0);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "CatalogName", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.CatalogName, 100, 0, 0);
			// The maximum length 2147483647 equals Int32.MaxValue. It is the largest value the
			// length argument can take, so Suppliers has no practical length limit recorded.
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "Suppliers", typeof(System.String), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.Suppliers, 2147483647, 0, 0);
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.TotalRecords, 0, 0, 10);
			// Sort is an Int32 column like any other. It sets no ordering itself, and its position
			// among the columns comes from the enum member.
			AddElementFieldInfo("SearchSparePartDetailProjectionTypedView", "Sort", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchSparePartDetailProjectionFieldIndex.Sort, 0, 0, 10);
		}

		/// <summary>
		/// Describes the 14 columns of ServicesForOrderProjectionTypedView, which are mostly
		/// strings plus two dates. SerialNumber is capped at 30 here, against 60 in the component
		/// search views. Description takes the Int32.MaxValue length, as Suppliers does in the
		/// spare-part detail view.
		/// </summary>
		private void InitServicesForOrderProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ServicesForOrderProjectionFieldIndex), "ServicesForOrderProjectionTypedView");
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "VesInventoryId", typeof(System.String), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.VesInventoryId, 12, 0, 0);
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.ComponentName, 256, 0, 0);
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.ComponentId, 12, 0, 0);
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.SystemAreaId, 12, 0, 0);
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "ServiceName", typeof(System.String), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.ServiceName, 100, 0, 0);
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "ServiceUnit", typeof(System.String), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.ServiceUnit, 30, 0, 0);
			// LastServiceDate and WarrantyDate are nullable DateTime columns with all size
			// arguments set to 0.
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "LastServiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.LastServiceDate, 0, 0, 0);
			// Description uses Int32.MaxValue as its length, so no practical cap is recorded for
			// this text column.
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "Description", typeof(System.String), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.Description, 2147483647, 0, 0);
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "WarrantyDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.WarrantyDate, 0, 0, 0);
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "ComponentClassCode", typeof(System.String), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.ComponentClassCode, 20, 0, 0);
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "MakerName", typeof(System.String), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.MakerName, 100, 0, 0);
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "Designer", typeof(System.String), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.Designer, 30, 0, 0);
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "SerialNumber", typeof(System.String), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.SerialNumber, 30, 0, 0);
			AddElementFieldInfo("ServicesForOrderProjectionTypedView", "ComponentPosition", typeof(System.String), false, false, true, false,  (int)ServicesForOrderProjectionFieldIndex.ComponentPosition, 10, 0, 0);
		}

		/// <summary>
		/// Describes a two-column shape: StatisticType, a string capped at 200, and StatisticCount,
		/// a nullable Int32 with precision 10. Each row therefore pairs one label with one count.
		/// </summary>
		private void InitSpareForecastStatisticsProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(SpareForecastStatisticsProjectionFieldIndex), "SpareForecastStatisticsProjectionTypedView");
			AddElementFieldInfo("SpareForecastStatisticsProjectionTypedView", "StatisticType", typeof(System.String), false, false, true, false,  (int)SpareForecastStatisticsProjectionFieldIndex.StatisticType, 200, 0, 0);
			AddElementFieldInfo("SpareForecastStatisticsProjectionTypedView", "StatisticCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SpareForecastStatisticsProjectionFieldIndex.StatisticCount, 0, 0, 10);
		}

		/// <summary>
		/// Has the same two columns and sizes as the forecast statistics view, but under its own
		/// element name and its own enum type. The two are registered separately, so changing one
		/// leaves the other unchanged.
		/// </summary>
		private void InitSpareListingStatisticsProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(SpareListingStatisticsProjectionFieldIndex), "SpareListingStatisticsProjectionTypedView");
			AddElementFieldInfo("SpareListingStatisticsProjectionTypedView", "StatisticType", typeof(System.String), false, false, true, false,  (int)SpareListingStatisticsProjectionFieldIndex.StatisticType, 200, 0, 0);
			// StatisticCount keeps the same Int32 precision of 10 used by every integer column in
			// these methods.
			AddElementFieldInfo("SpareListingStatisticsProjectionTypedView", "StatisticCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SpareListingStatisticsProjectionFieldIndex.StatisticCount, 0, 0, 10);
		}
	}
}
