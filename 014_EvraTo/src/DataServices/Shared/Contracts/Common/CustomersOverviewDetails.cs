namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CustomersOverviewDetails
    {
        public bool IsKeyCustomer { get; set; }
        public string CustomerId { get; set; }
    }
}
