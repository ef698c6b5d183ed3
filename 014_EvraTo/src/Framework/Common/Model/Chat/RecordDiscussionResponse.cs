/*
 * Per-reference result holding channel and note counts for the given reference identifier.
 */
namespace EvraTo.Framework.Common.Model.Chat
{
    public class RecordDiscussionResponse
    {
        public int ChannelCount { get; set; }
        public int NotesCount { get; set; }
        public string ReferenceIdentifier { get; set; }
    }
}
