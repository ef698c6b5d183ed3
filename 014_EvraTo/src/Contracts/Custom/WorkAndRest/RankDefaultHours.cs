
/*
 * Pairs a vessel and a rank, with rank labels, a deletion flag and a watch flag, with 48 numbered
 * byte slots laid out like HourDetail. Because the slot names and types match HourDetail and
 * CrewMonthHistoryResponse, a pattern can be copied field by field by name; nothing in this class
 * does that. There is no array or indexer, so code reading slot n must name HourCount n
 * explicitly.
 */
namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class RankDefaultHours
    {
        public string RdhId { get; set; }
        public string VesId { get; set; }
        public string RnkId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        /// <summary>
        /// A plain bool, so an unset value reads as false, meaning not deleted.
        /// </summary>
        public bool RdhDeleted { get; set; }
        /// <summary>
        /// Named differently from IsWatch on CrewSchedule and CrewMonthHistoryResponse, so a mapper
        /// matching by name will not carry it across.
        /// </summary>
        public bool IsOnWatch { get; set; }
        /// <summary>
        /// Byte slots hold 0 to 255 and default to 0; slot numbers run from 1 to 48, the same range
        /// that CrewErrors.HalfHour accepts.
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
        public byte HourCount48 { get; set; }
    }
}
