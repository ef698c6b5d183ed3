namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity CrewServiceContractTypeEntity and its related entities.
    /// </summary>
    public class CrewServiceContractTypeFields
    {
        /// <summary>
        /// Creates a new EntityField object which represents the entity's CcnDescription field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnDescription
        {
            // Keyed by CrewServiceContractTypeFieldIndex. The member passed is the only thing
            // linking this property to its column.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewServiceContractTypeFieldIndex.CcnDescription);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's CcnId field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnId
        {
            // The cast assumes an EntityField2 comes back for this index. Any other type fails
            // with an InvalidCastException on access.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewServiceContractTypeFieldIndex.CcnId);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's CnnContract field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CnnContract
        {
            // Column prefixes here differ, Ccn and Cnn. Each property forwards exactly the index
            // member of the same name, so changes must keep both sides identical.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewServiceContractTypeFieldIndex.CnnContract);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's CnnDirect field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CnnDirect
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewServiceContractTypeFieldIndex.CnnDirect);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's CnnOwner field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CnnOwner
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewServiceContractTypeFieldIndex.CnnOwner);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's CnnShortCode field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CnnShortCode
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewServiceContractTypeFieldIndex.CnnShortCode);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's CnnUpdatedBy field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CnnUpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewServiceContractTypeFieldIndex.CnnUpdatedBy);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's CnnUpdatedOn field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CnnUpdatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewServiceContractTypeFieldIndex.CnnUpdatedOn);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's Rowguid field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Rowguid appears in all three helpers, but each one uses its own entity's index enum.
            // The three fields are therefore not interchangeable across entities.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewServiceContractTypeFieldIndex.Rowguid);}
        }
		
    }
}
