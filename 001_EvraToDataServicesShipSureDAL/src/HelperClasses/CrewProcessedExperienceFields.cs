using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CrewProcessedExperienceEntity</summary>
    public class CrewProcessedExperienceFields
    {
        /// <summary>Creates a new CrewProcessedExperienceFields.CpxDate field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpxDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedExperienceFieldIndex.CpxDate); } }
        /// <summary>Creates a new CrewProcessedExperienceFields.CpxExperienceMonths field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpxExperienceMonths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedExperienceFieldIndex.CpxExperienceMonths); } }
        /// <summary>Creates a new CrewProcessedExperienceFields.CpxFkMatchedId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpxFkMatchedId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedExperienceFieldIndex.CpxFkMatchedId); } }
        /// <summary>Creates a new CrewProcessedExperienceFields.CpxId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpxId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedExperienceFieldIndex.CpxId); } }
        /// <summary>Creates a new CrewProcessedExperienceFields.CpxLastXmonthsExperience field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpxLastXmonthsExperience { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedExperienceFieldIndex.CpxLastXmonthsExperience); } }
        /// <summary>Creates a new CrewProcessedExperienceFields.CpxOverallExperienceMonths field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpxOverallExperienceMonths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedExperienceFieldIndex.CpxOverallExperienceMonths); } }
        /// <summary>Creates a new CrewProcessedExperienceFields.CrwId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedExperienceFieldIndex.CrwId); } }
        /// <summary>Creates a new CrewProcessedExperienceFields.CxtId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CxtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedExperienceFieldIndex.CxtId); } }
        /// <summary>Creates a new CrewProcessedExperienceFields.Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedExperienceFieldIndex.Rowguid); } }
    }
}
