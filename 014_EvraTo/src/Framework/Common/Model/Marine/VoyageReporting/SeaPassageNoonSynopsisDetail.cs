/*
 * Holds one synopsis entry of a sea passage: its identifiers, a period, an average speed, a type
 * and a significant current (each as a code and a name), and a deleted flag.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class SeaPassageNoonSynopsisDetail
    {
        public string SpnId { get; set; }
        public string SpaId { get; set; }
        public string PosId { get; set; }
        public string PlkIdType { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// TimeDifference is text, not a TimeSpan, so no time arithmetic can be done on it as it
        /// stands.
        /// </summary>
        public string TimeDifference { get; set; }
        public decimal? AvgSpeed { get; set; }
        public string Comment { get; set; }
        public string TypeName { get; set; }
        public string PlkIdSignificantCurrent { get; set; }
        public string SignificantCurrent { get; set; }
        public string Effect { get; set; }
        public bool IsDeleted { get; set; }
    }
}
