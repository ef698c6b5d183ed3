namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    
    
    /// <summary>
    /// Used to get strong typed access to the fields of the entity in the database. Use these objects as input in predicate expressions.
    /// </summary>
    public class CrewTrainingMatrixExcludeRankMappingFields {
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname RnkId
        /// </summary>
        public static EntityField2 RnkId {
            get {
                // RnkId and TmhId both come from CrewTrainingMatrixExcludeRankMappingFieldIndex.
                // Swapping the enum members would quietly swap the columns each property maps to.
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixExcludeRankMappingFieldIndex.RnkId)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname Rowguid
        /// </summary>
        public static EntityField2 Rowguid {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixExcludeRankMappingFieldIndex.Rowguid)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname TmeCancelled
        /// </summary>
        public static EntityField2 TmeCancelled {
            get {
                // TmeCancelled is a plain accessor. Cancelled rows stay in results unless a
                // predicate on this field removes them.
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeCancelled)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname TmeCreatedBy
        /// </summary>
        public static EntityField2 TmeCreatedBy {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeCreatedBy)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname TmeCreatedOn
        /// </summary>
        public static EntityField2 TmeCreatedOn {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeCreatedOn)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname TmeId
        /// </summary>
        public static EntityField2 TmeId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeId)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname TmeUpdatedBy
        /// </summary>
        public static EntityField2 TmeUpdatedBy {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeUpdatedBy)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname TmeUpdatedOn
        /// </summary>
        public static EntityField2 TmeUpdatedOn {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeUpdatedOn)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname TmhId
        /// </summary>
        public static EntityField2 TmhId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixExcludeRankMappingFieldIndex.TmhId)));
            }
        }
    }
}
