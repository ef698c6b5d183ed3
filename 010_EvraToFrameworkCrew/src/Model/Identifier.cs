/*
 * Generic pair of an old and a new id. The one-argument constructor sets both to the same value,
 * so OldId equals NewId; the two-argument form lets them differ. Both are fixed after
 * construction.
 */
namespace EvraTo.Framework.Crew.Model
{
    public class Identifier<T>
    {
        public Identifier(T id)
        {
            OldId = NewId = id;
        }

        public Identifier(T oldId, T newId)
        {
            OldId = oldId;
            NewId = newId;
        }

        public T OldId
        {
            get;
            private set;
        }
        public T NewId
        {
            get;
            private set;
        }

    }
}
