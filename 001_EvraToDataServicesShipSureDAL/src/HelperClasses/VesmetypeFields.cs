/*
 * Turns each Vesmetype field name into a static property that asks EntityFieldFactory.Create for
 * the field at the matching VesmetypeFieldIndex value and casts it to EntityField2. The six
 * getters share no state and can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    
    
    /// <summary>Field Creation Class for entity Vesmetype</summary>
    public class VesmetypeFields {
        /// <summary>Creates a new MetId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MetId {
            get {
                // Every read of MetId makes a new factory call, so code that wants one object for
                // several uses should store it in a local.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesmetypeFieldIndex.MetId)));

            }
        }
        /// <summary>Creates a new MetType field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MetType {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesmetypeFieldIndex.MetType)));

            }
        }
        /// <summary>Creates a new MetUpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MetUpdatedBy {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesmetypeFieldIndex.MetUpdatedBy)));

            }
        }
        /// <summary>Creates a new MetUpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MetUpdatedOn {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesmetypeFieldIndex.MetUpdatedOn)));

            }
        }
        /// <summary>Creates a new PgrId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId {
            get {
                // PgrId is fetched by the same path as the Met fields and returns a single field,
                // not a relation, so any join on it is built by the caller.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesmetypeFieldIndex.PgrId)));

            }
        }
        /// <summary>Creates a new Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
            get {
                // A property added after Rowguid compiles only if VesmetypeFieldIndex has a member
                // to pass to the factory.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesmetypeFieldIndex.Rowguid)));

            }
        }
    }
}
