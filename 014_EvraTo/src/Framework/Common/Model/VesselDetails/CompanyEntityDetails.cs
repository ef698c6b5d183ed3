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

        /// <summary>
        /// Whether the company has a logo to show.
        /// </summary>
        public bool IsLogoAvailable { get; set; }
    }
}
