namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;

    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Creation Class for entity MarineMaintainerAssociationEntity
    /// </summary>
    public class MarineMaintainerAssociationFields
    {
        /// <summary>
        /// Gets a field instance representing the MmaCreatedBy field.
        /// </summary>
        public static EntityField2 MmaCreatedBy
        {
            // Like every member here, this getter calls the factory on each access. Two reads give
            // two results, so compare fields by what they represent, not by reference.
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.MmaCreatedBy);}
        }

        /// <summary>
        /// Gets a field instance representing the MmaCreatedOn field.
        /// </summary>
        public static EntityField2 MmaCreatedOn
        {
            // The cast to EntityField2 fails with an exception, not null, if the factory returns a
            // different field implementation.
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.MmaCreatedOn);}
        }

        /// <summary>
        /// Gets a field instance representing the MmaDeleted field.
        /// </summary>
        public static EntityField2 MmaDeleted
        {
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.MmaDeleted);}
        }

        /// <summary>
        /// Gets a field instance representing the MmaId field.
        /// </summary>
        public static EntityField2 MmaId
        {
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.MmaId);}
        }

        /// <summary>
        /// Gets a field instance representing the MmaParam1 field.
        /// </summary>
        public static EntityField2 MmaParam1
        {
            // The index member is the only thing tying this property to a column.
            // MarineMaintainerAssociationFieldIndex must keep a member with this name.
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.MmaParam1);}
        }

        /// <summary>
        /// Gets a field instance representing the MmaRelatedId field.
        /// </summary>
        public static EntityField2 MmaRelatedId
        {
            // MmaRelatedId and MmaRelatedToTableName are exposed as two independent fields.
            // Nothing in this class requires a query to use them together.
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.MmaRelatedId);}
        }

        /// <summary>
        /// Gets a field instance representing the MmaRelatedToTableName field.
        /// </summary>
        public static EntityField2 MmaRelatedToTableName
        {
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.MmaRelatedToTableName);}
        }

        /// <summary>
        /// Gets a field instance representing the MmaSourceId field.
        /// </summary>
        public static EntityField2 MmaSourceId
        {
            // The same applies to MmaSourceId and MmaSourceTableName: each is created on its own
            // with no link between them.
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.MmaSourceId);}
        }

        /// <summary>
        /// Gets a field instance representing the MmaSourceTableName field.
        /// </summary>
        public static EntityField2 MmaSourceTableName
        {
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.MmaSourceTableName);}
        }

        /// <summary>
        /// Gets a field instance representing the MmaUpdatedBy field.
        /// </summary>
        public static EntityField2 MmaUpdatedBy
        {
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.MmaUpdatedBy);}
        }

        /// <summary>
        /// Gets a field instance representing the MmaUpdatedOn field.
        /// </summary>
        public static EntityField2 MmaUpdatedOn
        {
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.MmaUpdatedOn);}
        }

        /// <summary>
        /// Gets a field instance representing the Rowguid field.
        /// </summary>
        public static EntityField2 Rowguid
        {
            // This Rowguid is built from MarineMaintainerAssociationFieldIndex. It is not
            // interchangeable with the Rowguid of another entity.
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.Rowguid);}
        }

        /// <summary>
        /// Gets a field instance representing the VlkIdAssociationType field.
        /// </summary>
        public static EntityField2 VlkIdAssociationType
        {
            get { return (EntityField2) EntityFieldFactory.Create(MarineMaintainerAssociationFieldIndex.VlkIdAssociationType);}
        }
    }

}
