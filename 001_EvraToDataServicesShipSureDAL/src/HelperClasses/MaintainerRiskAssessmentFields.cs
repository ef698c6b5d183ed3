namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;

    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Creation Class for entity MaintainerRiskAssessmentEntity
    /// </summary>
    public class MaintainerRiskAssessmentFields
    {
        /// <summary>
        /// Gets a field instance representing the MraCreatedBy field.
        /// </summary>
        public static EntityField2 MraCreatedBy
        {
            // Each read of a property calls the factory again; nothing here caches the result.
            // Keep a local reference when the same field must be reused inside one query.
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraCreatedBy);}
        }

        /// <summary>
        /// Gets a field instance representing the MraCreatedOn field.
        /// </summary>
        public static EntityField2 MraCreatedOn
        {
            // The direct cast throws InvalidCastException if the factory ever returns another
            // IEntityField2 type, rather than yielding null.
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraCreatedOn);}
        }

        /// <summary>
        /// Gets a field instance representing the MraDeleted field.
        /// </summary>
        public static EntityField2 MraDeleted
        {
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraDeleted);}
        }

        /// <summary>
        /// Gets a field instance representing the MraId field.
        /// </summary>
        public static EntityField2 MraId
        {
            // The field is selected only by its MaintainerRiskAssessmentFieldIndex member, so
            // renaming or reordering that enum changes which column every caller gets.
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraId);}
        }

        /// <summary>
        /// Gets a field instance representing the MraInterval field.
        /// </summary>
        public static EntityField2 MraInterval
        {
            // These properties carry no filtering of their own. Rows flagged through MraDeleted
            // are returned unless the caller adds a predicate on that field.
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraInterval);}
        }

        /// <summary>
        /// Gets a field instance representing the MraOriginator field.
        /// </summary>
        public static EntityField2 MraOriginator
        {
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraOriginator);}
        }

        /// <summary>
        /// Gets a field instance representing the MraRefNo field.
        /// </summary>
        public static EntityField2 MraRefNo
        {
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraRefNo);}
        }

        /// <summary>
        /// Gets a field instance representing the MraSourceId field.
        /// </summary>
        public static EntityField2 MraSourceId
        {
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraSourceId);}
        }

        /// <summary>
        /// Gets a field instance representing the MraSystemAreaId field.
        /// </summary>
        public static EntityField2 MraSystemAreaId
        {
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraSystemAreaId);}
        }

        /// <summary>
        /// Gets a field instance representing the MraUpdatedBy field.
        /// </summary>
        public static EntityField2 MraUpdatedBy
        {
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraUpdatedBy);}
        }

        /// <summary>
        /// Gets a field instance representing the MraUpdatedOn field.
        /// </summary>
        public static EntityField2 MraUpdatedOn
        {
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraUpdatedOn);}
        }

        /// <summary>
        /// Gets a field instance representing the MraWorkActivityDescription field.
        /// </summary>
        public static EntityField2 MraWorkActivityDescription
        {
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraWorkActivityDescription);}
        }

        /// <summary>
        /// Gets a field instance representing the MraWorkActivityId field.
        /// </summary>
        public static EntityField2 MraWorkActivityId
        {
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.MraWorkActivityId);}
        }

        /// <summary>
        /// Gets a field instance representing the RagId field.
        /// </summary>
        public static EntityField2 RagId
        {
            // RagId and VlkIdSource have no Mra prefix, yet they come from the same index enum and
            // belong to this entity.
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.RagId);}
        }

        /// <summary>
        /// Gets a field instance representing the Rowguid field.
        /// </summary>
        public static EntityField2 Rowguid
        {
            // Rowguid also exists on the other field classes. Each one builds from its own
            // entity's index enum, so they are different fields that share a name.
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.Rowguid);}
        }

        /// <summary>
        /// Gets a field instance representing the VlkIdSource field.
        /// </summary>
        public static EntityField2 VlkIdSource
        {
            get { return (EntityField2) EntityFieldFactory.Create(MaintainerRiskAssessmentFieldIndex.VlkIdSource);}
        }
    }

}
