/*
 * Hands out EntityField2 objects for the nine columns of SEEMPVesselCategoryEntity. Each is built
 * by EntityFieldFactory.Create from the same-named SEEMPVesselCategoryFieldIndex member and cast
 * on return. Nothing is stored, so each read calls the factory again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity SEEMPVesselCategoryEntity</summary>
    public class SEEMPVesselCategoryFields
    {
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPVesselCategoryFieldIndex.Rowguid));}}

        /// <summary>
        /// ScaId and VesId are both columns of this entity. This class declares no relation from
        /// them to SEEMPCategoryFields or SEEMPHeaderFields, so any join must be set up by the
        /// caller.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPVesselCategoryFieldIndex.ScaId));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SevCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPVesselCategoryFieldIndex.SevCreatedBy));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SevCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPVesselCategoryFieldIndex.SevCreatedOn));}}

        /// <summary>
        /// SevDelete is only described here, and no getter filters by it. A fetch meant to skip
        /// such rows needs a predicate on this field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SevDelete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPVesselCategoryFieldIndex.SevDelete));}}

        /// <summary>
        /// SevId is built like every other column. Whether it is a key is decided by the factory's
        /// metadata, not by anything in this class.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SevId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPVesselCategoryFieldIndex.SevId));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SevUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPVesselCategoryFieldIndex.SevUpdatedBy));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SevUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPVesselCategoryFieldIndex.SevUpdatedOn));}}

        /// <summary>
        /// Each getter is static and takes no arguments, so VesId can be used directly, for
        /// instance when a caller builds a filter comparing this column with a value.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPVesselCategoryFieldIndex.VesId));}}

    }
}
