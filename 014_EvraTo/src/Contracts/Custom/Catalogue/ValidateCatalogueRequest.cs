/*
 * Asks to check catalogue items for a vessel: lists of catalogue item ids, VivIds and catalogue
 * ids, with SyaId, PgrId, PtrId and an int scan type.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared;

namespace EvraTo.Contracts.Custom.Catalogue
{
    public class ValidateCatalogueRequest
    {
        public string VesselId { get; set; }
        public string SyaId { get; set; }
        public string PgrId { get; set; }
        public string PtrId { get; set; }
        public List<string> CatalogueItemIds { get; set; }
        public List<string> VivIds { get; set; }
        public List<string> CatalogueIds { get; set; }
        public int ScanType { get; set; }

    }
}
