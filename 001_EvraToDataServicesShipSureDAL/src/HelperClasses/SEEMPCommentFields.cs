/*
 * Exposes each column of SEEMPCommentEntity as an EntityField2, built on demand by
 * EntityFieldFactory.Create from a SEEMPCommentFieldIndex member. No state is kept, so each read
 * is a fresh factory call and the getters can be used in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity SEEMPCommentEntity</summary>
    public class SEEMPCommentFields
    {
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCommentFieldIndex.Rowguid));}}

        /// <summary>
        /// This ScaId comes from SEEMPCommentFieldIndex, so it names the column in the comment
        /// entity. Matching it against SEEMPCategoryFields.ScaId needs a relation or predicate that
        /// the caller sets up explicitly.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCommentFieldIndex.ScaId));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpcComment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCommentFieldIndex.SpcComment));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpcCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCommentFieldIndex.SpcCreatedBy));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpcCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCommentFieldIndex.SpcCreatedOn));}}

        /// <summary>
        /// SpcDelete is a plain column to this class, and nothing here excludes rows by it. Any
        /// fetch that needs that exclusion has to filter on this field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpcDelete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCommentFieldIndex.SpcDelete));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCommentFieldIndex.SpcId));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpcUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCommentFieldIndex.SpcUpdatedBy));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpcUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCommentFieldIndex.SpcUpdatedOn));}}

        /// <summary>
        /// SphId is read from SEEMPCommentFieldIndex, so it belongs to the comment entity even
        /// though SEEMPHeaderFields also has a SphId getter. The two are linked only if a caller
        /// joins or filters on them.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCommentFieldIndex.SphId));}}

    }
}
