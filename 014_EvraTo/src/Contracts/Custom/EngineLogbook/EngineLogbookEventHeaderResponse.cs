/*
 * One engine logbook event header: an EntId and EnoId pair, names and codes, and an optional
 * ParentEnoId.
 */
namespace EvraTo.Contracts.Custom.EngineLogbook
{
    public class EngineLogbookEventHeaderResponse
    {
        public string EntId { get; set; }
        public string? EventName { get; set; }
        public string EnoId { get; set; }
        public string? TypeCode { get; set; }
        public string? Description { get; set; }
        /// <summary>
        /// DisposalCode is held as a nullable decimal, not a string like the other codes.
        /// </summary>
        public decimal? DisposalCode { get; set; }
        public string? ParentEnoId { get; set; }
    }
}
