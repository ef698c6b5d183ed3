/*
 * Exposes each column of IncManAcvEntity as a static EntityField2 property, so query code can name
 * a field without an entity instance. Every getter passes its IncManAcvFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The class keeps no state, so its properties can
 * be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>Field Creation Class for entity IncManAcvEntity</summary>
    public class IncManAcvFields
    {
        /// <summary>
        /// The getter calls the factory on every read and caches nothing, so each access of AcvCrew
        /// makes a new call with the AcvCrew index.
        /// </summary>
        public static EntityField2 AcvCrew { get { return (EntityField2)EntityFieldFactory.Create(IncManAcvFieldIndex.AcvCrew);}}
        public static EntityField2 AcvDeleted { get { return (EntityField2)EntityFieldFactory.Create(IncManAcvFieldIndex.AcvDeleted);}}
        public static EntityField2 AcvFrom { get { return (EntityField2)EntityFieldFactory.Create(IncManAcvFieldIndex.AcvFrom);}}
        public static EntityField2 AcvId { get { return (EntityField2)EntityFieldFactory.Create(IncManAcvFieldIndex.AcvId);}}
        public static EntityField2 AcvMonth { get { return (EntityField2)EntityFieldFactory.Create(IncManAcvFieldIndex.AcvMonth);}}
        public static EntityField2 AcvTo { get { return (EntityField2)EntityFieldFactory.Create(IncManAcvFieldIndex.AcvTo);}}
        public static EntityField2 AcvUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(IncManAcvFieldIndex.AcvUpdatedBy);}}
        public static EntityField2 AcvUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(IncManAcvFieldIndex.AcvUpdatedOn);}}
        public static EntityField2 AcvVisitor { get { return (EntityField2)EntityFieldFactory.Create(IncManAcvFieldIndex.AcvVisitor);}}
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(IncManAcvFieldIndex.Rowguid);}}
        /// <summary>
        /// VesId follows the same pattern. The explicit cast throws InvalidCastException if the
        /// factory returns a field that is not an EntityField2.
        /// </summary>
        public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(IncManAcvFieldIndex.VesId);}}
    }

}
