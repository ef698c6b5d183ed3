/*
 * Fields for emailing a memo: the To and Cc address lists, the memo id, the subject and the body.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class MemoEmailFields
    {
        /// <summary>
        /// Both lists are nullable, so an absent list is null rather than empty.
        /// </summary>
        public List<string>? Recipients { get; set; }

        public List<string>? CcRecipients { get; set; }

        public string? MemoId { get; set; }

        public string? EmailSubject { get; set; }

        public string? EmailBody { get; set; }
    }
}
