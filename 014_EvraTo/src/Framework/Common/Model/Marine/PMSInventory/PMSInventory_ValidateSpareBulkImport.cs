/*
 * Request and response for validating a bulk spare import. The request carries a vessel, a PtrId
 * and a list of parts typed as the response class, so the same shape goes in and comes back.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class ValidateSpareBulkImportRequest
    {
        public string VesselId { get; set; }

        public List<ValidateSpareBulkImportResponse> PartList { get; set; }

        public string PtrId { get; set; }
    }

    public class ValidateSpareBulkImportResponse
    {
        public string VesselId { get; set;}

        public string PartName { get; set;}

        public string MakerRefNo { get; set;}

        /// <summary>
        /// Nullable; null when a row carries no identifier.
        /// </summary>
        public Guid? UniqueIdentifier { get; set; }
    }
}
