/*
 * An immutable message carrying a ModId and the kind of change; both are set only by the
 * constructor.
 */
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Messaging;

namespace EvraTo.Framework.ManagementOfChange.ViewModel
{
    public class MOCCreationChangeMessage
    {
        public ChangeTypes EntityChangeType { get; private set; }

        public string ModId { get; private set;}

        public MOCCreationChangeMessage(string modId, ChangeTypes entityChangeType)
        {
            this.ModId = modId;
            this.EntityChangeType = entityChangeType;
        }
    }
}
