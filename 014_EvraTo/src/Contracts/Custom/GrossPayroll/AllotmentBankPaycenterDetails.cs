/*
 * Holds a per-CenId total: the center description, a decimal TotalAmount and a CurId.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class AllotmentBankPaycenterDetails
    {
        public string CenId { get; set; }
        public string CenDescription { get; set; }
        public decimal TotalAmount { get; set; }
        public string CurId { get; set; }
    }
}
