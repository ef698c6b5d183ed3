/*
 * Request body that carries a crew doctor's report together with a boolean Refetch flag.
 */
using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    public class CrewDoctorsReportRequest
    {
        public CrewDoctorsReport Details { get; set; }

        public bool Refetch { get; set; }
    }
}
