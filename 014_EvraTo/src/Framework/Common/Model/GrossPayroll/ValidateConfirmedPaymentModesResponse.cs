/*
 * One crew row from a payment-mode check: crew, rank, nationality and vessel details, flags for
 * whether a salary account and a payment card exist, a decimal FinalBalance with ClientCurrency,
 * and IsError, IsWarning and Remark describing the outcome.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class ValidateConfirmedPaymentModesResponse
    {
        public string CrwId { get; set; }
        public string PpcId { get; set; }
        public string SetId { get; set; }
        public string CrwForeName { get; set; }
        public string CrwLastName { get; set; }
        public string RnkShortCode { get; set; }
        public string RnkDescription { get; set; }
        public string NatId { get; set; }
        public string NatDescription { get; set; }
        public string VesselName { get; set; }
        public string VesselPaymentCard { get; set; }
        public string ClientCurrency { get; set; }
        public string PayName { get; set; }
        /// <summary>
        /// Both existence flags default to false when a row does not set them.
        /// </summary>
        public bool SalaryAccountExists { get; set; }
        public bool PaymentCardExists { get; set; }
        public decimal FinalBalance { get; set; }
        public bool IsError { get; set; }
        public bool IsWarning { get; set; }
        public string Remark { get; set; }
        public string VesselId { get; set; }
    }
}
