namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    
    
    /// <summary>
    /// Used to get strong typed access to the fields of the entity in the database. Use these objects as input in predicate expressions.
    /// </summary>
    public class CrewSignOffTypeFields {
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname Rowguid
        /// </summary>
        public static EntityField2 Rowguid {
            get {
                // This is the same pattern as the other classes: each read makes a new factory
                // call, and a failed cast shows up only at run time.
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.Rowguid)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtDesc
        /// </summary>
        public static EntityField2 SgtDesc {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtDesc)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtGroupSignoffType
        /// </summary>
        public static EntityField2 SgtGroupSignoffType {
            get {
                // The index passed here is the only thing that ties this property to its column.
                // Copying the getter without changing the enum member gives a second name for the
                // same field.
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtGroupSignoffType)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtId
        /// </summary>
        public static EntityField2 SgtId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtId)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtIsForSignOn
        /// </summary>
        public static EntityField2 SgtIsForSignOn {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtIsForSignOn)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtIsValidForCrewChange
        /// </summary>
        public static EntityField2 SgtIsValidForCrewChange {
            get {
                // The SgtIsValidFor... fields each use their own index value. Combining several of
                // them in one filter needs a separate predicate for each field.
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtIsValidForCrewChange)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtIsValidForDemotion
        /// </summary>
        public static EntityField2 SgtIsValidForDemotion {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtIsValidForDemotion)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtIsValidForLeftManagement
        /// </summary>
        public static EntityField2 SgtIsValidForLeftManagement {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtIsValidForLeftManagement)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtIsValidForPromotion
        /// </summary>
        public static EntityField2 SgtIsValidForPromotion {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtIsValidForPromotion)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtIsValidForSuperN
        /// </summary>
        public static EntityField2 SgtIsValidForSuperN {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtIsValidForSuperN)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtIsValidForTransfer
        /// </summary>
        public static EntityField2 SgtIsValidForTransfer {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtIsValidForTransfer)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtIsValidForVesselCrewChange
        /// </summary>
        public static EntityField2 SgtIsValidForVesselCrewChange {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtIsValidForVesselCrewChange)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtSeqNum
        /// </summary>
        public static EntityField2 SgtSeqNum {
            get {
                // SgtSeqNum is exposed the same way as the other fields. Any ordering by it has to
                // be asked for explicitly in the query.
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtSeqNum)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtShortCode
        /// </summary>
        public static EntityField2 SgtShortCode {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtShortCode)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtUpdatedBy
        /// </summary>
        public static EntityField2 SgtUpdatedBy {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtUpdatedBy)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SgtUpdatedOn
        /// </summary>
        public static EntityField2 SgtUpdatedOn {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewSignOffTypeFieldIndex.SgtUpdatedOn)));
            }
        }
    }
}
