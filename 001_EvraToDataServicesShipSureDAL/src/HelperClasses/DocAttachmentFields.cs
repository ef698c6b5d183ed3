using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity DocAttachmentEntity</summary>
    public class DocAttachmentFields
    {
        /// <summary>Creates a new DocAttachmentEntity.DatAttachmentType field instance</summary>
        public static EntityField2 DatAttachmentType { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatAttachmentType));}}
        /// <summary>Creates a new DocAttachmentEntity.DatAttribute field instance</summary>
        public static EntityField2 DatAttribute { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatAttribute));}}
        /// <summary>Creates a new DocAttachmentEntity.DatCreatedBy field instance</summary>
        public static EntityField2 DatCreatedBy { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatCreatedBy));}}
        /// <summary>Creates a new DocAttachmentEntity.DatCreatedOn field instance</summary>
        public static EntityField2 DatCreatedOn { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatCreatedOn));}}
        /// <summary>Creates a new DocAttachmentEntity.DatDeleted field instance</summary>
        public static EntityField2 DatDeleted { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatDeleted));}}
        /// <summary>Creates a new DocAttachmentEntity.DatDescription field instance</summary>
        public static EntityField2 DatDescription { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatDescription));}}
        /// <summary>Creates a new DocAttachmentEntity.DatFromDate field instance</summary>
        public static EntityField2 DatFromDate { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatFromDate));}}
        /// <summary>Creates a new DocAttachmentEntity.DatId field instance</summary>
        public static EntityField2 DatId { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatId));}}
        /// <summary>Creates a new DocAttachmentEntity.DatOriginator field instance</summary>
        public static EntityField2 DatOriginator { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatOriginator));}}
        /// <summary>Creates a new DocAttachmentEntity.DatParam1 field instance</summary>
        public static EntityField2 DatParam1 { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatParam1));}}
        /// <summary>Creates a new DocAttachmentEntity.DatReplicateToVessel field instance</summary>
        public static EntityField2 DatReplicateToVessel { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatReplicateToVessel));}}
        /// <summary>Creates a new DocAttachmentEntity.DatRequiredToSync field instance</summary>
        public static EntityField2 DatRequiredToSync { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatRequiredToSync));}}
        /// <summary>Creates a new DocAttachmentEntity.DatTitle field instance</summary>
        public static EntityField2 DatTitle { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatTitle));}}
        /// <summary>Creates a new DocAttachmentEntity.DatToDate field instance</summary>
        public static EntityField2 DatToDate { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatToDate));}}
        /// <summary>Creates a new DocAttachmentEntity.DatUpdatedBy field instance</summary>
        public static EntityField2 DatUpdatedBy { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatUpdatedBy));}}
        /// <summary>Creates a new DocAttachmentEntity.DatUpdatedOn field instance</summary>
        public static EntityField2 DatUpdatedOn { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatUpdatedOn));}}
        /// <summary>Creates a new DocAttachmentEntity.DatWebAddress field instance</summary>
        public static EntityField2 DatWebAddress { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DatWebAddress));}}
        /// <summary>Creates a new DocAttachmentEntity.DctId field instance</summary>
        public static EntityField2 DctId { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DctId));}}
        /// <summary>Creates a new DocAttachmentEntity.DmfId field instance</summary>
        public static EntityField2 DmfId { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.DmfId));}}
        /// <summary>Creates a new DocAttachmentEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.Rowguid));}}
        /// <summary>Creates a new DocAttachmentEntity.SourceId field instance</summary>
        public static EntityField2 SourceId { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.SourceId));}}
        /// <summary>Creates a new DocAttachmentEntity.SsmId field instance</summary>
        public static EntityField2 SsmId { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.SsmId));}}
        /// <summary>Creates a new DocAttachmentEntity.VesId field instance</summary>
        public static EntityField2 VesId { get { return ((EntityField2)EntityFieldFactory.Create(DocAttachmentFieldIndex.VesId));}}
    }
}
