using System.Runtime.Serialization;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// Base of the list filters (voyage list, incidents ...) that the landing pages send with
    /// their searches.
    /// </summary>
    [DataContract]
    public class BaseFilter
    {
    }
}
