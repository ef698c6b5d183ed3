using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field creation class for the fields of 'CrewTrainingMatrixFlagDocumentParent'.</summary>
    public class CrewTrainingMatrixFlagDocumentParentFields
    {
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Active { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentParentFieldIndex.Active);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 AllFlags { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentParentFieldIndex.AllFlags);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 CountryId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentParentFieldIndex.CountryId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentParentFieldIndex.CreatedBy);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentParentFieldIndex.CreatedDate);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 DocumentId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentParentFieldIndex.DocumentId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentParentFieldIndex.Id);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentParentFieldIndex.Rowguid);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentParentFieldIndex.UpdatedBy);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 UpdatedDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentParentFieldIndex.UpdatedDate);}}
    }
}
