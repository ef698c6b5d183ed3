/*
 * Bundles a VesselId and ComponentId with a list of ValidateCatalogueResponse items; the list is
 * null until assigned.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Catalogue;

namespace EvraTo.Contracts.Custom.Belvito
{
    public class MapBelvitoCatalogueItemInventoryRequest
    {
        public string VesselId { get; set; }

        public string ComponentId { get; set; }

        public List<ValidateCatalogueResponse> CatalogItem { get; set; }

    }
}
