/*
 * Wraps a sales order's general details to save, with a flag to fetch them again afterwards.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SaveSalesOrderNotesRequest
    {
        public SalesOrderGeneralDetail Item { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
