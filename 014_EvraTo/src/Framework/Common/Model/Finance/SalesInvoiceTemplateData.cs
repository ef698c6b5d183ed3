/*
 * One sales invoice template entry: VTD_ID, its template name and an IsDeleted flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesInvoiceTemplateData
    {
        public string VTD_ID { get; set; }

        public string VtdTemplateName { get; set; }

        public bool IsDeleted { get; set; }
    }
}
