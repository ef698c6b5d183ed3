/*
 * Identifies one record to delete by its ObaId and vessel id.
 */
namespace EvraTo.Contracts.Custom.Request
{
    public class DeleteOBTransactionRequest
    {
        public string ObaId { get; set; }
        public string VesselId { get; set; }
    }
}
