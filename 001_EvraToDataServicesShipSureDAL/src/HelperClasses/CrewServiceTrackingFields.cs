namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    
    
    /// <summary>
    /// Used to get strong typed access to the fields of the entity in the database. Use these objects as input in predicate expressions.
    /// </summary>
    public class CrewServiceTrackingFields {
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CplIdImpacted
        /// </summary>
        public static EntityField2 CplIdImpacted {
            // Nothing is cached in this class: every read of a property calls
            // EntityFieldFactory.Create again, so callers get whatever that call returns at that
            // moment rather than a shared static field.
            get {
                // The explicit cast throws InvalidCastException at run time if the factory returns
                // an object that is not an EntityField2. The compiler does not check this.
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CplIdImpacted)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CrwId
        /// </summary>
        public static EntityField2 CrwId {
            get {
                // The field comes from the CrewServiceTrackingFieldIndex value, not from the
                // property name. Renaming the property leaves the mapped column as it is, but
                // changing the enum member changes it.
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CrwId)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstCancelled
        /// </summary>
        public static EntityField2 CstCancelled {
            get {
                // Each field in this class is tied to its entity through the index enum it passes.
                // Using an index from a different entity's enum here would point the field at the
                // wrong entity.
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstCancelled)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstConfirmationExpired
        /// </summary>
        public static EntityField2 CstConfirmationExpired {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstConfirmationExpired)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstConfirmedBy
        /// </summary>
        public static EntityField2 CstConfirmedBy {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstConfirmedBy)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstConfirmedOn
        /// </summary>
        public static EntityField2 CstConfirmedOn {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstConfirmedOn)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstCreatedBy
        /// </summary>
        public static EntityField2 CstCreatedBy {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstCreatedBy)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstCreatedOn
        /// </summary>
        public static EntityField2 CstCreatedOn {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstCreatedOn)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstDeltaEnd
        /// </summary>
        public static EntityField2 CstDeltaEnd {
            get {
                // CstDeltaEnd and CstDeltaStart are separate fields. A range filter needs both in
                // the predicate, one for each bound.
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstDeltaEnd)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstDeltaStart
        /// </summary>
        public static EntityField2 CstDeltaStart {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstDeltaStart)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstFutureSetId
        /// </summary>
        public static EntityField2 CstFutureSetId {
            get {
                // CstFutureSetId, CstPreviousSetId and SetId each come from their own index value.
                // Filtering on one of them does not constrain the other two.
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstFutureSetId)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstId
        /// </summary>
        public static EntityField2 CstId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstId)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstNotes
        /// </summary>
        public static EntityField2 CstNotes {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstNotes)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstPreviousSetId
        /// </summary>
        public static EntityField2 CstPreviousSetId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstPreviousSetId)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstSequence
        /// </summary>
        public static EntityField2 CstSequence {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstSequence)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstSetEnd
        /// </summary>
        public static EntityField2 CstSetEnd {
            get {
                // CstSetEnd and CstSetStart follow the same pattern as every other property here.
                // Any ordering between them has to be enforced in the predicate that uses them,
                // because this class adds none.
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstSetEnd)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstSetStart
        /// </summary>
        public static EntityField2 CstSetStart {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstSetStart)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstSource
        /// </summary>
        public static EntityField2 CstSource {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstSource)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstUpdatedBy
        /// </summary>
        public static EntityField2 CstUpdatedBy {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstUpdatedBy)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstUpdatedOn
        /// </summary>
        public static EntityField2 CstUpdatedOn {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstUpdatedOn)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname CstUtcupdatedOn
        /// </summary>
        public static EntityField2 CstUtcupdatedOn {
            get {
                // CstUtcupdatedOn and CstUpdatedOn map to different index values. A filter on one
                // does not look at the other.
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.CstUtcupdatedOn)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname Rowguid
        /// </summary>
        public static EntityField2 Rowguid {
            get {
                // Rowguid also appears in the other field classes in this namespace. Each one is
                // bound to its own entity's index enum, so they cannot be used in place of each
                // other.
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.Rowguid)));
            }
        }
        
        /// <summary>
        /// Returns a new EntityField2 Object initialized for fieldname SetId
        /// </summary>
        public static EntityField2 SetId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(CrewServiceTrackingFieldIndex.SetId)));
            }
        }
    }
}
