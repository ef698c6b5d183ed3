/*
 * Wraps a list of OfficeHazOccQuestions items; SaveOfficeHazOccRootCausesRequest carries it.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccRootCause
    {
        public List<OfficeHazOccQuestions> RootCauses { get; set; }
    }
}
