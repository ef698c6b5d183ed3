using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field creation class for the fields of 'CrewTrainingMatrixItemSubstitution'.</summary>
    public class CrewTrainingMatrixItemSubstitutionFields
    {
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Active { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.Active);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.CreatedBy);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.CreatedDate);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 DocId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.DocId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.Id);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 NatId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.NatId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 RankId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.RankId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.Rowguid);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 SubstituteTmcId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.SubstituteTmcId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TmcId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.TmcId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 TmiId { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.TmiId);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.UpdatedBy);}}
        /// <summary>Creates on demand an EntityField2 instance representing the field with the requested fieldname.</summary>
        public static EntityField2 UpdatedDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixItemSubstitutionFieldIndex.UpdatedDate);}}
    }
}
