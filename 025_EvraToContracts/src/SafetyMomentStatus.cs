/*
 * Status entry pairing an integer Id with its description text.
 */
namespace EvraTo.Contracts
{
    public class SafetyMomentStatus
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
