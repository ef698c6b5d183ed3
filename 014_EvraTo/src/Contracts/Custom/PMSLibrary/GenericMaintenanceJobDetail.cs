/*
 * Pairs a job id with its name, for use in lists of maintenance jobs.
 */
namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class GenericMaintenanceJobDetail
    {
        public string JobId { get; set; }
        public string JobName { get; set; }
    }
}
