/*
 * Wraps a result of any type T together with an IsInternetOff flag.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class InternetResponse<T>
    {
        public T  Result { get; set; }
        public bool IsInternetOff{ get; set;}
    }
}
