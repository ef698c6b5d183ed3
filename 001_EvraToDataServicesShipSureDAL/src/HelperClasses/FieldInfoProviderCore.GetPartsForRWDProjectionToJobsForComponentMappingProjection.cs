/*
 * Registers column metadata for six typed views with the LLBLGen Pro field-info provider: parts
 * for RWD, hierarchy explorer search, inventory by location, inventory stock by component, job
 * search, and jobs for component mapping. Each method does the same two things for its view. It
 * first binds that view's field-index enum to an element name string. It then adds one entry per
 * column, giving the column's name, .NET type, four flags, its enum index, and three trailing
 * numbers: length, scale and precision. The element name is the key that links the enum to the
 * entries, so both must use the same string.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase {
    /// <summary>
        /// Initializes the FieldInfo objects for the TypedView with the name 'GetPartsForRWDProjection'.
        /// </summary>
        private void InitGetPartsForRWDProjectionTypedViewInfos() {
            // Binds the GetPartsForRWDProjectionFieldIndex enum to the element name. The same
            // literal is repeated in each of the 24 calls below. Renaming the view means changing
            // every copy; otherwise some columns would be filed under a name the enum is not bound
            // to.
            base.AddFieldIndexEnumForElementName(typeof(GetPartsForRWDProjectionFieldIndex), "GetPartsForRWDProjectionTypedView");
            // Every call in this file passes the same flag pattern: false, false, true, false. The
            // trailing numbers are length, scale and precision. Each string column whose name ends
            // in Id, PwpId included, gets length 12 with scale and precision 0.
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "PwpId", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.PwpId, 12, 0, 0);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "VesselInventoryId", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.VesselInventoryId, 12, 0, 0);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.ComponentId, 12, 0, 0);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "PartId", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.PartId, 12, 0, 0);
            // Free-text columns get longer lengths than IDs: 100 here for the part name, and 50
            // for the reference, sheet and position columns that follow.
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "PartName", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.PartName, 100, 0, 0);
            // This column is called MakerReferenceNumber in this view, but MakerReference and
            // MakersReference in the two inventory views. Each name string must match the enum
            // member of its own view, so the names cannot be unified in one place alone.
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "MakerReferenceNumber", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.MakerReferenceNumber, 50, 0, 0);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.DrawingPosition, 50, 0, 0);
            // Nullable Int32 columns use length 0, scale 0 and precision 10. Ten is the digit
            // count of Int32.MaxValue (2,147,483,647), and scale stays 0 because the values are
            // whole numbers. Every Int32 quantity below follows this same pattern.
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "AvailableStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.AvailableStock, 0, 0, 10);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "QuantityRequired", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.QuantityRequired, 0, 0, 10);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "QuantityUsed", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.QuantityUsed, 0, 0, 10);
            // Nullable booleans carry zero length, scale and precision, because none of the three
            // applies to a true/false value. Every boolean column in this file is registered this
            // way.
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.IsCritical, 0, 0, 0);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "LocationId", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.LocationId, 12, 0, 0);
            // Location has length 60, the same as LocationName in both inventory views. LocationId
            // next to it keeps the 12-character ID length.
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "Location", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.Location, 60, 0, 0);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "PilId", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.PilId, 12, 0, 0);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "MlaId", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.MlaId, 12, 0, 0);
            // Condition is the longest string in this view at 255 characters, far wider than the
            // 12-character ID columns around it.
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "Condition", typeof(System.String), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.Condition, 255, 0, 0);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "IsMappedToJob", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.IsMappedToJob, 0, 0, 0);
            // TotalAllocatedQuantity and AllocatedQuantity are separate nullable Int32 columns
            // with identical metadata. Only the enum index tells them apart, so swapping the index
            // arguments would silently swap the two values.
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "TotalAllocatedQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.TotalAllocatedQuantity, 0, 0, 10);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "AllocatedQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.AllocatedQuantity, 0, 0, 10);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "PendingOrderQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.PendingOrderQuantity, 0, 0, 10);
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "ConsumptionRate", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.ConsumptionRate, 0, 0, 10);
            // Rob keeps its name as it stands here and in the stock-details view. Both places
            // register it as a nullable Int32 with precision 10.
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "Rob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.Rob, 0, 0, 10);
            // TotalRecords closes this view. It also appears, with the same type and precision 10,
            // in every other view in this file except the location-wise inventory view.
            this.AddElementFieldInfo("GetPartsForRWDProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetPartsForRWDProjectionFieldIndex.TotalRecords, 0, 0, 10);
        }
        
        /// <summary>
        /// Initializes the FieldInfo objects for the TypedView with the name 'HierarchyExplorerSearchProjection'.
        /// </summary>
        private void InitHierarchyExplorerSearchProjectionTypedViewInfos() {
            // Binds HierarchyExplorerSearchProjectionFieldIndex to its element name. The 16 column
            // entries that follow all repeat that string.
            base.AddFieldIndexEnumForElementName(typeof(HierarchyExplorerSearchProjectionFieldIndex), "HierarchyExplorerSearchProjectionTypedView");
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.ComponentId, 12, 0, 0);
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.SystemAreaId, 12, 0, 0);
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "SystemArea", typeof(System.String), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.SystemArea, 80, 0, 0);
            // ParentComponentId uses the same 12-character length as ComponentId above, so any
            // value that fits one column also fits the other.
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "ParentComponentId", typeof(System.String), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.ParentComponentId, 12, 0, 0);
            // ComponentName is 256 characters here and in both inventory views. JobName in the two
            // job views uses the same length.
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.ComponentName, 256, 0, 0);
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "Department", typeof(System.String), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.Department, 30, 0, 0);
            // ComponentPosition is the shortest string in this view at 10 characters. Values
            // longer than the registered length may be rejected or truncated wherever the
            // provider's length is enforced.
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "ComponentPosition", typeof(System.String), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.ComponentPosition, 10, 0, 0);
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "ComponentClassCode", typeof(System.String), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.ComponentClassCode, 20, 0, 0);
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "Model", typeof(System.String), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.Model, 60, 0, 0);
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "MakerName", typeof(System.String), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.MakerName, 100, 0, 0);
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "Designer", typeof(System.String), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.Designer, 30, 0, 0);
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.IsCritical, 0, 0, 0);
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.IsActive, 0, 0, 0);
            // IsHdmcomponentLinked is spelled exactly as its enum member; the name string and the
            // enum member must stay in step.
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "IsHdmcomponentLinked", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.IsHdmcomponentLinked, 0, 0, 0);
            // TotalRecords is registered here before IsMarketPlaceActive, unlike the other views
            // where it comes last.
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.TotalRecords, 0, 0, 10);
            // This call follows TotalRecords in the list, but its column position is set by the
            // enum value passed as the index argument, not by where the call sits. Reordering
            // these calls does not move a column; changing the enum does.
            this.AddElementFieldInfo("HierarchyExplorerSearchProjectionTypedView", "IsMarketPlaceActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HierarchyExplorerSearchProjectionFieldIndex.IsMarketPlaceActive, 0, 0, 0);
        }
        
        /// <summary>
        /// Initializes the FieldInfo objects for the TypedView with the name 'InventoryLocationWiseProjection'.
        /// </summary>
        private void InitInventoryLocationWiseProjectionTypedViewInfos() {
            // Binds InventoryLocationWiseProjectionFieldIndex to its element name. This is the
            // only view in the file that registers no TotalRecords column; its 19 entries follow.
            base.AddFieldIndexEnumForElementName(typeof(InventoryLocationWiseProjectionFieldIndex), "InventoryLocationWiseProjectionTypedView");
            // VivId and VivName in this view carry the same lengths, 12 and 100, as VivId and
            // VesselInventoryName in the stock-details view below.
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.VivId, 12, 0, 0);
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "VivName", typeof(System.String), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.VivName, 100, 0, 0);
            // The dangerous-goods and certificate flags are registered only in this view. They use
            // the boolean pattern of zero length, scale and precision.
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "IsDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.IsDangerousGoods, 0, 0, 0);
            // MappedComponentCount is a nullable Int32 with precision 10. The same name appears in
            // both job views with identical metadata.
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "MappedComponentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.MappedComponentCount, 0, 0, 10);
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "IsCertificateRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.IsCertificateRequired, 0, 0, 0);
            // This view names the column MakerReference. It must match this view's enum member,
            // even though the other views spell the column differently.
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "MakerReference", typeof(System.String), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.MakerReference, 50, 0, 0);
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.DrawingPosition, 50, 0, 0);
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
            // MeasurementUnitId here and MeasurementUnit in the stock-details view are both
            // 12-character strings. Only the name, and the enum each is tied to, differs.
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "MeasurementUnitId", typeof(System.String), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.MeasurementUnitId, 12, 0, 0);
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.IsCritical, 0, 0, 0);
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "LocationId", typeof(System.String), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.LocationId, 12, 0, 0);
            // PtrId keeps the shared 12-character ID length. It is also registered in the
            // stock-details view.
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.PtrId, 12, 0, 0);
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.ComponentName, 256, 0, 0);
            // LocationStock and VesselStock are both nullable Int32 with precision 10. In
            // contrast, the stock-details view registers its totals as Int64.
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "LocationStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.LocationStock, 0, 0, 10);
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "VesselStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.VesselStock, 0, 0, 10);
            // The new, reconditioned and used counts are three separate nullable Int32 columns
            // with identical metadata. Their enum indexes are the only thing keeping them apart.
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "NewStockCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.NewStockCount, 0, 0, 10);
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "ReconditionedStockCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.ReconditionedStockCount, 0, 0, 10);
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "UsedStockCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.UsedStockCount, 0, 0, 10);
            // LocationName is 60 characters, matching Location in the parts view and LocationName
            // in the stock-details view.
            this.AddElementFieldInfo("InventoryLocationWiseProjectionTypedView", "LocationName", typeof(System.String), false, false, true, false,  (int)InventoryLocationWiseProjectionFieldIndex.LocationName, 60, 0, 0);
        }
        
        /// <summary>
        /// Initializes the FieldInfo objects for the TypedView with the name 'InventoryStockDetailsByComponentProjection'.
        /// </summary>
        private void InitInventoryStockDetailsByComponentProjectionTypedViewInfos() {
            // Binds InventoryStockDetailsByComponentProjectionFieldIndex to its element name. This
            // view has the most columns in the file, with 29 entries below.
            base.AddFieldIndexEnumForElementName(typeof(InventoryStockDetailsByComponentProjectionFieldIndex), "InventoryStockDetailsByComponentProjectionTypedView");
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.VivId, 12, 0, 0);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.PtrId, 12, 0, 0);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "VesselInventoryName", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.VesselInventoryName, 100, 0, 0);
            // MakersReference is this view's own spelling of the reference column. It is 50
            // characters like its counterparts, but its name must match this view's enum.
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "MakersReference", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.MakersReference, 50, 0, 0);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.DrawingPosition, 50, 0, 0);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "MeasurementUnit", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.MeasurementUnit, 12, 0, 0);
            // IsCritical, IsTechnicalCritical and IsOperationalCritical are three independent
            // nullable booleans. Any of them can be null on its own.
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.IsCritical, 0, 0, 0);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "IsTechnicalCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.IsTechnicalCritical, 0, 0, 0);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "IsOperationalCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.IsOperationalCritical, 0, 0, 0);
            // The minimum-stock, reorder and Rob columns are all nullable Int32 with precision 10.
            // Each can be null independently of the others.
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "MinimumStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.MinimumStock, 0, 0, 10);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "TechnicalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.TechnicalMinStock, 0, 0, 10);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "OperationalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.OperationalMinStock, 0, 0, 10);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "RecommendedRob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.RecommendedRob, 0, 0, 10);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "ReorderLevelQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.ReorderLevelQuantity, 0, 0, 10);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "Rob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.Rob, 0, 0, 10);
            // TotalStock is a nullable Int64 with precision 19, the digit count of Int64.MaxValue
            // (9,223,372,036,854,775,807). Code that reads it as an Int32 would fail on the type,
            // not just on large values.
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "TotalStock", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.TotalStock, 0, 0, 19);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "LocationName", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.LocationName, 60, 0, 0);
            // PilIdNew, PilIdReconditioned and PilIdUsed are three 12-character ID strings. They
            // use the same length as every other ID column in the file.
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "PilIdNew", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.PilIdNew, 12, 0, 0);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "PilIdReconditioned", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.PilIdReconditioned, 12, 0, 0);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "PilIdUsed", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.PilIdUsed, 12, 0, 0);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "PltId", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.PltId, 12, 0, 0);
            // NewInventoryStock, ReconditionedInventoryStock and UsedInventoryStock are nullable
            // Int32 columns. Unlike them, TotalLocationStock below is registered as Int64.
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "NewInventoryStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.NewInventoryStock, 0, 0, 10);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "ReconditionedInventoryStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.ReconditionedInventoryStock, 0, 0, 10);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "UsedInventoryStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.UsedInventoryStock, 0, 0, 10);
            // TotalLocationStock joins TotalStock as the only Int64 columns in the file. Both use
            // precision 19 for that reason.
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "TotalLocationStock", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.TotalLocationStock, 0, 0, 19);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "PendingOrders", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.PendingOrders, 0, 0, 10);
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.ComponentName, 256, 0, 0);
            // TotalRecords is the last entry of this view. It uses the same nullable Int32 and
            // precision 10 as in the parts, hierarchy and job views.
            this.AddElementFieldInfo("InventoryStockDetailsByComponentProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)InventoryStockDetailsByComponentProjectionFieldIndex.TotalRecords, 0, 0, 10);
        }
        
        /// <summary>
        /// Initializes the FieldInfo objects for the TypedView with the name 'JobSearchProjection'.
        /// </summary>
        private void InitJobSearchProjectionTypedViewInfos() {
            // Binds JobSearchProjectionFieldIndex to its element name. The 28 entries below
            // include 23 that appear with the same names, types and lengths in the
            // component-mapping view.
            base.AddFieldIndexEnumForElementName(typeof(JobSearchProjectionFieldIndex), "JobSearchProjectionTypedView");
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "JobId", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.JobId, 12, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "JobName", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.JobName, 256, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "JobType", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.JobType, 10, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "JobIntervalType", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.JobIntervalType, 50, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.VesselName, 100, 0, 0);
            // UpdatedOn is a nullable DateTime with zero length, scale and precision, the same as
            // in the component-mapping view.
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)JobSearchProjectionFieldIndex.UpdatedOn, 0, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "SystemArea", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.SystemArea, 80, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.SystemAreaId, 12, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "JobCode", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.JobCode, 12, 0, 0);
            // CalEndarBasedCounter and CalEnderType keep the spelling of their enum members. The
            // name string and the enum member must stay identical.
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "CalEndarBasedCounter", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.CalEndarBasedCounter, 50, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "CalEnderType", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.CalEnderType, 50, 0, 0);
            // The running-hours, range, event and revolution counters are registered as
            // 50-character strings, not numbers. Readers get text and must parse it themselves if
            // they need arithmetic.
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "RunningHoursCounter", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.RunningHoursCounter, 50, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "RunningHoursToRangeCounter", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.RunningHoursToRangeCounter, 50, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "EventCounter", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.EventCounter, 50, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "RevolutionCounter", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.RevolutionCounter, 50, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)JobSearchProjectionFieldIndex.IsCritical, 0, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "MappedComponentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)JobSearchProjectionFieldIndex.MappedComponentCount, 0, 0, 10);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "MlaIndicationTypeId", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.MlaIndicationTypeId, 12, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "MlaIndicationType", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.MlaIndicationType, 255, 0, 0);
            // JsaRequired and JsaPermit are two separate nullable booleans with identical
            // metadata. Only their enum indexes distinguish them.
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "JsaRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)JobSearchProjectionFieldIndex.JsaRequired, 0, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "JsaPermit", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)JobSearchProjectionFieldIndex.JsaPermit, 0, 0, 0);
            // CalendarRangeToValue is the one numeric interval column, a nullable Int32 with
            // precision 10. The other counters above are strings.
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "CalendarRangeToValue", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)JobSearchProjectionFieldIndex.CalendarRangeToValue, 0, 0, 10);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "JobIntervalTypeId", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.JobIntervalTypeId, 12, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)JobSearchProjectionFieldIndex.TotalRecords, 0, 0, 10);
            // ToolsAndJigsRequired, CertificationAndTrainingRequired and GoThroughControlOfWork
            // are registered only in this view. The component-mapping view has no entries for
            // them.
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "ToolsAndJigsRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)JobSearchProjectionFieldIndex.ToolsAndJigsRequired, 0, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "CertificationAndTrainingRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)JobSearchProjectionFieldIndex.CertificationAndTrainingRequired, 0, 0, 0);
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "GoThroughControlOfWork", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)JobSearchProjectionFieldIndex.GoThroughControlOfWork, 0, 0, 0);
            // JobTypeDescription allows 30 characters, against 10 for JobType, so the two cannot
            // be stored interchangeably.
            this.AddElementFieldInfo("JobSearchProjectionTypedView", "JobTypeDescription", typeof(System.String), false, false, true, false,  (int)JobSearchProjectionFieldIndex.JobTypeDescription, 30, 0, 0);
        }
        
        /// <summary>
        /// Initializes the FieldInfo objects for the TypedView with the name 'JobsForComponentMappingProjection'.
        /// </summary>
        private void InitJobsForComponentMappingProjectionTypedViewInfos() {
            // Binds JobsForComponentMappingProjectionFieldIndex to its element name. The first 23
            // of the 27 entries below repeat the job search view's columns in the same order, with
            // the same types and lengths.
            base.AddFieldIndexEnumForElementName(typeof(JobsForComponentMappingProjectionFieldIndex), "JobsForComponentMappingProjectionTypedView");
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "JobId", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.JobId, 12, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "JobName", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.JobName, 256, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "JobType", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.JobType, 10, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "JobIntervalType", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.JobIntervalType, 50, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.VesselName, 100, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.UpdatedOn, 0, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "SystemArea", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.SystemArea, 80, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.SystemAreaId, 12, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "JobCode", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.JobCode, 12, 0, 0);
            // The same counter spellings, CalEndarBasedCounter and CalEnderType, are used here.
            // They must match this view's own enum, separately from the job search view.
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "CalEndarBasedCounter", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.CalEndarBasedCounter, 50, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "CalEnderType", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.CalEnderType, 50, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "RunningHoursCounter", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.RunningHoursCounter, 50, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "RunningHoursToRangeCounter", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.RunningHoursToRangeCounter, 50, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "EventCounter", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.EventCounter, 50, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "RevolutionCounter", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.RevolutionCounter, 50, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.IsCritical, 0, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "MappedComponentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.MappedComponentCount, 0, 0, 10);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "MlaIndicationTypeId", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.MlaIndicationTypeId, 12, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "MlaIndicationType", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.MlaIndicationType, 255, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "JsaRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.JsaRequired, 0, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "JsaPermit", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.JsaPermit, 0, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "CalendarRangeToValue", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.CalendarRangeToValue, 0, 0, 10);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "JobIntervalTypeId", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.JobIntervalTypeId, 12, 0, 0);
            // JobClassId and ScheduleBasedOnId are the 12-character ID columns that this view adds
            // beyond the job search view.
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "JobClassId", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.JobClassId, 12, 0, 0);
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "ScheduleBasedOnId", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.ScheduleBasedOnId, 12, 0, 0);
            // ScheduleBasedOnName is 100 characters, matching VesselName's length.
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "ScheduleBasedOnName", typeof(System.String), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.ScheduleBasedOnName, 100, 0, 0);
            // TotalRecords is last here, a nullable Int32 with precision 10, as in the other views
            // that register it.
            this.AddElementFieldInfo("JobsForComponentMappingProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)JobsForComponentMappingProjectionFieldIndex.TotalRecords, 0, 0, 10);
        }
    }
}
