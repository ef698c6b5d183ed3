/*
 * Holds one category's tally for a vessel, pairing the category id and its display text with an
 * integer count that reads 0 when unset.
 */
using System.ServiceModel;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectCategory
    {
        public string VesselId { get; set; }
        public string CategoryId { get; set; }
        public string Category { get; set; }
        public int Count { get; set; }
    }
}
