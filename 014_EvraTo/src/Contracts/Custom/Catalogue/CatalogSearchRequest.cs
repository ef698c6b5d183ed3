/*
 * Searches catalogues by name and a list of type ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Catalogue
{
    public class CatalogSearchRequest
    {
        public string Name { get; set; }
        public List<string> TypesIds { get; set; }
    }
}
