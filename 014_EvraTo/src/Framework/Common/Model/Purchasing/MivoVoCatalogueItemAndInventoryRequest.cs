/*
 * Carries a list of EntityCatalogueItemDetails as Item together with ComponentId and CoyId
 * strings.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.EntityPurchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class MivoVoCatalogueItemAndInventoryRequest
    {
        /// <summary>
        /// Has no initializer, so it is null until a caller or deserializer supplies a list.
        /// </summary>
        public List<EntityCatalogueItemDetails> Item { get; set; }
        public string ComponentId { get; set; }
        public string CoyId { get; set; }
    }
}
