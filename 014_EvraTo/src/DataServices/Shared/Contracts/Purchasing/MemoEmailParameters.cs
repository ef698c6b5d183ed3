/*
 * Holds a memo email's recipients and copies, an office, and a flag to disable notes.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class MemoEmailParameters
    {
        public List<string> Recipients { get; set; }
        public List<string> CcRecipients { get; set; }
        public string Office { get; set; }
        public bool DisableNotes { get; set; }
    }
}
