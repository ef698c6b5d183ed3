/*
 * Supplies the ten fields of the entity indexed by FnfrdetVesExtraordinaryItemFieldIndex as static
 * EntityField2 properties. Each getter forwards one index member to EntityFieldFactory and casts
 * the returned field, with nothing cached, so every read reaches the factory. Most fields share
 * the Vei prefix, while FrmId and Rowguid do not.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using global::System;
    using global::SD.LLBLGen.Pro.ORMSupportClasses;
    using global::EvraTo.DataServices.ShipSure.DAL;
    using global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Properties are sorted by name, which puts FrmId and Rowguid ahead of the Vei fields, and
    /// reordering them has no effect on behaviour.
    /// </summary>
    public class FnfrdetVesExtraordinaryItemFields
    {
        /// <summary>
        /// FrmId comes from this entity's own index enum, so any comparison with a same-named field
        /// elsewhere compares fields of two entities.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfrdetVesExtraordinaryItemFieldIndex.FrmId);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfrdetVesExtraordinaryItemFieldIndex.Rowguid);
            }
        }
        /// <summary>
        /// The getter neither formats nor converts values and only supplies the field object, so
        /// the type and precision of VeiAmount are not set here.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VeiAmount
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfrdetVesExtraordinaryItemFieldIndex.VeiAmount);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VeiCreatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfrdetVesExtraordinaryItemFieldIndex.VeiCreatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VeiCreatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfrdetVesExtraordinaryItemFieldIndex.VeiCreatedOn);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VeiDescription
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfrdetVesExtraordinaryItemFieldIndex.VeiDescription);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VeiId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfrdetVesExtraordinaryItemFieldIndex.VeiId);
            }
        }
        /// <summary>
        /// VeiReason and VeiDescription pass separate index members, so they are separate fields
        /// and not aliases.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VeiReason
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfrdetVesExtraordinaryItemFieldIndex.VeiReason);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VeiUpdatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfrdetVesExtraordinaryItemFieldIndex.VeiUpdatedBy);
            }
        }
        /// <summary>
        /// A factory result that is not an EntityField2 throws InvalidCastException here on each
        /// read.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VeiUpdatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfrdetVesExtraordinaryItemFieldIndex.VeiUpdatedOn);
            }
        }
    }
}
