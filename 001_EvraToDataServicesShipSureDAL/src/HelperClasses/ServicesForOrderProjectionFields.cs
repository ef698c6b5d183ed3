namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Creation Class for entity ServicesForOrderProjectionEntity
    /// </summary>
    public class ServicesForOrderProjectionFields
    {
        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.VesInventoryId field instance
        /// </summary>
        public static EntityField2 VesInventoryId
        {
            // Like the spare-part helpers, each read returns a new field object from the factory,
            // so per-query settings such as aliases stay local to the caller. The index must come
            // from ServicesForOrderProjectionFieldIndex for the cast to apply to this projection.
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.VesInventoryId))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.ComponentName field instance
        /// </summary>
        public static EntityField2 ComponentName
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.ComponentName))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.ComponentId field instance
        /// </summary>
        public static EntityField2 ComponentId
        {
            // ComponentId and ComponentName are separate fields. Filtering by name does not narrow
            // by identifier, and the reverse holds too.
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.ComponentId))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.SystemAreaId field instance
        /// </summary>
        public static EntityField2 SystemAreaId
        {
            // SystemAreaId is exposed as a plain field, so grouping or filtering by area has to be
            // built by the caller from this instance.
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.SystemAreaId))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.ServiceName field instance
        /// </summary>
        public static EntityField2 ServiceName
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.ServiceName))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.ServiceUnit field instance
        /// </summary>
        public static EntityField2 ServiceUnit
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.ServiceUnit))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.LastServiceDate field instance
        /// </summary>
        public static EntityField2 LastServiceDate
        {
            // LastServiceDate and WarrantyDate are independent fields. Any comparison between them
            // must be written by the caller, since this class builds no expression.
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.LastServiceDate))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.Description field instance
        /// </summary>
        public static EntityField2 Description
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.Description))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.WarrantyDate field instance
        /// </summary>
        public static EntityField2 WarrantyDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.WarrantyDate))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.ComponentClassCode field instance
        /// </summary>
        public static EntityField2 ComponentClassCode
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.ComponentClassCode))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.MakerName field instance
        /// </summary>
        public static EntityField2 MakerName
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.MakerName))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.Designer field instance
        /// </summary>
        public static EntityField2 Designer
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.Designer))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.SerialNumber field instance
        /// </summary>
        public static EntityField2 SerialNumber
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.SerialNumber))); }
        }

        /// <summary>
        /// Creates a new ServicesForOrderProjectionEntity.ComponentPosition field instance
        /// </summary>
        public static EntityField2 ComponentPosition
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ServicesForOrderProjectionFieldIndex.ComponentPosition))); }
        }
    }
}
