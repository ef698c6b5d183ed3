/*
 * Holds one company record as fifteen string properties covering identity, postal address, contact
 * details, and ids for a country and an accounting company.
 */
namespace EvraTo.Framework.Common.Model.Marine
{
    public class ShipyardCompanyDetailResponse
    {
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// CountryId and Country are separate strings, and nothing in this class ties one to the
        /// other.
        /// </summary>
        public string CountryId { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        public string Town { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Telephone { get; set; }
        public string WebAddress { get; set; }
        public string PostCode { get; set; }
        public string AccountingCompanyId { get; set; }
        public string CompanyTypeAssigned { get; set; }
        public string AuxCode { get; set; }
    }
}
