using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Shell.ViewModel.Data
{
    /// <summary>
    /// One entry of the header's V.MS menu: a lookup that also holds the address it opens.
    /// </summary>
    public class VmsLookup : Lookup
    {
        public VmsLookup(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }

        /// <summary>
        /// The header drops its V.MS menu on cleanup; each entry forgets its address.
        /// </summary>
        public void Cleanup()
        {
            Url = null;
        }
    }
}
