/*
 * Builds an EntityField2 for the single CrewListDetails column of the export result by passing its
 * index member to EntityFieldFactory on each read.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    
    /// <summary>Field Creation Class for entity ProcSsftpGetCrewListForExportToKronosResultEntity</summary>
    public class ProcSsftpGetCrewListForExportToKronosResultFields
    {
        /// <summary>Creates a new ProcSsftpGetCrewListForExportToKronosResultFields.CrewListDetails field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewListDetails
        {
            // The direct cast throws InvalidCastException if the factory returns a type other than
            // EntityField2.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListForExportToKronosResultFieldIndex.CrewListDetails);}
        }
    }
}
