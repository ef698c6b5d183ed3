/*
 * Describes one journal type by category, long and short description, type code and a nullable
 * sequence number.
 */
#nullable disable
namespace EvraTo.Contracts.Custom.Accounts
{
    public class JournalTypeDetail
    {
        public string JrnCategory { get; set; } = default!;
        public string JrnDesc { get; set; } = default!;
        public string JrnShortDesc { get; set; } = default!;
        public string JrnType { get; set; } = default!;
        public short? JrnSeq { get; set; }
    }
}
