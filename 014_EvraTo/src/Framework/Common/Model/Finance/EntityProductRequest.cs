/*
 * Request naming a CoyId and a list of ProductId values.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntityProductRequest
    {
        public string CoyId { get; set; }
        public List<string> ProductId { get; set; }
    }
}
