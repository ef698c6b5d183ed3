using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    /// <summary>Field Creation Class for entity CRWOBCrewMidTermReviewEntity</summary>
    public class CRWOBCrewMidTermReviewFields {
        /// <summary>Creates a new CRWOBCrewMidTermReviewEntity.CmrCreatedBy field instance</summary>
        public static EntityField2 CmrCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewMidTermReviewFieldIndex.CmrCreatedBy); }}

        /// <summary>Creates a new CRWOBCrewMidTermReviewEntity.CmrCreatedOn field instance</summary>
        public static EntityField2 CmrCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewMidTermReviewFieldIndex.CmrCreatedOn); }}

        /// <summary>Creates a new CRWOBCrewMidTermReviewEntity.CmrId field instance</summary>
        public static EntityField2 CmrId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewMidTermReviewFieldIndex.CmrId); }}

        /// <summary>Creates a new CRWOBCrewMidTermReviewEntity.CmrIsDeleted field instance</summary>
        public static EntityField2 CmrIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewMidTermReviewFieldIndex.CmrIsDeleted); }}

        /// <summary>Creates a new CRWOBCrewMidTermReviewEntity.CmrNotes field instance</summary>
        public static EntityField2 CmrNotes { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewMidTermReviewFieldIndex.CmrNotes); }}

        /// <summary>Creates a new CRWOBCrewMidTermReviewEntity.CmrReviewDate field instance</summary>
        public static EntityField2 CmrReviewDate { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewMidTermReviewFieldIndex.CmrReviewDate); }}

        /// <summary>Creates a new CRWOBCrewMidTermReviewEntity.CmrUpdatedBy field instance</summary>
        public static EntityField2 CmrUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewMidTermReviewFieldIndex.CmrUpdatedBy); }}

        /// <summary>Creates a new CRWOBCrewMidTermReviewEntity.CmrUpdatedOn field instance</summary>
        public static EntityField2 CmrUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewMidTermReviewFieldIndex.CmrUpdatedOn); }}

        /// <summary>Creates a new CRWOBCrewMidTermReviewEntity.CrwIdReviewer field instance</summary>
        public static EntityField2 CrwIdReviewer { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewMidTermReviewFieldIndex.CrwIdReviewer); }}

        /// <summary>Creates a new CRWOBCrewMidTermReviewEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewMidTermReviewFieldIndex.Rowguid); }}

        /// <summary>Creates a new CRWOBCrewMidTermReviewEntity.SetIdReviewee field instance</summary>
        public static EntityField2 SetIdReviewee { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewMidTermReviewFieldIndex.SetIdReviewee); }}

        /// <summary>Creates a new CRWOBCrewMidTermReviewEntity.SetIdReviewer field instance</summary>
        public static EntityField2 SetIdReviewer { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewMidTermReviewFieldIndex.SetIdReviewer); }}

    }
}
