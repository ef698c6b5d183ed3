/*
 * Plain holder for one task row: sequence number, description, staff type, status short code and
 * comment, with no logic.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class DummyMOCLTaskDetailsTabViewModel
    {
        public int TaskSequenceNumber { get; set; }
        public string TaskDescription { get; set; }
        public string StaffType { get; set; }
        public string StatusShortCode { get; set; }
        public string Comment { get; set; }
    }
}
