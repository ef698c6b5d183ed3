using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CRWOBJoiningBriefEntity</summary>
    public class CRWOBJoiningBriefFields
    {
        #region Class Property Declarations
        /// <summary>Returns a new IEntityField2 object for the AalIdReviewedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AalIdReviewedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.AalIdReviewedBy);}}

        /// <summary>Returns a new IEntityField2 object for the CjbAttendanceType field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbAttendanceType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbAttendanceType);}}

        /// <summary>Returns a new IEntityField2 object for the CjbBreifingByName field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbBreifingByName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbBreifingByName);}}

        /// <summary>Returns a new IEntityField2 object for the CjbBreifingDate field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbBreifingDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbBreifingDate);}}

        /// <summary>Returns a new IEntityField2 object for the CjbCreatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbCreatedBy);}}

        /// <summary>Returns a new IEntityField2 object for the CjbCreatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbCreatedOn);}}

        /// <summary>Returns a new IEntityField2 object for the CjbId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbId);}}

        /// <summary>Returns a new IEntityField2 object for the CjbIsAddedInOffice field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbIsAddedInOffice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbIsAddedInOffice);}}

        /// <summary>Returns a new IEntityField2 object for the CjbIsDeleted field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbIsDeleted);}}

        /// <summary>Returns a new IEntityField2 object for the CjbIsVcmsdiscussed field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbIsVcmsdiscussed { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbIsVcmsdiscussed);}}

        /// <summary>Returns a new IEntityField2 object for the CjbNotes field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbNotes);}}

        /// <summary>Returns a new IEntityField2 object for the CjbSubTypeId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbSubTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbSubTypeId);}}

        /// <summary>Returns a new IEntityField2 object for the CjbSupdtUsrId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbSupdtUsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbSupdtUsrId);}}

        /// <summary>Returns a new IEntityField2 object for the CjbTypeId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbTypeId);}}

        /// <summary>Returns a new IEntityField2 object for the CjbUpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbUpdatedBy);}}

        /// <summary>Returns a new IEntityField2 object for the CjbUpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CjbUpdatedOn);}}

        /// <summary>Returns a new IEntityField2 object for the CrwIdBreifingBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdBreifingBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.CrwIdBreifingBy);}}

        /// <summary>Returns a new IEntityField2 object for the RnkIdBriefingBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkIdBriefingBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.RnkIdBriefingBy);}}

        /// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.Rowguid);}}

        /// <summary>Returns a new IEntityField2 object for the SetId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefFieldIndex.SetId);}}
        #endregion
    }
}
