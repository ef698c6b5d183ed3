namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    
    
    /// <summary>
    /// Used to get strong typed access to the fields of the entity in the database. Use these objects as input in predicate expressions.
    /// </summary>
    public class CrewTrainingMatrixComplianceDetailsChangeLogFields {
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CdlCreatedBy
        /// </summary>
        public static EntityField2 CdlCreatedBy {
            get {
                // Every read returns the result of a fresh EntityFieldFactory.Create call for the
                // matching CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex member. Nothing
                // is stored between calls.
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlCreatedBy)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CdlCreatedOn
        /// </summary>
        public static EntityField2 CdlCreatedOn {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlCreatedOn)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CdlDescription
        /// </summary>
        public static EntityField2 CdlDescription {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlDescription)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CdlId
        /// </summary>
        public static EntityField2 CdlId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlId)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CdlNewValue
        /// </summary>
        public static EntityField2 CdlNewValue {
            get {
                // CdlNewValue and CdlOldValue use different index values. Comparing the two needs
                // an expression that references both fields.
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlNewValue)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CdlOldValue
        /// </summary>
        public static EntityField2 CdlOldValue {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlOldValue)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CdlUserRoleIdentifier
        /// </summary>
        public static EntityField2 CdlUserRoleIdentifier {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlUserRoleIdentifier)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CleId
        /// </summary>
        public static EntityField2 CleId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CleId)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname FkMatchId
        /// </summary>
        public static EntityField2 FkMatchId {
            get {
                // FkMatchId and FkMatchType are separate fields. Filtering on only one of them
                // does not constrain the other.
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.FkMatchId)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname FkMatchType
        /// </summary>
        public static EntityField2 FkMatchType {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.FkMatchType)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname Rowguid
        /// </summary>
        public static EntityField2 Rowguid {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.Rowguid)));
            }
        }
    }
}
