using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    /// <summary>Field Creation Class for entity CRWOBCrewObjectivesHistoryEntity</summary>
    public class CRWOBCrewObjectivesHistoryFields {
        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.AalIdReviewedBy field instance</summary>
        public static EntityField2 AalIdReviewedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.AalIdReviewedBy); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.CohCreatedBy field instance</summary>
        public static EntityField2 CohCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.CohCreatedBy); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.CohCreatedOn field instance</summary>
        public static EntityField2 CohCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.CohCreatedOn); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.CohId field instance</summary>
        public static EntityField2 CohId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.CohId); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.CohIsDeleted field instance</summary>
        public static EntityField2 CohIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.CohIsDeleted); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.CohNotes field instance</summary>
        public static EntityField2 CohNotes { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.CohNotes); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.CohReviewDate field instance</summary>
        public static EntityField2 CohReviewDate { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.CohReviewDate); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.CohReviewedBy field instance</summary>
        public static EntityField2 CohReviewedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.CohReviewedBy); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.CohSupdtUsrId field instance</summary>
        public static EntityField2 CohSupdtUsrId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.CohSupdtUsrId); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.CohUpdatedBy field instance</summary>
        public static EntityField2 CohUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.CohUpdatedBy); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.CohUpdatedOn field instance</summary>
        public static EntityField2 CohUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.CohUpdatedOn); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.CojId field instance</summary>
        public static EntityField2 CojId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.CojId); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.CrwIdReviewBy field instance</summary>
        public static EntityField2 CrwIdReviewBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.CrwIdReviewBy); }}

        /// <summary>Creates a new CRWOBCrewObjectivesHistoryEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesHistoryFieldIndex.Rowguid); }}

    }
}
