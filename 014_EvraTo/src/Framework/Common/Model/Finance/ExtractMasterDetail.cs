/*
 * Holds an extract master entry as an id and description pair.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ExtractMasterDetail
    {
        public string ExtractMasterId { get;  set; }
        public string Description { get;  set; }
    }
}
