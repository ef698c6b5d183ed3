/*
 * Request pairing a numeric category id with a list of reference ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Chat
{

    public class RecordDiscussionRequest
    {
        public int CategoryId { get; set; }
        public List<string> ReferenceIds { get; set; }
    }
}
