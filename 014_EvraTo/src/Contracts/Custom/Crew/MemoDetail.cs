/*
 * Holds one memo note; CreatedDate is not nullable and reads DateTime.MinValue if unset, while
 * CreatedOnUTC is nullable.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class MemoDetail
    {
        public string MemoId { get; set; }
        public string HeaderId { get; set; }
        public string Notes { get; set; }
        public string CreatedByName { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? CreatedOnUTC { get; set; }
    }
}
