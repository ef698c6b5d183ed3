/*
 * Carries the single budget id whose detail template is exported to Excel.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ExportExcelBudgetDetailTemplateReq
    {
        public string ExportedBudId { get; set; }
    }
}
