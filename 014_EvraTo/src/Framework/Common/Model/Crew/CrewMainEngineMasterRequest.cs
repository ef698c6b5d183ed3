/*
 * Filters main engine master data by three independent id lists, each null until set.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class CrewMainEngineMasterRequest
    {
        public List<string> MmcIds { get; set; }
        public List<string> EdtIds { get; set; }
        public List<string> MseIds { get; set; }
    }
}
