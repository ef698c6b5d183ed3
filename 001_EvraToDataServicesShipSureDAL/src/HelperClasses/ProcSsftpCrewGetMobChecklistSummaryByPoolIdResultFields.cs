using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultEntity
    /// </summary>
    public class ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFields
    {
        /// <summary>
        /// The Missing property of the Entity ProcSsftpCrewGetMobChecklistSummaryByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Missing
        {
            // Missing gets its field from the summary field index enum, which belongs to this
            // class alone and is not shared with the details class.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.Missing);}
        }

        /// <summary>
        /// The Active property of the Entity ProcSsftpCrewGetMobChecklistSummaryByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active
        {
            // Each getter builds a new field, so two reads of Active give two separate objects.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.Active);}
        }

        /// <summary>
        /// The SignedOff property of the Entity ProcSsftpCrewGetMobChecklistSummaryByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignedOff
        {
            // The field only works while SignedOff is still in
            // ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.SignedOff);}
        }

        /// <summary>
        /// The Completed property of the Entity ProcSsftpCrewGetMobChecklistSummaryByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Completed
        {
            // Completed and Rejected each have their own index and do not depend on each other
            // here.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.Completed);}
        }

        /// <summary>
        /// The Rejected property of the Entity ProcSsftpCrewGetMobChecklistSummaryByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rejected
        {
            // The cast to EntityField2 throws if the factory returns a different field type for
            // this index.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.Rejected);}
        }

        /// <summary>
        /// The OnboardMissing property of the Entity ProcSsftpCrewGetMobChecklistSummaryByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardMissing
        {
            // OnboardMissing is a separate field from Missing; code that wants either one has to
            // read both.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.OnboardMissing);}
        }
	
    }
}
