using System;
namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One payment schedule entry: its day count, percent or amount, due date and delete flag.
    /// </summary>
    public class PaymentScheduleDetails
    {
        public string? FRPId { get; set; }

        public int? Days { get; set; }

        public decimal? Percent { get; set; }

        /// <summary>
        /// Entries are marked deleted rather than removed; the other values are nullable.
        /// </summary>
        public bool IsDeleted { get; set; }

        public decimal? Amount { get; set; }
        public DateTime? DueOn { get; set; }
    }
}
