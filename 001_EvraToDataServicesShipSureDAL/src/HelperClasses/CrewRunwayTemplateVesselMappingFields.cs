namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity CrewRunwayTemplateVesselMappingEntity and its related entities.
    /// </summary>
    public class CrewRunwayTemplateVesselMappingFields
    {
        /// <summary>
        /// Creates a new EntityField object which represents the entity's Rowguid field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Each read calls the factory again and nothing is cached in this class, so hold the
            // returned field in a local when one query uses it several times.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewRunwayTemplateVesselMappingFieldIndex.Rowguid);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's RvtCancelled field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvtCancelled
        {
            // The enum member passed to the factory alone selects the column. The property name is
            // not consulted, so the two must be kept matching by hand.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewRunwayTemplateVesselMappingFieldIndex.RvtCancelled);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's RvtCreatedBy field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvtCreatedBy
        {
            // All getters share one pattern: the factory call keyed by this entity's own field
            // index enum. Passing another entity's index would compile but describe a column of
            // that other entity.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewRunwayTemplateVesselMappingFieldIndex.RvtCreatedBy);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's RvtCreatedOn field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvtCreatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewRunwayTemplateVesselMappingFieldIndex.RvtCreatedOn);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's RvtDefault field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvtDefault
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewRunwayTemplateVesselMappingFieldIndex.RvtDefault);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's RvtId field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvtId
        {
            // RvtId is fetched through the same factory path as the audit columns. This class
            // gives it no special handling as a key.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewRunwayTemplateVesselMappingFieldIndex.RvtId);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's RvtUpdatedBy field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvtUpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewRunwayTemplateVesselMappingFieldIndex.RvtUpdatedBy);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's RvtUpdatedOn field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvtUpdatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewRunwayTemplateVesselMappingFieldIndex.RvtUpdatedOn);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's TemplateId field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateId
        {
            // TemplateId and VesId are exposed separately. Filtering on both needs two reads of
            // these properties combined by the caller.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewRunwayTemplateVesselMappingFieldIndex.TemplateId);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's VesId field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewRunwayTemplateVesselMappingFieldIndex.VesId);}
        }
		
    }
}
