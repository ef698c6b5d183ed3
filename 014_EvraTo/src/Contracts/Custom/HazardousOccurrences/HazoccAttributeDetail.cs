/*
 * One attribute value with separate slots for a bit, text, numeric or date value. It also carries
 * remarks, descriptive text, a short code, a hint and a deletion flag.
 */
using System;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class HazoccAttributeDetail
    {
        public string IhaId { get; set; }
        public string IadId { get; set; }
        public string LookupCode { get; set; }
        /// <summary>
        /// Every typed value slot is nullable, and nothing here enforces that only one of them is
        /// set.
        /// </summary>
        public bool? AttributeBitValue { get; set; }
        public string AttributeTextValue { get; set; }
        public decimal? AttributeNumericValue { get; set; }
        public DateTime? AttributeDateTimeValue { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// This is a plain bool, so it defaults to false when not supplied.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string Description { get; set; }
        public string LongDescription { get; set; }
        public string ShortCode { get; set; }
        public string Hint { get; set; }
    }
}
