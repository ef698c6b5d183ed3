/*
 * Supplies the fields of the entity indexed by FNFleetMessageMaintainerFieldIndex as static
 * EntityField2 properties for use in LLBLGen adapter queries. Each read asks EntityFieldFactory
 * for the field of one index member and casts it. The properties share no state, so they can be
 * read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using global::System;
    using global::SD.LLBLGen.Pro.ORMSupportClasses;
    using global::EvraTo.DataServices.ShipSure.DAL;
    using global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// There are nine static properties, each a one-line wrapper around the factory, and none has a
    /// setter, so callers cannot replace a field accessor.
    /// </summary>
    public class FNFleetMessageMaintainerFields
    {
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmmCreatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMaintainerFieldIndex.FmmCreatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmmCreatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMaintainerFieldIndex.FmmCreatedOn);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmmId
        {
            get
            {
                // FmmId here comes from FNFleetMessageMaintainerFieldIndex, while the FmmId of
                // FNFleetMessageMappingFields comes from a different enum and is a different
                // entity's field.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMaintainerFieldIndex.FmmId);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmmIsActive
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMaintainerFieldIndex.FmmIsActive);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmmMsg
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMaintainerFieldIndex.FmmMsg);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmmUpdatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMaintainerFieldIndex.FmmUpdatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmmUpdatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMaintainerFieldIndex.FmmUpdatedOn);
            }
        }
        /// <summary>
        /// FnlMsgtype breaks the Fmm prefix pattern and uses a lower-case t, and it must be written
        /// exactly so because it names the index member directly.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlMsgtype
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMaintainerFieldIndex.FnlMsgtype);
            }
        }
        /// <summary>
        /// If the factory returns null for an index, the cast yields null and the caller receives
        /// it unchanged.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMaintainerFieldIndex.Rowguid);
            }
        }
    }
}
