/*
 * Pairs a reference-type payload with a string identifier; only the constructor sets either.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class SharedData<T> where T : class
    {
        public string UniqueId { get; private set; }
        public T Data { get; private set; }
        public SharedData(T data, string uniqueId)
        {
            Data = data;
            UniqueId = uniqueId; 
        }
    }
}
