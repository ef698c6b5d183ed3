/*
 * Holds an integer IsActive rather than a bool, plus a list of inspection type ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class InspectionTemplateRequest
    {
        public int IsActive { get; set; }
        public List<string> InspectionTypeIds { get; set; }
    }
}
