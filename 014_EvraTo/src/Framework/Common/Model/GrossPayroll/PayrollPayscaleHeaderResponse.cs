/*
 * One matched payscale header, identified only by its PhaId.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollPayscaleHeaderResponse
    {
        public string PhaId { get; set; }
    }
}
