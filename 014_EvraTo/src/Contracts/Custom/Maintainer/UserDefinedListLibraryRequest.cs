/*
 * List library search criteria; GetActiveList is a nullable bool, so it can be true, false or
 * null.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class UserDefinedListLibraryRequest
    {
        public string ListName { get; set; }
        public bool? GetActiveList { get; set; }
        public string VlkIdSource { get; set; }
    }
}
