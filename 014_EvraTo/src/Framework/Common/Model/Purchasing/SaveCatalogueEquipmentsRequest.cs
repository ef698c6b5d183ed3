/*
 * Saves a list of VesselComponentId values against one CatalogId; the list is null until set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveCatalogueEquipmentsRequest
    {
        public List<string> VesselComponentId { get; set; }

        public string CatalogId { get; set; }
    }
}
