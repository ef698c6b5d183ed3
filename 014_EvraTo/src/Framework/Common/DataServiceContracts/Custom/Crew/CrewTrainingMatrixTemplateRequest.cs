/*
 * Request carrying an optional list of crew IDs, which may be null.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class CrewTrainingMatrixTemplateRequest
    {
        public List<string>? CrewIds { get; set; }
    }
}
