/*
 * One extra allotment entry: reason id, optional amount, a payroll validation message and a
 * deleted flag.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class ExtraAllotmentsTransactionDetails
    {
        public string AllotmentReasonId { get; set; }
        public decimal? Amount { get; set; }
        public string ValidationErrorForPayroll { get; set; }
        public bool IsDeleted { get; set; }
    }
}
