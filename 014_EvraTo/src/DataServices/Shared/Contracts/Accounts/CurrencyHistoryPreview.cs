/*
 * Carries one entry of a currency's rate history: the rate and when it takes effect, and who
 * created and authorised it, with their roles and times.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// Object structure to send currency history info
    /// </summary>
    public class CurrencyHistoryPreview
    {
        public string CurrencyId { get; set; }
        public decimal Rate { get; set; }
        public DateTime? EffectiveDate { get; set; }
        /// <summary>
        /// A nullable bool, so it can hold no value as well as true or false.
        /// </summary>
        public bool? IsRateAuthorised { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string CreatorRole { get; set; }
        public string AuthorisedBy { get; set; }
        public DateTime? AuthorisedOn { get; set; }
        public string AuthoriserRole { get; set; }
    }
}
