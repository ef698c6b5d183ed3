using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity ProcSsftpCrewGetMissingAppraisalDetailsResultEntity
    /// </summary>
    public class ProcSsftpCrewGetMissingAppraisalDetailsResultFields
    {
        /// <summary>
        /// The AppId property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppId
        {
            // A new field object is made on every read, so keep one local copy when the same field
            // is used many times in a predicate or sort.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.AppId);}
        }

        /// <summary>
        /// The SetId property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
        {
            // The value depends only on the SetId entry of this class's own field index enum, not
            // on the SetId of any other result class.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.SetId);}
        }

        /// <summary>
        /// The CrwId property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
        {
            // CrwId has the same name in the mobilisation detail class but uses a separate enum,
            // so the two handles cannot be swapped.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.CrwId);}
        }

        /// <summary>
        /// The VesselId property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
        {
            // The cast to EntityField2 relies on the factory returning that type for this index;
            // otherwise an InvalidCastException is thrown at run time.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.VesselId);}
        }

        /// <summary>
        /// The RankId property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
        {
            // RankId is the rank key; RankDescription further down is a separate field with its
            // own enum entry.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.RankId);}
        }

        /// <summary>
        /// The VesselName property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
        {
            // VesselName is separate from VesselId, so filtering on one does not bring the other
            // into the projection.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.VesselName);}
        }

        /// <summary>
        /// The CrwFirstName property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwFirstName
        {
            // The name parts are three separate fields; code that shows a full name has to read
            // each one itself.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.CrwFirstName);}
        }

        /// <summary>
        /// The CrwMiddleName property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwMiddleName
        {
            // CrwMiddleName sits between first and last name; this order is only the order of the
            // properties here and does not set the column order of the result.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.CrwMiddleName);}
        }

        /// <summary>
        /// The CrwLastName property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwLastName
        {
            // Like the other name fields, this one is rebuilt on each access and does not cache
            // state between calls.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.CrwLastName);}
        }

        /// <summary>
        /// The RankDescription property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription
        {
            // RankDescription goes through the same factory call with its own enum entry, so it
            // fails the same way if that entry is removed.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.RankDescription);}
        }

        /// <summary>
        /// The Pcn property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pcn
        {
            // Pcn is used as written; its meaning comes from the result set, not from this class.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.Pcn);}
        }

        /// <summary>
        /// The SignOnDate property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOnDate
        {
            // SignOnDate and SignOffDate are two independent fields, and nothing here checks how
            // they relate to each other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.SignOnDate);}
        }

        /// <summary>
        /// The SignOffDate property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOffDate
        {
            // SignOffDate has its own enum entry; swapping it with SignOnDate here would quietly
            // reverse any date filter built on it.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.SignOffDate);}
        }

        /// <summary>
        /// The AppraisalStatus property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraisalStatus
        {
            // AppraisalStatus and CurrentStatus are two distinct fields, so filters must name the
            // one they mean.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.AppraisalStatus);}
        }

        /// <summary>
        /// The CurrentStatus property of the Entity ProcSsftpCrewGetMissingAppraisalDetailsResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentStatus
        {
            // This is the last field of the class; a new result column needs both a matching enum
            // entry and a property like this one.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.CurrentStatus);}
        }
	
    }
}
