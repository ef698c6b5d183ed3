/*
 * Status lookup row with an id and a name. The active and default flags are nullable, so an absent
 * flag reads as null, not false.
 */
namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HOBReportStatus
    {
        public string HRS_ID { get; set; }
        public string HRS_NAME { get; set; }
        public bool? HRS_ACTIVE { get; set; }
        public bool? HRS_DEFAULT { get; set; }
    }

}
