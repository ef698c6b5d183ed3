/*
 * Holds one auxiliary entry's identifier, description, short code and CoyID, all as strings.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AuxiliaryResponse
    {
        public string Identifier { get; set; }
        public string Description { get; set; }
        public string ShortCode { get; set; }
        public string CoyID { get; set; }
    }
}
