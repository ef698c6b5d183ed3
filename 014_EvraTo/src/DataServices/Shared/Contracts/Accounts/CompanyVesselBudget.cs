namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class CompanyVesselBudget
    {
    }
}
