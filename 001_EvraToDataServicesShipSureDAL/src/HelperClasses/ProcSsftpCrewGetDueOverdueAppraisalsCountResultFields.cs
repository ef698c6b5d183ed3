using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity ProcSsftpCrewGetDueOverdueAppraisalsCountResultEntity
    /// </summary>
    public class ProcSsftpCrewGetDueOverdueAppraisalsCountResultFields
    {
        /// <summary>
        /// The DueCount property of the Entity ProcSsftpCrewGetDueOverdueAppraisalsCountResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueCount
        {
            // The field comes from the DueCount entry of the field index enum, so renaming or
            // reordering that enum changes what this property gives back.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetDueOverdueAppraisalsCountResultFieldIndex.DueCount);}
        }

        /// <summary>
        /// The OverdueCount property of the Entity ProcSsftpCrewGetDueOverdueAppraisalsCountResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OverdueCount
        {
            // OverdueCount has its own enum entry and its own field object, separate from
            // DueCount; a count that is both due and overdue would need both handles.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetDueOverdueAppraisalsCountResultFieldIndex.OverdueCount);}
        }

        /// <summary>
        /// The SigningOffCount property of the Entity ProcSsftpCrewGetDueOverdueAppraisalsCountResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SigningOffCount
        {
            // The index is read by member name, so this stays correct only while SigningOffCount
            // is still in ProcSsftpCrewGetDueOverdueAppraisalsCountResultFieldIndex.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetDueOverdueAppraisalsCountResultFieldIndex.SigningOffCount);}
        }

        /// <summary>
        /// The SignedOffCount property of the Entity ProcSsftpCrewGetDueOverdueAppraisalsCountResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignedOffCount
        {
            // SignedOffCount and SigningOffCount are two separate enum entries; choosing the wrong
            // one compiles without error and gives the other column.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetDueOverdueAppraisalsCountResultFieldIndex.SignedOffCount);}
        }

        /// <summary>
        /// The NotSubmittedCount property of the Entity ProcSsftpCrewGetDueOverdueAppraisalsCountResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NotSubmittedCount
        {
            // Like the other counts, the returned field has no data of its own until it is bound
            // to a fetched result row.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetDueOverdueAppraisalsCountResultFieldIndex.NotSubmittedCount);}
        }
	
    }
}
