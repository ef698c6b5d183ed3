/*
 * Holds a company's two identifier fields, its name and an AP validity flag, as settable
 * properties with no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AMICustomerDetails
    {
        public string CompanyId { get; set; }
        public string CoyId { get; set; }
        /// <summary>
        /// A plain bool, so it reads false when a caller or deserializer leaves it out.
        /// </summary>
        public bool APvalid { get; set; }
        public string CompanyName { get; set; }
    }
}
