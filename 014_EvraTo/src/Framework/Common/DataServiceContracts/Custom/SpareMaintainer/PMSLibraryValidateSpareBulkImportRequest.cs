/*
 * Sends a PtrId together with the spare rows to import, and reuses the validation response type as
 * the shape of each row.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.SpareMaintainer;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.SpareMaintainer
{
    public class PMSLibraryValidateSpareBulkImportRequest
    {
        public String PtrId { get; set; }
        public List<PMSLibraryValidateSpareBulkImportResponse> SparesToImport { get; set; }
    }
}
