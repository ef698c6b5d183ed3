/*
 * Holds the id and name of an IHM provider after it is added or edited.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class AddEditIhmProviderResponse
    {
        public string IhpId { get; set; }
        public string IhpName { get; set; }
    }
}
