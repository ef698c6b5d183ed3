/*
 * Generic wrapper whose single property holds a value of the type T that the caller chooses.
 */
namespace EvraTo.Framework.Common.Model.VUtilities
{
    public class GenerateShortValueRequest<T>
    {
        public T value { get; set; }
    }
}
