
/*
 * Nullable overtime total keyed by an int month and an int year.
 */
namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class MonthlyOvertimeDetails
    {
        public decimal? OvertimeHoursCount { get; set; }
        public int TransactionMonth { get; set; }
        public int TransactionYear { get; set; }
    }
}
