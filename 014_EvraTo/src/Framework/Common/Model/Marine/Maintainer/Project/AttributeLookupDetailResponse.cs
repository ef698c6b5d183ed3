/*
 * Returns one attribute lookup entry with its name, lookup code, description, nullable sort index
 * and two parameter strings.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.Project
{
    public class AttributeLookupDetailResponse
    {
        public string mlaId { get; set; }
        public string mlaName { get; set; }

        public string mlaLookupCode { get; set; }
        public string mlaDescription { get; set; }
        public int? mlaSortIndex { get; set; }
        public string mlaParam1 { get; set; }
        public string mlaParam2 { get; set; }
    }
}
