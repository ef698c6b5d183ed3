/*
 * Carries one uploaded ledger document: its name, its raw bytes, a file-type enum value and a
 * description. FileByteStream keeps the whole file in memory as a single array.
 */
using System.Diagnostics.CodeAnalysis;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class LedgerUploadDocRequest
    {
        public string FileName { get; set; } = default!;
        public byte[] FileByteStream { get; set; } = default!;
        public DocumentFileType DocumentFileType { get; set; } = default!;
        public string FileDescription { get; set; } = default!;
    }
}
