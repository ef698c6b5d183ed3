using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    /// <summary>
    /// Id and name of a company, carried on office assignments.
    /// </summary>
    public class CompanyEntityDetails
    {
        public string CmpId { get; set; }

        public string CmpName { get; set; }
    }
}
