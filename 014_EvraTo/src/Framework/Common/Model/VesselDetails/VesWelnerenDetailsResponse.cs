/*
 * Links a welneren id to a vessel's name, its id and a coy id.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesWelnerenDetailsResponse
    {
        public string WelnerenId { get; set; }

        public string VesName { get; set; }

        public string VesId { get; set; }

        public string CoyId { get; set; }
    }
}
