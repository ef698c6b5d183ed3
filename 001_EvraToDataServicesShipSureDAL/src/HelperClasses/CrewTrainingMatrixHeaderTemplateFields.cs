using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field creation class for the fields of 'CrewTrainingMatrixHeaderTemplate'.</summary>
    public class CrewTrainingMatrixHeaderTemplateFields
    {
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Active { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderTemplateFieldIndex.Active);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderTemplateFieldIndex.Id);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 MhtAutoAssign { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderTemplateFieldIndex.MhtAutoAssign);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 MhtFromDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderTemplateFieldIndex.MhtFromDate);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 MhtToDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderTemplateFieldIndex.MhtToDate);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 MhtUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderTemplateFieldIndex.MhtUpdatedBy);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 MhtUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderTemplateFieldIndex.MhtUpdatedOn);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderTemplateFieldIndex.Rowguid);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TrainingMatrixHeaderId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderTemplateFieldIndex.TrainingMatrixHeaderId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TrainingMatrixTemplateId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixHeaderTemplateFieldIndex.TrainingMatrixTemplateId);}}
    }
}
