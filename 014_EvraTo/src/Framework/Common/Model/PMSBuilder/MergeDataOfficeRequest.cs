/*
 * Carries two string identifiers, a vessel id and a PgrId.
 */
using System;

namespace EvraTo.Framework.Common.Model.PMSBuilder
{
    public  class MergeDataOfficeRequest
    {
        public String VesselId { get; set; }
        public String PgrId { get; set; }
    }
}
