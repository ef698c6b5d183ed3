/*
 * Describes one pay scale header with its code, currency, validity dates, agreement and
 * nationalities, plus map ids and flags for existing wages, activity and CBA availability.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    using System;
    using System.Collections.Generic;

    public class PayscaleHeaderDetail
    {
        public string PayScaleHeaderId { get; set; }
        public string PayScaleHeaderCode { get; set; }
        public string CurrencyCode { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Agreement { get; set; }
        /// <summary>
        /// List of nationality ids, null unless assigned, so an empty list and null are distinct.
        /// </summary>
        public List<string> Nationalities { get; set; }
        public bool IsWageExistsForPayscaleHeader { get; set; }
        public bool IsActive { get; set; }
        public string PayscaleHeaderVesselMapId { get; set; }
        public string PCMId { get; set; }
        public bool IsCBAAvailable { get; set; }
    }
}
