/*
 * Exposes the six fields of VesMEPowerUnitType as static properties, each handing a
 * VesMEPowerUnitTypeFieldIndex value to EntityFieldFactory.Create and casting the result to
 * EntityField2. No state is held, so the getters can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    
    
    /// <summary>Field Creation Class for entity VesMEPowerUnitType</summary>
    public class VesMEPowerUnitTypeFields {
        /// <summary>Creates a new MstDescription field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MstDescription {
            get {
                // The enum member, not the property name, chooses the field, so renaming
                // MstDescription does not change what it returns.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesMEPowerUnitTypeFieldIndex.MstDescription)));

            }
        }
        /// <summary>Creates a new MstId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MstId {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesMEPowerUnitTypeFieldIndex.MstId)));

            }
        }
        /// <summary>Creates a new MstSequenceNumber field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MstSequenceNumber {
            get {
                // MstSequenceNumber yields a field object, not an ordering. Rows come back sorted
                // only if the caller builds a sort clause from this field.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesMEPowerUnitTypeFieldIndex.MstSequenceNumber)));

            }
        }
        /// <summary>Creates a new MstUpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MstUpdatedBy {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesMEPowerUnitTypeFieldIndex.MstUpdatedBy)));

            }
        }
        /// <summary>Creates a new MstUpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MstUpdatedOn {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesMEPowerUnitTypeFieldIndex.MstUpdatedOn)));

            }
        }
        /// <summary>Creates a new Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
            get {
                // Rowguid is the last accessor. A non-EntityField2 result from the factory would
                // make this cast throw InvalidCastException at run time.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesMEPowerUnitTypeFieldIndex.Rowguid)));

            }
        }
    }
}
