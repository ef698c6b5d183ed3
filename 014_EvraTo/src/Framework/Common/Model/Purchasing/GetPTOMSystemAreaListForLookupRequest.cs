/*
 * Carries the single Name value sent with the system area lookup.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetPTOMSystemAreaListForLookupRequest
    {
        public string Name { get; set; }
    }
}
