/*
 * Lists a supplier company's id, name, company type id and supplier type, its address split into
 * street, town, state, post code, country id and country name, and its telephone, mobile, fax,
 * email and web contacts.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The supplier company an entity order is delivered by, with its address and contacts.
    /// </summary>
    public class EntitySupplierDeliveryDetails
    {
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string CompanyTypeId { get; set; }
        public string SupplierType { get; set; }
        public string Address { get; set; }
        public string Town { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
        public string CountryId { get; set; }
        public string Country { get; set; }
        public string Telephone { get; set; }
        public string MobileNo { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string WebAddress { get; set; }
    }
}
