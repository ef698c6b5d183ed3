/*
 * Maps each VESMaintainerAuditEventType field name to a static property that passes the matching
 * VESMaintainerAuditEventTypeFieldIndex value to EntityFieldFactory.Create and casts the result to
 * LLBLGen Pro's EntityField2. The class keeps no state and its seven getters do not depend on one
 * another, so they can be read in any order and no set-up call has to come first.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    
    
    /// <summary>Field Creation Class for entity VESMaintainerAuditEventType</summary>
    public class VESMaintainerAuditEventTypeFields {
        /// <summary>Creates a new Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
            get {
                // The enum member passed here decides which field comes back, not the property
                // name, so renaming Rowguid leaves its result unchanged while swapping the index
                // would return another field under this name.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESMaintainerAuditEventTypeFieldIndex.Rowguid)));

            }
        }
        /// <summary>Creates a new VatCreatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatCreatedBy {
            get {
                // The explicit cast is checked only at run time: if the factory returned anything
                // other than an EntityField2, reading this property would throw
                // InvalidCastException.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESMaintainerAuditEventTypeFieldIndex.VatCreatedBy)));

            }
        }
        /// <summary>Creates a new VatCreatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatCreatedOn {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESMaintainerAuditEventTypeFieldIndex.VatCreatedOn)));

            }
        }
        /// <summary>Creates a new VatId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatId {
            get {
                // Each read of VatId makes a new factory call, so code that wants one field object
                // for several uses should keep it in a local.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESMaintainerAuditEventTypeFieldIndex.VatId)));

            }
        }
        /// <summary>Creates a new VatName field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatName {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESMaintainerAuditEventTypeFieldIndex.VatName)));

            }
        }
        /// <summary>Creates a new VatUpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatUpdatedBy {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESMaintainerAuditEventTypeFieldIndex.VatUpdatedBy)));

            }
        }
        /// <summary>Creates a new VatUpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatUpdatedOn {
            get {
                // A property added after VatUpdatedOn compiles only if
                // VESMaintainerAuditEventTypeFieldIndex has a member to pass to the factory.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESMaintainerAuditEventTypeFieldIndex.VatUpdatedOn)));

            }
        }
    }
}
