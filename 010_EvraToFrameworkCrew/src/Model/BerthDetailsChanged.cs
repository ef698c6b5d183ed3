/*
 * Immutable pair of a berth id and a context id, set once in the constructor; the private setters
 * keep both fixed afterwards.
 */
namespace EvraTo.Framework.Crew.Model
{
    public class BerthDetailsChanged
    {
        public BerthDetailsChanged(string berthId, string contextId)
        {
            BerthId = berthId;
            ContextId = contextId;
        }

        public string BerthId
        {
            get;
            private set;
        }
        public string ContextId
        {
            get;
            private set;
        }

    }
}
