namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    
    
    /// <summary>
    /// Used to get strong typed access to the fields of the entity in the database. Use these objects as input in predicate expressions.
    /// </summary>
    public class CrewStatusColorCodeFields {
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccBackgroundColor
        /// </summary>
        public static EntityField2 CccBackgroundColor {
            get {
                // CccBackgroundColor, CccBorderColor and CccForegroundColor are three separate
                // fields, each built from its own CrewStatusColorCodeFieldIndex value.
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccBackgroundColor)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccBorderColor
        /// </summary>
        public static EntityField2 CccBorderColor {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccBorderColor)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccCancelled
        /// </summary>
        public static EntityField2 CccCancelled {
            get {
                // Cancelled fields such as CccCancelled are only field accessors. Nothing here
                // leaves cancelled rows out; a query has to add that filter itself.
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccCancelled)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccCategory
        /// </summary>
        public static EntityField2 CccCategory {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccCategory)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccCreatedBy
        /// </summary>
        public static EntityField2 CccCreatedBy {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccCreatedBy)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccCreatedOn
        /// </summary>
        public static EntityField2 CccCreatedOn {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccCreatedOn)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccDescription
        /// </summary>
        public static EntityField2 CccDescription {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccDescription)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccFkmatch
        /// </summary>
        public static EntityField2 CccFkmatch {
            get {
                // CccFkmatch is created from its own index value. It is not linked to FkMatchId or
                // FkMatchType in the change-log class.
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccFkmatch)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccForegroundColor
        /// </summary>
        public static EntityField2 CccForegroundColor {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccForegroundColor)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccId
        /// </summary>
        public static EntityField2 CccId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccId)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccType
        /// </summary>
        public static EntityField2 CccType {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccType)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccUpdatedBy
        /// </summary>
        public static EntityField2 CccUpdatedBy {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccUpdatedBy)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CccUpdatedOn
        /// </summary>
        public static EntityField2 CccUpdatedOn {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.CccUpdatedOn)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname Rowguid
        /// </summary>
        public static EntityField2 Rowguid {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewStatusColorCodeFieldIndex.Rowguid)));
            }
        }
    }
}
