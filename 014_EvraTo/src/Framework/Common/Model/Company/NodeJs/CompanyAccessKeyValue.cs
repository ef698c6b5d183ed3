/*
 * Pairs a user id with a flag that says whether that user has access.
 */
namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanyAccessKeyValue
    {
        public string Userid { get; set; }
        public bool Access { get; set; }
    }
}
