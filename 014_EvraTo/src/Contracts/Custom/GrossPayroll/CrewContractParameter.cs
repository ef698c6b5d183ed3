/*
 * Pairs one SetId with a list of PayIds, which stays null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewContractParameter
    {
        public string SetId { get; set; }

        public List<string> PayIds { get; set; }
    }
}
