/*
 * Lists a vessel's owning company, registered owner, MLC owner and principal company, each as an
 * id paired with its display name.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class ContractVesselDetail
    {
        public string OwningCompanyId { get; set; }
        public string OwningCompany { get; set; }
        public string RegisteredOwnerId { get; set; }
        public string RegisteredOwner { get; set; }
        public string MLCOwnerId { get; set; }
        public string MLCOwner { get; set; }
        public string PrincipalCompanyId { get; set; }
        public string PrincipalCompany { get; set; }
    }
}
