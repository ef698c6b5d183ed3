/*
 * One vessel with its name, the company id of its technical office and that company's name.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselTechnicalOfficeResponse
    {
        public string vesselId { get; set; }

        public string vesselName { get; set; }

        public string cmpIdTechnicalOffice { get; set; }

        public string TechnicalOfficeCompanyName { get; set; }
    }
}
