using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field creation class for the fields of 'CrewTrainingMatrixItemFlag'.</summary>
    public class CrewTrainingMatrixItemFlagFields
    {
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 CntId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFlagFieldIndex.CntId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFlagFieldIndex.Rowguid);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TmfActive { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFlagFieldIndex.TmfActive);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TmfCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFlagFieldIndex.TmfCreatedBy);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TmfCreatedDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFlagFieldIndex.TmfCreatedDate);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TmfId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFlagFieldIndex.TmfId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TmiId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFlagFieldIndex.TmiId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TmtId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemFlagFieldIndex.TmtId);}}
    }
}
