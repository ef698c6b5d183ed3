/*
 * Payload body fields: task, application, user and customer ids, an upload document type, an
 * export file name, and an untyped report input.
 */
namespace EvraTo.Framework.Common.Model.VTask
{
    public class TaskPayLoadData
    {
        public int taskId;
        public string sourceApplicationId;
        public string userId;
        public int customerId;
        public int uploadDocumentTypeId;
        public string exportExcelFileName;
        public object reportInput;
    }
}
