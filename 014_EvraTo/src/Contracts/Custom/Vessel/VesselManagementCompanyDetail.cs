/*
 * Management company record for a vessel, holding its name, codes, address, country and currency.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselManagementCompanyDetail
    {
        public string VesselId { get; set; }

        public string ManagementCompanyId { get; set; }

        public string CompanyName { get; set; }
        public string AlternateCode { get; set; }
        public string AuxiliaryCode { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyTown { get; set; }
        public string CompanyState { get; set; }
        public string CompanyPostCode { get; set; }
        /// <summary>
        /// Country and currency are each carried as an id plus a description, and nothing here
        /// keeps the two in each pair consistent.
        /// </summary>
        public string CountryID { get; set; }

        public string CurrencyId { get; set; }


        public string CountryDescription { get; set; }

        public string CurrencyDescription { get; set; }
    }
}
