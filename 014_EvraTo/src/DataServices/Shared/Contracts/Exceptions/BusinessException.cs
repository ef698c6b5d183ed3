namespace EvraTo.DataServices.Shared.Contracts.Exceptions
{
    public class BusinessException
    {
        public string Message { get; set; }
        public string Category { get; set; }
        public string Detail { get; set; }
    }
}
