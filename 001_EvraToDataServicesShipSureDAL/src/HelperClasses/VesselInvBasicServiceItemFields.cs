namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>
    /// Field Creation Class for entity VesselInvBasicServiceItemEntity
    /// </summary>
    public class VesselInvBasicServiceItemFields
    {
        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.AccId field instance
        /// </summary>
        public static EntityField2 AccId{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.AccId);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.CoyId field instance
        /// </summary>
        public static EntityField2 CoyId{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.CoyId);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.CurId field instance
        /// </summary>
        public static EntityField2 CurId{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.CurId);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.IsFavourite field instance
        /// </summary>
        public static EntityField2 IsFavourite{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.IsFavourite);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.LastUpdatedBy field instance
        /// </summary>
        public static EntityField2 LastUpdatedBy{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.LastUpdatedBy);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.LastUpdatedOn field instance
        /// </summary>
        public static EntityField2 LastUpdatedOn{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.LastUpdatedOn);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.LineItemDesc field instance
        /// </summary>
        public static EntityField2 LineItemDesc{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.LineItemDesc);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.LineItemId field instance
        /// </summary>
        public static EntityField2 LineItemId{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.LineItemId);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.LineItemQty field instance
        /// </summary>
        public static EntityField2 LineItemQty{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.LineItemQty);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.LineItemRate field instance
        /// </summary>
        public static EntityField2 LineItemRate{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.LineItemRate);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.LineItemRef field instance
        /// </summary>
        public static EntityField2 LineItemRef{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.LineItemRef);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.LineItemUom field instance
        /// </summary>
        public static EntityField2 LineItemUom{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.LineItemUom);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.Rowguid field instance
        /// </summary>
        public static EntityField2 Rowguid{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.Rowguid);}}

        /// <summary>
        /// Creates a new VesselInvBasicServiceItemEntity.VbsId field instance
        /// </summary>
        public static EntityField2 VbsId{ get { return (EntityField2)EntityFieldFactory.Create(VesselInvBasicServiceItemFieldIndex.VbsId);}}
    }
}
