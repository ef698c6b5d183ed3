/*
 * Carries the code, name, formula and a list of nullable int types for a pay scale item request.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayScaleItemRequest
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Formula { get; set; }
        public List<int?> PsnType { get; set; }
    }
}
