using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity DepartmentEntity</summary>
    public class DepartmentFields
    {
        /// <summary>Creates a new DepartmentEntity.DepActive field instance</summary>
        public static EntityField2 DepActive { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepActive));}}
        /// <summary>Creates a new DepartmentEntity.DepAppraisedept field instance</summary>
        public static EntityField2 DepAppraisedept { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepAppraisedept));}}
        /// <summary>Creates a new DepartmentEntity.DepId field instance</summary>
        public static EntityField2 DepId { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepId));}}
        /// <summary>Creates a new DepartmentEntity.DepIsHotelMaintenance field instance</summary>
        public static EntityField2 DepIsHotelMaintenance { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepIsHotelMaintenance));}}
        /// <summary>Creates a new DepartmentEntity.DepIsValidApinvoice field instance</summary>
        public static EntityField2 DepIsValidApinvoice { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepIsValidApinvoice));}}
        /// <summary>Creates a new DepartmentEntity.DepIsValidForEntity field instance</summary>
        public static EntityField2 DepIsValidForEntity { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepIsValidForEntity));}}
        /// <summary>Creates a new DepartmentEntity.DepIsValidPo field instance</summary>
        public static EntityField2 DepIsValidPo { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepIsValidPo));}}
        /// <summary>Creates a new DepartmentEntity.DepIsValidSupern field instance</summary>
        public static EntityField2 DepIsValidSupern { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepIsValidSupern));}}
        /// <summary>Creates a new DepartmentEntity.DepIsvalidsupt field instance</summary>
        public static EntityField2 DepIsvalidsupt { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepIsvalidsupt));}}
        /// <summary>Creates a new DepartmentEntity.DepName field instance</summary>
        public static EntityField2 DepName { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepName));}}
        /// <summary>Creates a new DepartmentEntity.DepPcngroup field instance</summary>
        public static EntityField2 DepPcngroup { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepPcngroup));}}
        /// <summary>Creates a new DepartmentEntity.DepSeq field instance</summary>
        public static EntityField2 DepSeq { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepSeq));}}
        /// <summary>Creates a new DepartmentEntity.DepShortcode field instance</summary>
        public static EntityField2 DepShortcode { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepShortcode));}}
        /// <summary>Creates a new DepartmentEntity.DepType field instance</summary>
        public static EntityField2 DepType { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepType));}}
        /// <summary>Creates a new DepartmentEntity.DepUpdatedBy field instance</summary>
        public static EntityField2 DepUpdatedBy { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepUpdatedBy));}}
        /// <summary>Creates a new DepartmentEntity.DepUpdatedOn field instance</summary>
        public static EntityField2 DepUpdatedOn { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepUpdatedOn));}}
        /// <summary>Creates a new DepartmentEntity.DepUsedInMarine field instance</summary>
        public static EntityField2 DepUsedInMarine { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepUsedInMarine));}}
        /// <summary>Creates a new DepartmentEntity.DepVessel field instance</summary>
        public static EntityField2 DepVessel { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.DepVessel));}}
        /// <summary>Creates a new DepartmentEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return ((EntityField2)EntityFieldFactory.Create(DepartmentFieldIndex.Rowguid));}}
    }
}
