/*
 * Holds one value, an EngineLogbookId string.
 */
namespace EvraTo.Contracts.Custom.EngineLogbook
{
    public class EngineLogbookLogDateResponse
    {
        public string EngineLogbookId { get; set; }
    }
}
