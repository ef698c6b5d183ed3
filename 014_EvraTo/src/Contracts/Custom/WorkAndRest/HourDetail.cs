/*
 * Holds 48 numbered byte slots, HourCount1 to HourCount48, and nothing else; CrewSchedule carries
 * one instance. The same 48 names and types appear in CrewMonthHistoryResponse and
 * RankDefaultHours, so values can be matched slot by slot by name, though nothing here does that.
 */
namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class HourDetail
    {
        /// <summary>
        /// Each slot is a byte, 0 to 255, defaulting to 0, so a new instance has all 48 slots at 0
        /// until set. There is no array or indexer, so code reading slot n must name HourCount n
        /// explicitly.
        /// </summary>
        public byte HourCount1 { get; set; }
        public byte HourCount2 { get; set; }
        public byte HourCount3 { get; set; }
        public byte HourCount4 { get; set; }
        public byte HourCount5 { get; set; }
        public byte HourCount6 { get; set; }
        public byte HourCount7 { get; set; }
        public byte HourCount8 { get; set; }
        public byte HourCount9 { get; set; }
        public byte HourCount10 { get; set; }
        public byte HourCount11 { get; set; }
        public byte HourCount12 { get; set; }
        public byte HourCount13 { get; set; }
        public byte HourCount14 { get; set; }
        public byte HourCount15 { get; set; }
        public byte HourCount16 { get; set; }
        public byte HourCount17 { get; set; }
        public byte HourCount18 { get; set; }
        public byte HourCount19 { get; set; }
        public byte HourCount20 { get; set; }
        public byte HourCount21 { get; set; }
        public byte HourCount22 { get; set; }
        public byte HourCount23 { get; set; }
        public byte HourCount24 { get; set; }
        public byte HourCount25 { get; set; }
        public byte HourCount26 { get; set; }
        public byte HourCount27 { get; set; }
        public byte HourCount28 { get; set; }
        public byte HourCount29 { get; set; }
        public byte HourCount30 { get; set; }
        public byte HourCount31 { get; set; }
        public byte HourCount32 { get; set; }
        public byte HourCount33 { get; set; }
        public byte HourCount34 { get; set; }
        public byte HourCount35 { get; set; }
        public byte HourCount36 { get; set; }
        public byte HourCount37 { get; set; }
        public byte HourCount38 { get; set; }
        public byte HourCount39 { get; set; }
        public byte HourCount40 { get; set; }
        public byte HourCount41 { get; set; }
        public byte HourCount42 { get; set; }
        public byte HourCount43 { get; set; }
        public byte HourCount44 { get; set; }
        public byte HourCount45 { get; set; }
        public byte HourCount46 { get; set; }
        public byte HourCount47 { get; set; }
        /// <summary>
        /// Last of the 48 slots; adding or removing one here would stop the names lining up with
        /// CrewMonthHistoryResponse and RankDefaultHours.
        /// </summary>
        public byte HourCount48 { get; set; }
    }
}
