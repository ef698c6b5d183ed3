using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity ProcSsftpCrewGetDebriefingSummaryProjectionEntity
    /// </summary>
    public class ProcSsftpCrewGetDebriefingSummaryProjectionFields
    {
        /// <summary>
        /// The DebriefingCount property of the Entity ProcSsftpCrewGetDebriefingSummaryProjection<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DebriefingCount
        {
            // Each read goes through EntityFieldFactory.Create and hands back the result, so a
            // caller that changes one returned field does not affect the next read.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetDebriefingSummaryProjectionFieldIndex.DebriefingCount);}
        }

        /// <summary>
        /// The OverdueDebriefingCount property of the Entity ProcSsftpCrewGetDebriefingSummaryProjection<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OverdueDebriefingCount
        {
            // The cast to EntityField2 only holds while the factory builds this kind of field for
            // this index; a different field type would throw InvalidCastException here.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetDebriefingSummaryProjectionFieldIndex.OverdueDebriefingCount);}
        }
	
    }
}
