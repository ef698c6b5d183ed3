/*
 * Pairs a nullable validity result with a list of invalid engine parameter details; the list is
 * null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance
{
    public class EngineParameterValidityCheck
    {
        public List<InvalidEngineParameterDetails> EngineDetails { get; set; }
        public bool? IsValid { get; set; }
    }
}
