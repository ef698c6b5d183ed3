/*
 * Carries one year's ledger closing schedule as a flat record: an id, the year, and two nullable
 * dates for each calendar month.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class LedgerClosingScheduleResponse
    {
        public string LcsId { get; set; }
        public int LcsYear { get; set; }
        /// <summary>
        /// The first set of twelve month properties runs January to December; a null month means no
        /// date is held for it.
        /// </summary>
        public DateTime? LcsJan { get; set; }
        public DateTime? LcsFeb { get; set; }
        public DateTime? LcsMar { get; set; }
        public DateTime? LcsApr { get; set; }
        public DateTime? LcsMay { get; set; }
        public DateTime? LcsJune { get; set; }
        public DateTime? LcsJuly { get; set; }
        public DateTime? LcsAug { get; set; }
        public DateTime? LcsSep { get; set; }
        public DateTime? LcsOct { get; set; }
        public DateTime? LcsNov { get; set; }
        public DateTime? LcsDec { get; set; }
        /// <summary>
        /// The second set of twelve per-month dates follows the first, but June and July are named
        /// differently between the sets (LcsJune and LcsJunSecond), so any mapping must match each
        /// name exactly.
        /// </summary>
        public DateTime? LcsJanSecond { get; set; }
        public DateTime? LcsFebSecond { get; set; }
        public DateTime? LcsMarSecond { get; set; }
        public DateTime? LcsAprSecond { get; set; }
        public DateTime? LcsMaySecond { get; set; }
        public DateTime? LcsJunSecond { get; set; }
        public DateTime? LcsJulSecond { get; set; }
        public DateTime? LcsAugSecond { get; set; }
        public DateTime? LcsSepSecond { get; set; }
        public DateTime? LcsOctSecond { get; set; }
        public DateTime? LcsNovSecond { get; set; }
        public DateTime? LcsDecSecond { get; set; }
    }
}
