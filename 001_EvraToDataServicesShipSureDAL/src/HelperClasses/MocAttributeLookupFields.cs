namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;

    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Creation Class for entity MocAttributeLookupEntity
    /// </summary>
    public class MocAttributeLookupFields
    {
        /// <summary>
        /// Gets a field instance representing the MoaCreatedBy field.
        /// </summary>
        public static EntityField2 MoaCreatedBy
        {
            // Each read calls the factory again and returns whatever it creates; this class holds
            // no state.
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaCreatedBy);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaCreatedOn field.
        /// </summary>
        public static EntityField2 MoaCreatedOn
        {
            // The direct cast raises InvalidCastException, not null, if the factory returns
            // another field type.
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaCreatedOn);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaDeleted field.
        /// </summary>
        public static EntityField2 MoaDeleted
        {
            // Deleted lookups are not excluded by this class. Callers must filter on MoaDeleted
            // themselves.
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaDeleted);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaDescription field.
        /// </summary>
        public static EntityField2 MoaDescription
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaDescription);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaId field.
        /// </summary>
        public static EntityField2 MoaId
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaId);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaIdParent field.
        /// </summary>
        public static EntityField2 MoaIdParent
        {
            // MoaIdParent is exposed only as a plain field. Any parent/child relation over MoaId
            // has to be expressed by the caller in the query.
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaIdParent);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaLookupCode field.
        /// </summary>
        public static EntityField2 MoaLookupCode
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaLookupCode);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaName field.
        /// </summary>
        public static EntityField2 MoaName
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaName);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaParam1 field.
        /// </summary>
        public static EntityField2 MoaParam1
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaParam1);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaShortCode field.
        /// </summary>
        public static EntityField2 MoaShortCode
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaShortCode);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaSortOrder field.
        /// </summary>
        public static EntityField2 MoaSortOrder
        {
            // Results are not ordered by MoaSortOrder unless the caller adds it to the sort
            // expression.
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaSortOrder);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaUpdatedBy field.
        /// </summary>
        public static EntityField2 MoaUpdatedBy
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaUpdatedBy);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaUpdatedOn field.
        /// </summary>
        public static EntityField2 MoaUpdatedOn
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaUpdatedOn);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaUpdatedSite field.
        /// </summary>
        public static EntityField2 MoaUpdatedSite
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.MoaUpdatedSite);}
        }

        /// <summary>
        /// Gets a field instance representing the Rowguid field.
        /// </summary>
        public static EntityField2 Rowguid
        {
            // This Rowguid comes from MocAttributeLookupFieldIndex. The same name in other classes
            // refers to a different entity's column.
            get { return (EntityField2) EntityFieldFactory.Create(MocAttributeLookupFieldIndex.Rowguid);}
        }
    }

}
