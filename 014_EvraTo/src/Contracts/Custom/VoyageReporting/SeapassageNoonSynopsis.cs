/*
 * Carries one synopsis entry for a noon report: its time range, distances, speeds, course, current
 * and effect details, and who updated it.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class SeapassageNoonSynopsis
    {
        public string PosId { get; set; }
        public string Comment { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// DistanceByEngine and DistanceOnPassage are float? while AvgSpeed, Course and
        /// SpeedOverGround are decimal?.
        /// </summary>
        public float? DistanceByEngine { get; set; }
        public decimal? AvgSpeed { get; set; }
        public decimal? Course { get; set; }
        public float? DistanceOnPassage { get; set; }
        public string Effect { get; set; }
        public string MasterOrderedSpeed { get; set; }
        public string PlkIdSignificantCurrent { get; set; }
        public bool IsDeleted { get; set; }
        public string SpaId { get; set; }
        public decimal? SpeedOverGround { get; set; }
        public string SpnId { get; set; }
        /// <summary>
        /// TimeDifference is a string and is not derived here from FromDate and ToDate.
        /// </summary>
        public string TimeDifference { get; set; }
        public string TypeId { get; set; }
        public string TypeName { get; set; }
        public string UpdatedBy { get; set; }
    }
}
