namespace EvraTo.DataServices.Shared.Contracts.Exceptions
{
    /// <summary>
    /// The fault detail a WCF service sends back: code "6000" marks a server error, other codes a
    /// business class error with its message.
    /// </summary>
    public class VServiceFault
    {
        public string SvcCode { get; set; }
        public string SvcMessage { get; set; }
        public string SvcServerError { get; set; }
    }
}
