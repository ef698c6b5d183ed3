/*
 * Project id, code and description, nested as PurchOrderDetails.Project.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ProjectDetails
    {
        public string PrjId { get; set; }
        public string PrjCode { get; set; }
        public string PrjDesc { get; set; }
    }
}
