/*
 * Holds a single CoyId returned by a service detail lookup.
 */
namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanyServiceDetailRes
    {
        public string CoyId { get; set; }
    }
}
