namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Creation Class for entity SearchSparePartDetailProjectionEntity
    /// </summary>
    public class SearchSparePartDetailProjectionFields
    {
        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.VivId field instance
        /// </summary>
        public static EntityField2 VivId
        {
            // Each read of a property here calls the factory again, so every caller gets its own
            // field object. Setting an alias, an expression or an aggregate on one instance does
            // not change another, and none of them is shared through these statics. The factory
            // result is cast to EntityField2, so the index passed in must belong to this
            // projection's field index enum and not to another entity's.
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.VivId))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.PartId field instance
        /// </summary>
        public static EntityField2 PartId
        {
            // Filters that join or compare on the part's identifier should read this property each
            // time they need the field, not keep one instance across queries, because a changed
            // alias would carry over into the next query.
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.PartId))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.PartName field instance
        /// </summary>
        public static EntityField2 PartName
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.PartName))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.MakerReferenceNo field instance
        /// </summary>
        public static EntityField2 MakerReferenceNo
        {
            // The raw reference number and its WithoutSpecialChar counterpart are separate fields.
            // Searching on one does not search the other, so a caller matching on both must add a
            // predicate for each.
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.MakerReferenceNo))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.MakerReferenceNoWithoutSpecialChar field instance
        /// </summary>
        public static EntityField2 MakerReferenceNoWithoutSpecialChar
        {
            // This variant of the maker reference has its own field index. Filters and sorts must
            // name it explicitly to use the stripped form.
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.MakerReferenceNoWithoutSpecialChar))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.PlateSheetNumber field instance
        /// </summary>
        public static EntityField2 PlateSheetNumber
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.PlateSheetNumber))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.PlateSheetNumberWithoutSpecialChar field instance
        /// </summary>
        public static EntityField2 PlateSheetNumberWithoutSpecialChar
        {
            // This is the stripped counterpart of PlateSheetNumber. As with the maker reference,
            // the plain and stripped columns are separate fields, each with its own index.
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.PlateSheetNumberWithoutSpecialChar))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.DrawingPosition field instance
        /// </summary>
        public static EntityField2 DrawingPosition
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.DrawingPosition))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.DrawingPositionWithoutSpecialChar field instance
        /// </summary>
        public static EntityField2 DrawingPositionWithoutSpecialChar
        {
            // This is the stripped counterpart of DrawingPosition, with its own index, separate
            // from the plain position field.
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.DrawingPositionWithoutSpecialChar))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.Unit field instance
        /// </summary>
        public static EntityField2 Unit
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.Unit))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.Rob field instance
        /// </summary>
        public static EntityField2 Rob
        {
            // Rob, NewRob and ReconditionedRob are three independent fields. Code that sums or
            // compares stock reads each one through its own property, because nothing here links
            // them.
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.Rob))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.NewRob field instance
        /// </summary>
        public static EntityField2 NewRob
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.NewRob))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.ReconditionedRob field instance
        /// </summary>
        public static EntityField2 ReconditionedRob
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.ReconditionedRob))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.ExtraStock field instance
        /// </summary>
        public static EntityField2 ExtraStock
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.ExtraStock))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.MinimumStock field instance
        /// </summary>
        public static EntityField2 MinimumStock
        {
            // MinimumStock, TechnicalMinimumStock and OperationalMinimumStock each have their own
            // index. Picking the wrong property gives a valid query against a different column,
            // not an error.
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.MinimumStock))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.TechnicalMinimumStock field instance
        /// </summary>
        public static EntityField2 TechnicalMinimumStock
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.TechnicalMinimumStock))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.RecommendedRob field instance
        /// </summary>
        public static EntityField2 RecommendedRob
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.RecommendedRob))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.OperationalMinimumStock field instance
        /// </summary>
        public static EntityField2 OperationalMinimumStock
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.OperationalMinimumStock))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.PendingOrders field instance
        /// </summary>
        public static EntityField2 PendingOrders
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.PendingOrders))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.MinimumReorderLevel field instance
        /// </summary>
        public static EntityField2 MinimumReorderLevel
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.MinimumReorderLevel))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.LastPurchaseCost field instance
        /// </summary>
        public static EntityField2 LastPurchaseCost
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.LastPurchaseCost))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.EstimatedCost field instance
        /// </summary>
        public static EntityField2 EstimatedCost
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.EstimatedCost))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.IsDangerous field instance
        /// </summary>
        public static EntityField2 IsDangerous
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.IsDangerous))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.DangerousGoodsDescription field instance
        /// </summary>
        public static EntityField2 DangerousGoodsDescription
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.DangerousGoodsDescription))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.IsCritical field instance
        /// </summary>
        public static EntityField2 IsCritical
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.IsCritical))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.IsTechnical field instance
        /// </summary>
        public static EntityField2 IsTechnical
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.IsTechnical))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.IsOperational field instance
        /// </summary>
        public static EntityField2 IsOperational
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.IsOperational))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.RequiredQtyByTechMin field instance
        /// </summary>
        public static EntityField2 RequiredQtyByTechMin
        {
            // RequiredQtyByTechMin and RequiredQtyByOprMin are projected values read as their own
            // fields. This class does no calculation from the minimum-stock fields.
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.RequiredQtyByTechMin))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.RequiredQtyByOprMin field instance
        /// </summary>
        public static EntityField2 RequiredQtyByOprMin
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.RequiredQtyByOprMin))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.CidId field instance
        /// </summary>
        public static EntityField2 CidId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.CidId))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.CatalogName field instance
        /// </summary>
        public static EntityField2 CatalogName
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.CatalogName))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.Suppliers field instance
        /// </summary>
        public static EntityField2 Suppliers
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.Suppliers))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.TotalRecords field instance
        /// </summary>
        public static EntityField2 TotalRecords
        {
            // TotalRecords is a field of the projection row like any other. Paging code reads it
            // from the returned rows instead of counting them itself.
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.TotalRecords))); }
        }

        /// <summary>
        /// Creates a new SearchSparePartDetailProjectionEntity.Sort field instance
        /// </summary>
        public static EntityField2 Sort
        {
            // Sort is an ordinary projected field. Ordering by it needs a sort clause built from
            // this instance, and selecting it alone does not order the results.
            get { return ((EntityField2)(EntityFieldFactory.Create(SearchSparePartDetailProjectionFieldIndex.Sort))); }
        }
    }
}
