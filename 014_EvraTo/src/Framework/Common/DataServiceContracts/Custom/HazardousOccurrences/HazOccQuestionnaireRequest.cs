/*
 * Carries an incident id and a list of HazOccStatCodes; it has the same shape as the causation and
 * root-cause requests.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    public class HazOccQuestionnaireRequest
    {
        public string IncidentId { get; set; }
        public List<HazOccStatCodes> LookupCodes { get; set; }
    }
}
