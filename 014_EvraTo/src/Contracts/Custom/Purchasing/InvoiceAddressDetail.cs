namespace EvraTo.Contracts.Custom.Purchasing
{
    public class InvoiceAddressDetail
    {
    }
}
