/*
 * Data contract with one vessel's incident statistics: counts of safe and unsafe acts and
 * conditions, near misses, fatalities, accidents and incidents by severity, review and action
 * counts, vessel age and build date, then three IncidentMonthSummary series for near misses,
 * unsafe and safe reports, and the IsNextPositionAvailable flag.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class IncidentDataLight
    {
        #region Aggregate Statistic        
        /// <summary>
        /// DataContractSerializer writes members in ascending Order value, so renumbering these
        /// attributes changes element order in serialized output and can break clients that read by
        /// position.
        /// </summary>
        [DataMember(Order = 1)]
        public string VesselId { get; set; }
        [DataMember(Order = 2)]
        public string VesselName { get; set; }
        [DataMember(Order = 3)]
        public string VesselType { get; set; }
        /// <summary>
        /// Counts are non-nullable ints, so a vessel with no records reports 0 rather than null.
        /// </summary>
        [DataMember(Order = 4)]
        public int SafeActs { get; set; }
        [DataMember(Order = 5)]
        public int SafeConds { get; set; }
        [DataMember(Order = 6)]
        public int UnSafeActs { get; set; }
        [DataMember(Order = 7)]
        public int UnSafeConds { get; set; }
        [DataMember(Order = 7)]
        public int TotUnSafe { get; set; }
        [DataMember(Order = 8)]
        public int TotSafe { get; set; }
        [DataMember(Order = 9)]
        public int NearMisses { get; set; }
        [DataMember(Order = 10)]
        public int Fatalities { get; set; }
        [DataMember(Order = 11)]
        public int TotAccidents { get; set; }
        [DataMember(Order = 12)]
        public int LostTime { get; set; }
        [DataMember(Order = 13)]
        public int FirstAid { get; set; }
        [DataMember(Order = 14)]
        public int SeriousIncidents { get; set; }
        [DataMember(Order = 15)]
        public int ModMinorIncidents { get; set; }
        [DataMember(Order = 16)]
        public int DisastrousIncidents { get; set; }
        [DataMember(Order = 17)]
        public int CriticalIncidents { get; set; }
        [DataMember(Order = 18)]
        public int MajorIncidents { get; set; }
        [DataMember(Order = 19)]
        public int SevereIncidents { get; set; }
        [DataMember(Order = 20)]
        public int ModerateIncidents { get; set; }
        [DataMember(Order = 21)]
        public int MinorIncidents { get; set; }
        [DataMember(Order = 22)]
        public int MyReviews { get; set; }
        [DataMember(Order = 23)]
        public int MyActions { get; set; }
        [DataMember(Order = 24)]
        public int TotalReports { get; set; }
        /// <summary>
        /// VesselAge is a string while VesselBuilt is a nullable date, and nothing here derives one
        /// from the other.
        /// </summary>
        [DataMember(Order = 25)]
        public string VesselAge { get; set; }
        [DataMember(Order = 26)]
        public DateTime? VesselBuilt { get; set; }
        #endregion

        #region Month Summary
        /// <summary>
        /// Each summary is a nested IncidentMonthSummary with per-month counts and a MaxValue; a
        /// null summary serializes as a nil element.
        /// </summary>
        [DataMember(Order = 27)]
        public IncidentMonthSummary NearMissSummary { get; set; }
        [DataMember(Order = 28)]
        public IncidentMonthSummary UnSafeSummary { get; set; }
        [DataMember(Order = 29)]
        public IncidentMonthSummary SafeSummary { get; set; }
        #endregion

        [DataMember(Order = 30)]
        public bool IsNextPositionAvailable { get; set; }
    }
}
