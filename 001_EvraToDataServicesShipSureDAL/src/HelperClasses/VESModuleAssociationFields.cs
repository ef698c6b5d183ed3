/*
 * Gives query code one static accessor for each of the fifteen VESModuleAssociation fields, each
 * returning the EntityField2 that EntityFieldFactory.Create builds for the matching
 * VESModuleAssociationFieldIndex value. No instance is needed, and nothing here reads or writes
 * state shared between the accessors. Each read is an independent factory call followed by a cast,
 * so the properties can be used in any order and any number of times.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    
    
    /// <summary>Field Creation Class for entity VESModuleAssociation</summary>
    public class VESModuleAssociationFields {
        /// <summary>Creates a new CoyId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId {
            get {
                // The properties are listed alphabetically, CoyId through VmaUpdatedOn, so a
                // property's position in this class tells nothing about the value of the index it
                // passes.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.CoyId)));

            }
        }
        /// <summary>Creates a new OrdOrderNo field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdOrderNo {
            get {
                // The index is an enum member rather than a string or number, so a misspelt
                // OrdOrderNo fails to compile instead of selecting a wrong field at run time.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.OrdOrderNo)));

            }
        }
        /// <summary>Creates a new Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.Rowguid)));

            }
        }
        /// <summary>Creates a new VesId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.VesId)));

            }
        }
        /// <summary>Creates a new VlkIdAssociationType field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdAssociationType {
            get {
                // VlkIdAssociationType follows the same path as every other accessor: an enum
                // value goes in and an EntityField2 comes out, with no check here beyond the cast.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.VlkIdAssociationType)));

            }
        }
        /// <summary>Creates a new VmaCreatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmaCreatedBy {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.VmaCreatedBy)));

            }
        }
        /// <summary>Creates a new VmaCreatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmaCreatedOn {
            get {
                // The outer parentheses make the cast apply to the whole Create call, and the
                // result is returned as is, with no caching or validation in between.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.VmaCreatedOn)));

            }
        }
        /// <summary>Creates a new VmaDeleted field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmaDeleted {
            get {
                // VmaDeleted yields a field object, not any entity's deleted flag, so whether rows
                // are included or excluded depends on what the caller compares it with.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.VmaDeleted)));

            }
        }
        /// <summary>Creates a new VmaId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmaId {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.VmaId)));

            }
        }
        /// <summary>Creates a new VmaRelatedPkId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmaRelatedPkId {
            get {
                // VmaRelatedPkId and VmaRelatedTo use separate indexes, and neither getter derives
                // one from the other, so a query that needs both must read both properties.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.VmaRelatedPkId)));

            }
        }
        /// <summary>Creates a new VmaRelatedTo field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmaRelatedTo {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.VmaRelatedTo)));

            }
        }
        /// <summary>Creates a new VmaSource field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmaSource {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.VmaSource)));

            }
        }
        /// <summary>Creates a new VmaSourcePkId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmaSourcePkId {
            get {
                // VmaSource and VmaSourcePkId are likewise independent, so reading one does not
                // bring in the other.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.VmaSourcePkId)));

            }
        }
        /// <summary>Creates a new VmaUpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmaUpdatedBy {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.VmaUpdatedBy)));

            }
        }
        /// <summary>Creates a new VmaUpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmaUpdatedOn {
            get {
                // This is the last accessor. Like the others, it throws InvalidCastException if
                // the factory returns a non-EntityField2 object for VmaUpdatedOn.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleAssociationFieldIndex.VmaUpdatedOn)));

            }
        }
    }
}
