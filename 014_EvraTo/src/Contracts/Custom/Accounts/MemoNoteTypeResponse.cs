/*
 * Describes a memo note type by id and name, with two nullable integer settings that are null when
 * absent.
 */
#nullable disable
namespace EvraTo.Contracts.Custom.Accounts
{
    public class MemoNoteTypeResponse
    {
        public string MntId { get; set; } = default!;
        public int? MntMessage { get; set; }
        public string MntName { get; set; } = default!;
        public int? MntReplyRequested { get; set; }
    }
}
