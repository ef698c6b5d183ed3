/*
 * Saves a list of SystemAreaIds against one CatalogueId; the list is null until set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveCatalogueSystemAreaRequest
    {
        public List<string> SystemAreaIds { get; set; }

        public string CatalogueId { get; set; }
    }
}
