/*
 * Outcome object holding an IsSuccess flag and a ValidationError message string.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class HOBInvoiceGroupPeriodDescResponse
    {
        public string ValidationError { get; set; }
        public bool IsSuccess { get; set; }
    }
}
