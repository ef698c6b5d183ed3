/*
 * Tracks an expense document's cloud upload state; values are explicit, Processing is the default
 * 0, and no member has the value 3.
 */
namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public enum ExpenseDocumentCloudUploadStatus
    {
        Processing = 0,
        InCloud = 1,
        Failed = 2,
        Deleted = 4,
    }
}
