/*
 * Pairs a vessel id with its vessel type, both held as text.
 */
using System.Xml.Serialization;

namespace EvraTo.Framework.Common.Model
{
    public class VesselRoutesVesselDetails
    {

        public string VesselType { get; set; }
        public string VesselId { get; set; }

    }
}
