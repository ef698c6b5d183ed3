/*
 * Carries one dated transaction row of work-and-rest data: ids, watch flag, status, rank,
 * department and regime labels, comments, 48 byte hour slots and attached error records. Status is
 * written as the enum member name through Newtonsoft's StringEnumConverter, and a null status
 * stays null. The slot fields match those in HourDetail and RankDefaultHours by name and type, but
 * this class holds no reference to either, and nothing here copies values between them.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class CrewMonthHistoryResponse
    {
        public string WktId { get; set; }
        public string WrkId { get; set; }
        public string VesId { get; set; }
        public string RgmId { get; set; }
        public string RnkId { get; set; }
        public DateTime TransactionDate { get; set; }
        public bool IsWatch { get; set; }
        /// <summary>
        /// StringEnumConverter makes JSON carry the member name instead of its number, and on read
        /// it accepts the name; the nullable type lets a missing status come through as null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public WorkAndRestStatus? Status { get; set; }
        public bool IsCancelled { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public int RankSequenceNumber { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Comments, Comment and CommentCount are separate values. No code here keeps CommentCount
        /// equal to Comments.Count, so whoever fills the object must set both.
        /// </summary>
        public List<TransactionComments> Comments { get; set; }
        public int CommentCount { get; set; }
        public string DepartmentName { get; set; }
        public string RegimeName { get; set; }
        /// <summary>
        /// RestCount and every HourCount field are byte, so each holds 0 to 255 and defaults to 0;
        /// a larger value does not fit without a cast.
        /// </summary>
        public byte RestCount { get; set; }
        /// <summary>
        /// First of 48 numbered slots; the numbering 1 to 48 is the same range that
        /// CrewErrors.HalfHour maps onto half-hour times of day.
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
        /// <summary>
        /// Error records attached to this row; the list is null, not empty, until set.
        /// </summary>
        public List<CrewErrors> CrewErrors { get; set; }
        public bool IsActive { get; set; }
        public bool IsClearGrid { get; set; }
        public string ApplicationSourceId { get; set; }
        public string ApplicationSource { get; set; }
    }
}
