/*
 * Maps each column of IncManClassificationEntity to a static EntityField2 property for use in
 * LLBLGen query code. The class has no instance members or state. Every property separately asks
 * EntityFieldFactory.Create for the field at its IncManClassificationFieldIndex member and casts
 * it. Callers need no setup and can read the properties in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>Field Creation Class for entity IncManClassificationEntity</summary>
    public class IncManClassificationFields
    {
        /// <summary>
        /// Property names match the enum member names one to one, so adding a getter here needs a
        /// matching IncManClassificationFieldIndex member to pass to the factory.
        /// </summary>
        public static EntityField2 ImcAbbr { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.ImcAbbr);}}
        public static EntityField2 ImcClass { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.ImcClass);}}
        public static EntityField2 ImcDeleted { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.ImcDeleted);}}
        public static EntityField2 ImcId { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.ImcId);}}
        public static EntityField2 ImcReportTypeId { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.ImcReportTypeId);}}
        public static EntityField2 ImcSeverity { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.ImcSeverity);}}
        public static EntityField2 ImcText { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.ImcText);}}
        public static EntityField2 ImcTextPax { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.ImcTextPax);}}
        public static EntityField2 ImcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.ImcUpdatedBy);}}
        public static EntityField2 ImcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.ImcUpdatedOn);}}
        public static EntityField2 ImcVesType { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.ImcVesType);}}
        /// <summary>
        /// ImvId and Rowguid are created through the same factory call. The cast to EntityField2
        /// throws InvalidCastException if the factory returns any other field type.
        /// </summary>
        public static EntityField2 ImvId { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.ImvId);}}
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(IncManClassificationFieldIndex.Rowguid);}}
    }

}
