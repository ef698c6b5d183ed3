/*
 * Builds EntityField2 instances for every column of SEEMPHeaderEntity. Each static getter hands
 * the same-named SEEMPHeaderFieldIndex member to EntityFieldFactory.Create and casts the result.
 * With twenty getters, this is the largest of these field classes. It has no field or cache, so
 * each property read is its own factory call, and no getter depends on another having run first.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity SEEMPHeaderEntity</summary>
    public class SEEMPHeaderFields
    {
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.Rowguid));}}

        /// <summary>
        /// SalIdStatus comes from SEEMPHeaderFieldIndex. Its name resembles SalId in
        /// SEEMPAttributeLookupFields, but this class declares no relation between the two
        /// entities.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalIdStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SalIdStatus));}}

        /// <summary>
        /// SphCo2Emission and the design-target getters below each return a separate field. None is
        /// computed from another here, so any derived value has to be worked out by the caller from
        /// fetched data.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphCo2Emission { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphCo2Emission));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphComment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphComment));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphCreatedBy));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphCreatedOn));}}

        /// <summary>
        /// SphDelete is just another column to this class. Leaving such rows out of a fetch takes
        /// an explicit predicate on this field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphDelete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphDelete));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphDesignTargetCo2Emission { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphDesignTargetCo2Emission));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphDesignTargetEeoi { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphDesignTargetEeoi));}}

        /// <summary>
        /// SphEeoirollingAverage is stored as a column and fetched like the others; this class
        /// performs no averaging.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphEeoirollingAverage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphEeoirollingAverage));}}

        /// <summary>
        /// SphFromDate and SphToDate are independent fields, and no getter checks that one comes
        /// before the other. A range filter must combine both in a caller's predicate.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphFromDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphFromDate));}}

        /// <summary>
        /// SphId is the header's own column. SEEMPCommentFields also exposes a SphId, but it is
        /// built from a different index enum, so each getter describes a column of its own entity.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphId));}}

        /// <summary>
        /// SphNextEvalDate is only described here. Nothing in this class computes or updates it
        /// from the other date columns.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphNextEvalDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphNextEvalDate));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphOriginator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphOriginator));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphRefNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphRefNo));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphRemarks));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphToDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphToDate));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphUpdatedBy));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.SphUpdatedOn));}}

        /// <summary>
        /// Declaration order has no effect on which column a getter returns, because each getter
        /// names its enum member directly.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPHeaderFieldIndex.VesId));}}

    }
}
