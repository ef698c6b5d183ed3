/*
 * Row describing one exported or imported file for an order: direction, type, file name, date,
 * status, error text and row colour. Every field except the date is a plain string.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class FilesExportedImportedResponse
    {
        public string Error { get; set; }
        public string Direction { get; set; }
        public string Type { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string FileName { get; set; }
        public DateTime? FileDate { get; set; }
        public string Status { get; set; }
        public string RowColor { get; set; }
    }

}
