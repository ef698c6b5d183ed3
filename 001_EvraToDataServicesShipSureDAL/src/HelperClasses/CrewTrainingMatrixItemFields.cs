using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field creation class for the fields of 'CrewTrainingMatrixItem'.</summary>
    public class CrewTrainingMatrixItemFields
    {
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Active { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.Active);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 AllRanks { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.AllRanks);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 AnyRank { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.AnyRank);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.CreatedBy);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.CreatedDate);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 DocumentId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.DocumentId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 FlagSpecific { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.FlagSpecific);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.Id);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 RankId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.RankId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 RequiredPersonnel { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.RequiredPersonnel);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.Rowguid);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TrainingMatrixComplianceId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.TrainingMatrixComplianceId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TrainingMatrixHeaderId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.TrainingMatrixHeaderId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TrainingMatrixTemplateId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.TrainingMatrixTemplateId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.UpdatedBy);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 UpdatedDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFieldIndex.UpdatedDate);}}
    }
}
