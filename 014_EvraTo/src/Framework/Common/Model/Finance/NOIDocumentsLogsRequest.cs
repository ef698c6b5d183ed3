/*
 * Logs one action on a fund-request document by naming the file and setting its status from the
 * NOIDetailsDocumentActions enum.
 */
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class NOIDocumentsLogsRequest
    {
        public string FrmId { get; set; } = null!;
        public string FileName { get; set; } = null!;
        public NOIDetailsDocumentActions DocumentStatus { get; set; }
    }
}
