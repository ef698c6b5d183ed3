using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity ProcSsftpCrewGetMobilisationChecklistTemplatesResultEntity
    /// </summary>
    public class ProcSsftpCrewGetMobilisationChecklistTemplatesResultFields
    {
        /// <summary>
        /// The MctId property of the Entity ProcSsftpCrewGetMobilisationChecklistTemplatesResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MctId
        {
            // MctId gets its field from the templates field index enum, which belongs to this
            // class alone.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.MctId);}
        }

        /// <summary>
        /// The Description property of the Entity ProcSsftpCrewGetMobilisationChecklistTemplatesResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
        {
            // Description is rebuilt on each read, so reuse one reference within a single query.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.Description);}
        }

        /// <summary>
        /// The IsDefault property of the Entity ProcSsftpCrewGetMobilisationChecklistTemplatesResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDefault
        {
            // IsDefault, IsActive and IsSelected are three separate fields, and nothing here ties
            // them together.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.IsDefault);}
        }

        /// <summary>
        /// The IsActive property of the Entity ProcSsftpCrewGetMobilisationChecklistTemplatesResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
        {
            // IsActive has its own enum entry; removing it makes this getter fail to compile.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.IsActive);}
        }

        /// <summary>
        /// The IsSelected property of the Entity ProcSsftpCrewGetMobilisationChecklistTemplatesResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSelected
        {
            // IsSelected goes through the same factory cast and throws if the field type for this
            // index changes.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.IsSelected);}
        }

        /// <summary>
        /// The HeaderId property of the Entity ProcSsftpCrewGetMobilisationChecklistTemplatesResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HeaderId
        {
            // HeaderId and HtmId are separate handles with their own enum entries.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.HeaderId);}
        }

        /// <summary>
        /// The HtmId property of the Entity ProcSsftpCrewGetMobilisationChecklistTemplatesResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HtmId
        {
            // HtmId is used as written.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.HtmId);}
        }

        /// <summary>
        /// The Nationalities property of the Entity ProcSsftpCrewGetMobilisationChecklistTemplatesResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nationalities
        {
            // Nationalities and NationalitiesDesc are two separate fields; reading one does not
            // bring in the other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.Nationalities);}
        }

        /// <summary>
        /// The NationalitiesDesc property of the Entity ProcSsftpCrewGetMobilisationChecklistTemplatesResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NationalitiesDesc
        {
            // NationalitiesDesc is the last field of this class and, like the others, is made new
            // on each access.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.NationalitiesDesc);}
        }
	
    }
}
