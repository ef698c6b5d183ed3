/*
 * Plain data holder for one continent's id, name and number of mapped ports.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class CountinentDetails
    {
        public string CountinentId { get; set; }

        public string CountinentName { get; set; }

        public int MappedPortCount { get; set; }
    }
}
