/*
 * One wage scale entry for a rank and seniority, with its header description, currency, effective
 * and scale dates, and activity flags for both the scale and its header.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    using System;

    public class PayscaleWageDetails
    {
        public string PayscaleWageId { get; set; }
        public string WageScaleHeaderDescription { get; set; }
        public string Currency { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public int Seniority { get; set; }
        /// <summary>
        /// Non-nullable, unlike the four dates below, so an open-ended range shows as null but an
        /// unset LastUpdatedOn reads as DateTime.MinValue.
        /// </summary>
        public DateTime LastUpdatedOn { get; set; }
        public bool IsRecentWageScale { get; set; }
        public bool IsPersonalised { get; set; }
        public DateTime? EffectiveFrom { get; set; }
        public DateTime? EffectiveTill { get; set; }
        public DateTime? WageScaleStartDate { get; set; }
        public DateTime? WageScaleEndDate { get; set; }
        public bool IsActiveWagescale { get; set; }
        public bool IsWagescaleHeaderActive { get; set; }
    }
}
