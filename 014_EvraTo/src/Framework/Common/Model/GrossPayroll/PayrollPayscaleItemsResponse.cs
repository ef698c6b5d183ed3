/*
 * One payscale item: its PswId, rank id, a nullable PswCol4 decimal and its PhaId.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollPayscaleItemsResponse
    {
        public string PswId { get; set; }

        public string RnkId { get; set; }

        public decimal? PswCol4 { get; set; }

        public string PhaId { get; set; }
    }
}
