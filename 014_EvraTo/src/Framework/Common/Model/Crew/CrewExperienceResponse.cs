/*
 * One experience row keyed by CpxId, CrwId and CxtId; its three month counts are nullable, so null
 * differs from zero.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewExperienceResponse
    {
        public string CpxId { get; set; }
        public string CrwId { get; set; }
        public string CxtId { get; set; }
        public string CpxFkMatchedId { get; set; }
        public int? MonthExperience { get; set; }
        public int? LastXMonthsExp { get; set; }
        public int? OverAllExpMonths { get; set; }
    }
}
