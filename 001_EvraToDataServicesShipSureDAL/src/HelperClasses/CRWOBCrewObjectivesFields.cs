using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    /// <summary>Field Creation Class for entity CRWOBCrewObjectivesEntity</summary>
    public class CRWOBCrewObjectivesFields {
        /// <summary>Creates a new CRWOBCrewObjectivesEntity.AalIdStatus field instance</summary>
        public static EntityField2 AalIdStatus { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.AalIdStatus); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.CahId field instance</summary>
        public static EntityField2 CahId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.CahId); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.CojCreatedBy field instance</summary>
        public static EntityField2 CojCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.CojCreatedBy); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.CojCreatedOn field instance</summary>
        public static EntityField2 CojCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.CojCreatedOn); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.CojDescription field instance</summary>
        public static EntityField2 CojDescription { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.CojDescription); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.CojDueDate field instance</summary>
        public static EntityField2 CojDueDate { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.CojDueDate); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.CojId field instance</summary>
        public static EntityField2 CojId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.CojId); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.CojIsAgreed field instance</summary>
        public static EntityField2 CojIsAgreed { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.CojIsAgreed); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.CojIsDeleted field instance</summary>
        public static EntityField2 CojIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.CojIsDeleted); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.CojSourceTypeId field instance</summary>
        public static EntityField2 CojSourceTypeId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.CojSourceTypeId); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.CojUpdatedBy field instance</summary>
        public static EntityField2 CojUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.CojUpdatedBy); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.CojUpdatedOn field instance</summary>
        public static EntityField2 CojUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.CojUpdatedOn); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.CrwId field instance</summary>
        public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.CrwId); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.Rowguid); }}

        /// <summary>Creates a new CRWOBCrewObjectivesEntity.SetId field instance</summary>
        public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBCrewObjectivesFieldIndex.SetId); }}

    }
}
