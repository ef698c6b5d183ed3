/*
 * One customer contact: company id, company and user e-mail, CmsId, and the user's id and name.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class CustomerContactResponse
    {
        public string CoyId { get; set; }
        public string CompEmail { get; set; }
        public string UserEmail { get; set; }
        public string CmsId { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
    }
}
