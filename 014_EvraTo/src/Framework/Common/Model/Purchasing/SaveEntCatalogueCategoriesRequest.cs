/*
 * Saves a list of EntCategoryId values against one CatalogueId; the list is null until set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntCatalogueCategoriesRequest
    {
        public List<string> EntCategoryId { get; set; }

        public string CatalogueId { get; set; }
    }
}
