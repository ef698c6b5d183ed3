/*
 * Carries the new-port-call flag and PosId for the upcoming ports step.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class UpcomingPortsParameters
    {
        public bool IsAddNewPortCall { get; set; }
        public string PosId { get; set; }
    }
}
