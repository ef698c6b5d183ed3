/*
 * Plain holder with a single string property, CoyId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCompanyDetailsByCoyIdRequest
    {
        public string CoyId { get; set; }
    }
}
