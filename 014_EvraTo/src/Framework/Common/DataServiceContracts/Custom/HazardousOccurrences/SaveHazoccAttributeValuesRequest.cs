/*
 * Carries an ImrId and the list of HazoccAttributeDetail values to save under it; the element type
 * is written fully qualified instead of imported.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    public class SaveHazoccAttributeValuesRequest
    {
        public string ImrId { get; set; }
        public List<EvraTo.Contracts.Custom.HazardousOccurrences.HazoccAttributeDetail> HazoccAttributes { get; set; }
    }
}
