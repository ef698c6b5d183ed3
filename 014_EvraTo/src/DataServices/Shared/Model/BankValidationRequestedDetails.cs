/*
 * Holds twelve string properties and no logic. Nothing checks, trims or formats them, so any field
 * may be null, empty or in any format.
 */
namespace EvraTo.DataServices.Shared.Model
{
    public class BankValidationRequestedDetails
    {
        public string AccountNumber { get; set; }
        public string Beneficiary { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// IBANNumber and AccountNumber are separate fields, and nothing here keeps them
        /// consistent.
        /// </summary>
        public string IBANNumber { get; set; }
        public string Name { get; set; }
        public string SortCode { get; set; }
        public string SwiftCode { get; set; }
        public string Address { get; set; }
        public string Town { get; set; }
        public string PostCode { get; set; }
        public string Description { get; set; }
        public string CurrencyCode { get; set; }
    }
}
